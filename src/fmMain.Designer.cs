namespace calib323_pc
{
    partial class fmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbChSelf = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblZsr3 = new System.Windows.Forms.Label();
            this.lblZsr7 = new System.Windows.Forms.Label();
            this.cmbFw5 = new System.Windows.Forms.ComboBox();
            this.cmbFw1 = new System.Windows.Forms.ComboBox();
            this.lblFsr6 = new System.Windows.Forms.Label();
            this.lblZsr2 = new System.Windows.Forms.Label();
            this.cmbChop2 = new System.Windows.Forms.ComboBox();
            this.cmbRange5 = new System.Windows.Forms.ComboBox();
            this.cmbRange1 = new System.Windows.Forms.ComboBox();
            this.cmbFw6 = new System.Windows.Forms.ComboBox();
            this.lblFsr1 = new System.Windows.Forms.Label();
            this.cmbRange6 = new System.Windows.Forms.ComboBox();
            this.cmbChop5 = new System.Windows.Forms.ComboBox();
            this.cmbRange4 = new System.Windows.Forms.ComboBox();
            this.lblFsr2 = new System.Windows.Forms.Label();
            this.lblZsr6 = new System.Windows.Forms.Label();
            this.lblChop = new System.Windows.Forms.Label();
            this.lblFsr7 = new System.Windows.Forms.Label();
            this.cmbRange3 = new System.Windows.Forms.ComboBox();
            this.lblZsr4 = new System.Windows.Forms.Label();
            this.lblFsr5 = new System.Windows.Forms.Label();
            this.cmbChop6 = new System.Windows.Forms.ComboBox();
            this.cmbRange2 = new System.Windows.Forms.ComboBox();
            this.lblZsr0 = new System.Windows.Forms.Label();
            this.cmbFw2 = new System.Windows.Forms.ComboBox();
            this.lblRange = new System.Windows.Forms.Label();
            this.lblFsr = new System.Windows.Forms.Label();
            this.cmbChop0 = new System.Windows.Forms.ComboBox();
            this.lblFsr3 = new System.Windows.Forms.Label();
            this.cmbRange7 = new System.Windows.Forms.ComboBox();
            this.cmbChop1 = new System.Windows.Forms.ComboBox();
            this.cmbRange0 = new System.Windows.Forms.ComboBox();
            this.lblFsr0 = new System.Windows.Forms.Label();
            this.cmbChop4 = new System.Windows.Forms.ComboBox();
            this.lblZsr5 = new System.Windows.Forms.Label();
            this.cmbFw7 = new System.Windows.Forms.ComboBox();
            this.lblFsr4 = new System.Windows.Forms.Label();
            this.lblFw = new System.Windows.Forms.Label();
            this.lblZsr = new System.Windows.Forms.Label();
            this.cmbChop3 = new System.Windows.Forms.ComboBox();
            this.cmbFw0 = new System.Windows.Forms.ComboBox();
            this.lblZsr1 = new System.Windows.Forms.Label();
            this.cmbFw3 = new System.Windows.Forms.ComboBox();
            this.cmbChop7 = new System.Windows.Forms.ComboBox();
            this.cmbFw4 = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnChFs = new System.Windows.Forms.Button();
            this.btnChZs = new System.Windows.Forms.Button();
            this.cmbChSystem = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAdcZsr = new System.Windows.Forms.Button();
            this.lblAdcZsr = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbFw5_m = new System.Windows.Forms.ComboBox();
            this.cmbFw1_m = new System.Windows.Forms.ComboBox();
            this.cmbChop2_m = new System.Windows.Forms.ComboBox();
            this.cmbFw6_m = new System.Windows.Forms.ComboBox();
            this.cmbChop5_m = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbChop6_m = new System.Windows.Forms.ComboBox();
            this.cmbFw2_m = new System.Windows.Forms.ComboBox();
            this.cmbChop0_m = new System.Windows.Forms.ComboBox();
            this.cmbChop1_m = new System.Windows.Forms.ComboBox();
            this.cmbChop4_m = new System.Windows.Forms.ComboBox();
            this.cmbFw7_m = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbChop3_m = new System.Windows.Forms.ComboBox();
            this.cmbFw0_m = new System.Windows.Forms.ComboBox();
            this.cmbFw3_m = new System.Windows.Forms.ComboBox();
            this.cmbChop7_m = new System.Windows.Forms.ComboBox();
            this.cmbFw4_m = new System.Windows.Forms.ComboBox();
            this.lblIrqNum = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rdoBunkaino8 = new System.Windows.Forms.RadioButton();
            this.rdoBunkaino7 = new System.Windows.Forms.RadioButton();
            this.rdoBunkaino6 = new System.Windows.Forms.RadioButton();
            this.rdoBunkaino5 = new System.Windows.Forms.RadioButton();
            this.rdoBunkaino4 = new System.Windows.Forms.RadioButton();
            this.rdoBunkaino3 = new System.Windows.Forms.RadioButton();
            this.rdoBunkaino2 = new System.Windows.Forms.RadioButton();
            this.rdoBunkaino1 = new System.Windows.Forms.RadioButton();
            this.rdoBunkaino0 = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoFormat2 = new System.Windows.Forms.RadioButton();
            this.rdoFormat1 = new System.Windows.Forms.RadioButton();
            this.rdoFormat0 = new System.Windows.Forms.RadioButton();
            this.lblAdc = new System.Windows.Forms.Label();
            this.lblAin7a = new System.Windows.Forms.Label();
            this.lblAin6a = new System.Windows.Forms.Label();
            this.lblAin5a = new System.Windows.Forms.Label();
            this.lblAin4a = new System.Windows.Forms.Label();
            this.lblAin3a = new System.Windows.Forms.Label();
            this.btnFreeScan = new System.Windows.Forms.Button();
            this.lblAin2a = new System.Windows.Forms.Label();
            this.lblAin1a = new System.Windows.Forms.Label();
            this.lblAin0a = new System.Windows.Forms.Label();
            this.lblAdc7 = new System.Windows.Forms.Label();
            this.lblAdc6 = new System.Windows.Forms.Label();
            this.lblAdc5 = new System.Windows.Forms.Label();
            this.lblAdc4 = new System.Windows.Forms.Label();
            this.lblAdc3 = new System.Windows.Forms.Label();
            this.lblAdc2 = new System.Windows.Forms.Label();
            this.lblAdc1 = new System.Windows.Forms.Label();
            this.lblAdc0 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnDispRom = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSaveData = new System.Windows.Forms.Button();
            this.cmbRomAddr = new System.Windows.Forms.ComboBox();
            this.btnCnnCheck = new System.Windows.Forms.Button();
            this.rdoOutSel0 = new System.Windows.Forms.RadioButton();
            this.rdoOutSel1 = new System.Windows.Forms.RadioButton();
            this.btnOpenData = new System.Windows.Forms.Button();
            this.btnEndProg = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cmbComPort = new System.Windows.Forms.ComboBox();
            this.cmbBrate = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.cmbChSelf);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Location = new System.Drawing.Point(10, 130);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(765, 374);
            this.panel1.TabIndex = 113;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // cmbChSelf
            // 
            this.cmbChSelf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChSelf.Enabled = false;
            this.cmbChSelf.FormattingEnabled = true;
            this.cmbChSelf.Location = new System.Drawing.Point(28, 334);
            this.cmbChSelf.Name = "cmbChSelf";
            this.cmbChSelf.Size = new System.Drawing.Size(60, 20);
            this.cmbChSelf.TabIndex = 86;
            this.cmbChSelf.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblZsr3);
            this.groupBox1.Controls.Add(this.lblZsr7);
            this.groupBox1.Controls.Add(this.cmbFw5);
            this.groupBox1.Controls.Add(this.cmbFw1);
            this.groupBox1.Controls.Add(this.lblFsr6);
            this.groupBox1.Controls.Add(this.lblZsr2);
            this.groupBox1.Controls.Add(this.cmbChop2);
            this.groupBox1.Controls.Add(this.cmbRange5);
            this.groupBox1.Controls.Add(this.cmbRange1);
            this.groupBox1.Controls.Add(this.cmbFw6);
            this.groupBox1.Controls.Add(this.lblFsr1);
            this.groupBox1.Controls.Add(this.cmbRange6);
            this.groupBox1.Controls.Add(this.cmbChop5);
            this.groupBox1.Controls.Add(this.cmbRange4);
            this.groupBox1.Controls.Add(this.lblFsr2);
            this.groupBox1.Controls.Add(this.lblZsr6);
            this.groupBox1.Controls.Add(this.lblChop);
            this.groupBox1.Controls.Add(this.lblFsr7);
            this.groupBox1.Controls.Add(this.cmbRange3);
            this.groupBox1.Controls.Add(this.lblZsr4);
            this.groupBox1.Controls.Add(this.lblFsr5);
            this.groupBox1.Controls.Add(this.cmbChop6);
            this.groupBox1.Controls.Add(this.cmbRange2);
            this.groupBox1.Controls.Add(this.lblZsr0);
            this.groupBox1.Controls.Add(this.cmbFw2);
            this.groupBox1.Controls.Add(this.lblRange);
            this.groupBox1.Controls.Add(this.lblFsr);
            this.groupBox1.Controls.Add(this.cmbChop0);
            this.groupBox1.Controls.Add(this.lblFsr3);
            this.groupBox1.Controls.Add(this.cmbRange7);
            this.groupBox1.Controls.Add(this.cmbChop1);
            this.groupBox1.Controls.Add(this.cmbRange0);
            this.groupBox1.Controls.Add(this.lblFsr0);
            this.groupBox1.Controls.Add(this.cmbChop4);
            this.groupBox1.Controls.Add(this.lblZsr5);
            this.groupBox1.Controls.Add(this.cmbFw7);
            this.groupBox1.Controls.Add(this.lblFsr4);
            this.groupBox1.Controls.Add(this.lblFw);
            this.groupBox1.Controls.Add(this.lblZsr);
            this.groupBox1.Controls.Add(this.cmbChop3);
            this.groupBox1.Controls.Add(this.cmbFw0);
            this.groupBox1.Controls.Add(this.lblZsr1);
            this.groupBox1.Controls.Add(this.cmbFw3);
            this.groupBox1.Controls.Add(this.cmbChop7);
            this.groupBox1.Controls.Add(this.cmbFw4);
            this.groupBox1.Location = new System.Drawing.Point(15, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(398, 257);
            this.groupBox1.TabIndex = 109;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "実行条件／実行結果";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(11, 220);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 116;
            this.label6.Text = "AIN7";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(11, 195);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 115;
            this.label7.Text = "AIN6";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(11, 170);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 114;
            this.label8.Text = "AIN5";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(11, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 113;
            this.label9.Text = "AIN4";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(11, 120);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 112;
            this.label10.Text = "AIN3";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(11, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 111;
            this.label11.Text = "AIN2";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(11, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 110;
            this.label12.Text = "AIN1";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(11, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 13);
            this.label13.TabIndex = 109;
            this.label13.Text = "AIN0";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 14);
            this.label1.TabIndex = 108;
            this.label1.Text = "CH";
            // 
            // lblZsr3
            // 
            this.lblZsr3.BackColor = System.Drawing.Color.Black;
            this.lblZsr3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZsr3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblZsr3.ForeColor = System.Drawing.Color.Orange;
            this.lblZsr3.Location = new System.Drawing.Point(272, 116);
            this.lblZsr3.Name = "lblZsr3";
            this.lblZsr3.Size = new System.Drawing.Size(55, 19);
            this.lblZsr3.TabIndex = 56;
            this.lblZsr3.Text = "800000";
            this.lblZsr3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZsr7
            // 
            this.lblZsr7.BackColor = System.Drawing.Color.Black;
            this.lblZsr7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZsr7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblZsr7.ForeColor = System.Drawing.Color.Orange;
            this.lblZsr7.Location = new System.Drawing.Point(272, 216);
            this.lblZsr7.Name = "lblZsr7";
            this.lblZsr7.Size = new System.Drawing.Size(55, 19);
            this.lblZsr7.TabIndex = 84;
            this.lblZsr7.Text = "800000";
            this.lblZsr7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFw5
            // 
            this.cmbFw5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw5.FormattingEnabled = true;
            this.cmbFw5.Location = new System.Drawing.Point(219, 165);
            this.cmbFw5.Name = "cmbFw5";
            this.cmbFw5.Size = new System.Drawing.Size(45, 20);
            this.cmbFw5.TabIndex = 67;
            // 
            // cmbFw1
            // 
            this.cmbFw1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw1.FormattingEnabled = true;
            this.cmbFw1.Location = new System.Drawing.Point(219, 65);
            this.cmbFw1.Name = "cmbFw1";
            this.cmbFw1.Size = new System.Drawing.Size(45, 20);
            this.cmbFw1.TabIndex = 36;
            // 
            // lblFsr6
            // 
            this.lblFsr6.BackColor = System.Drawing.Color.Black;
            this.lblFsr6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFsr6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblFsr6.ForeColor = System.Drawing.Color.Orange;
            this.lblFsr6.Location = new System.Drawing.Point(333, 191);
            this.lblFsr6.Name = "lblFsr6";
            this.lblFsr6.Size = new System.Drawing.Size(55, 19);
            this.lblFsr6.TabIndex = 85;
            this.lblFsr6.Text = "200000";
            this.lblFsr6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZsr2
            // 
            this.lblZsr2.BackColor = System.Drawing.Color.Black;
            this.lblZsr2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZsr2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblZsr2.ForeColor = System.Drawing.Color.Orange;
            this.lblZsr2.Location = new System.Drawing.Point(272, 91);
            this.lblZsr2.Name = "lblZsr2";
            this.lblZsr2.Size = new System.Drawing.Size(55, 19);
            this.lblZsr2.TabIndex = 55;
            this.lblZsr2.Text = "800000";
            this.lblZsr2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbChop2
            // 
            this.cmbChop2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop2.FormattingEnabled = true;
            this.cmbChop2.Location = new System.Drawing.Point(133, 90);
            this.cmbChop2.Name = "cmbChop2";
            this.cmbChop2.Size = new System.Drawing.Size(80, 20);
            this.cmbChop2.TabIndex = 49;
            // 
            // cmbRange5
            // 
            this.cmbRange5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange5.FormattingEnabled = true;
            this.cmbRange5.Location = new System.Drawing.Point(45, 165);
            this.cmbRange5.Name = "cmbRange5";
            this.cmbRange5.Size = new System.Drawing.Size(82, 20);
            this.cmbRange5.TabIndex = 68;
            // 
            // cmbRange1
            // 
            this.cmbRange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange1.FormattingEnabled = true;
            this.cmbRange1.Location = new System.Drawing.Point(45, 65);
            this.cmbRange1.Name = "cmbRange1";
            this.cmbRange1.Size = new System.Drawing.Size(82, 20);
            this.cmbRange1.TabIndex = 37;
            // 
            // cmbFw6
            // 
            this.cmbFw6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw6.FormattingEnabled = true;
            this.cmbFw6.Location = new System.Drawing.Point(219, 190);
            this.cmbFw6.Name = "cmbFw6";
            this.cmbFw6.Size = new System.Drawing.Size(45, 20);
            this.cmbFw6.TabIndex = 78;
            // 
            // lblFsr1
            // 
            this.lblFsr1.BackColor = System.Drawing.Color.Black;
            this.lblFsr1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFsr1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblFsr1.ForeColor = System.Drawing.Color.Orange;
            this.lblFsr1.Location = new System.Drawing.Point(333, 66);
            this.lblFsr1.Name = "lblFsr1";
            this.lblFsr1.Size = new System.Drawing.Size(55, 19);
            this.lblFsr1.TabIndex = 43;
            this.lblFsr1.Text = "200000";
            this.lblFsr1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRange6
            // 
            this.cmbRange6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange6.FormattingEnabled = true;
            this.cmbRange6.Location = new System.Drawing.Point(45, 190);
            this.cmbRange6.Name = "cmbRange6";
            this.cmbRange6.Size = new System.Drawing.Size(82, 20);
            this.cmbRange6.TabIndex = 79;
            // 
            // cmbChop5
            // 
            this.cmbChop5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop5.FormattingEnabled = true;
            this.cmbChop5.Location = new System.Drawing.Point(133, 165);
            this.cmbChop5.Name = "cmbChop5";
            this.cmbChop5.Size = new System.Drawing.Size(80, 20);
            this.cmbChop5.TabIndex = 66;
            // 
            // cmbRange4
            // 
            this.cmbRange4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange4.FormattingEnabled = true;
            this.cmbRange4.Location = new System.Drawing.Point(45, 140);
            this.cmbRange4.Name = "cmbRange4";
            this.cmbRange4.Size = new System.Drawing.Size(82, 20);
            this.cmbRange4.TabIndex = 65;
            // 
            // lblFsr2
            // 
            this.lblFsr2.BackColor = System.Drawing.Color.Black;
            this.lblFsr2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFsr2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblFsr2.ForeColor = System.Drawing.Color.Orange;
            this.lblFsr2.Location = new System.Drawing.Point(333, 91);
            this.lblFsr2.Name = "lblFsr2";
            this.lblFsr2.Size = new System.Drawing.Size(55, 19);
            this.lblFsr2.TabIndex = 57;
            this.lblFsr2.Text = "200000";
            this.lblFsr2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZsr6
            // 
            this.lblZsr6.BackColor = System.Drawing.Color.Black;
            this.lblZsr6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZsr6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblZsr6.ForeColor = System.Drawing.Color.Orange;
            this.lblZsr6.Location = new System.Drawing.Point(272, 191);
            this.lblZsr6.Name = "lblZsr6";
            this.lblZsr6.Size = new System.Drawing.Size(55, 19);
            this.lblZsr6.TabIndex = 83;
            this.lblZsr6.Text = "800000";
            this.lblZsr6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChop
            // 
            this.lblChop.Location = new System.Drawing.Point(133, 21);
            this.lblChop.Name = "lblChop";
            this.lblChop.Size = new System.Drawing.Size(62, 14);
            this.lblChop.TabIndex = 32;
            this.lblChop.Text = "チョッピング";
            // 
            // lblFsr7
            // 
            this.lblFsr7.BackColor = System.Drawing.Color.Black;
            this.lblFsr7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFsr7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblFsr7.ForeColor = System.Drawing.Color.Orange;
            this.lblFsr7.Location = new System.Drawing.Point(333, 216);
            this.lblFsr7.Name = "lblFsr7";
            this.lblFsr7.Size = new System.Drawing.Size(55, 19);
            this.lblFsr7.TabIndex = 86;
            this.lblFsr7.Text = "200000";
            this.lblFsr7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRange3
            // 
            this.cmbRange3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange3.FormattingEnabled = true;
            this.cmbRange3.Location = new System.Drawing.Point(45, 115);
            this.cmbRange3.Name = "cmbRange3";
            this.cmbRange3.Size = new System.Drawing.Size(82, 20);
            this.cmbRange3.TabIndex = 54;
            // 
            // lblZsr4
            // 
            this.lblZsr4.BackColor = System.Drawing.Color.Black;
            this.lblZsr4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZsr4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblZsr4.ForeColor = System.Drawing.Color.Orange;
            this.lblZsr4.Location = new System.Drawing.Point(272, 141);
            this.lblZsr4.Name = "lblZsr4";
            this.lblZsr4.Size = new System.Drawing.Size(55, 19);
            this.lblZsr4.TabIndex = 69;
            this.lblZsr4.Text = "800000";
            this.lblZsr4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFsr5
            // 
            this.lblFsr5.BackColor = System.Drawing.Color.Black;
            this.lblFsr5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFsr5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblFsr5.ForeColor = System.Drawing.Color.Orange;
            this.lblFsr5.Location = new System.Drawing.Point(333, 166);
            this.lblFsr5.Name = "lblFsr5";
            this.lblFsr5.Size = new System.Drawing.Size(55, 19);
            this.lblFsr5.TabIndex = 72;
            this.lblFsr5.Text = "200000";
            this.lblFsr5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbChop6
            // 
            this.cmbChop6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop6.FormattingEnabled = true;
            this.cmbChop6.Location = new System.Drawing.Point(133, 190);
            this.cmbChop6.Name = "cmbChop6";
            this.cmbChop6.Size = new System.Drawing.Size(80, 20);
            this.cmbChop6.TabIndex = 77;
            // 
            // cmbRange2
            // 
            this.cmbRange2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange2.FormattingEnabled = true;
            this.cmbRange2.Location = new System.Drawing.Point(45, 90);
            this.cmbRange2.Name = "cmbRange2";
            this.cmbRange2.Size = new System.Drawing.Size(82, 20);
            this.cmbRange2.TabIndex = 51;
            // 
            // lblZsr0
            // 
            this.lblZsr0.BackColor = System.Drawing.Color.Black;
            this.lblZsr0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZsr0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblZsr0.ForeColor = System.Drawing.Color.Orange;
            this.lblZsr0.Location = new System.Drawing.Point(272, 41);
            this.lblZsr0.Name = "lblZsr0";
            this.lblZsr0.Size = new System.Drawing.Size(55, 19);
            this.lblZsr0.TabIndex = 38;
            this.lblZsr0.Text = "800000";
            this.lblZsr0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFw2
            // 
            this.cmbFw2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw2.FormattingEnabled = true;
            this.cmbFw2.Location = new System.Drawing.Point(219, 90);
            this.cmbFw2.Name = "cmbFw2";
            this.cmbFw2.Size = new System.Drawing.Size(45, 20);
            this.cmbFw2.TabIndex = 50;
            // 
            // lblRange
            // 
            this.lblRange.Location = new System.Drawing.Point(45, 21);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(62, 14);
            this.lblRange.TabIndex = 34;
            this.lblRange.Text = "入力レンジ";
            // 
            // lblFsr
            // 
            this.lblFsr.Location = new System.Drawing.Point(333, 21);
            this.lblFsr.Name = "lblFsr";
            this.lblFsr.Size = new System.Drawing.Size(55, 14);
            this.lblFsr.TabIndex = 42;
            this.lblFsr.Text = "FSレジスタ";
            // 
            // cmbChop0
            // 
            this.cmbChop0.BackColor = System.Drawing.SystemColors.Window;
            this.cmbChop0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop0.FormattingEnabled = true;
            this.cmbChop0.Location = new System.Drawing.Point(133, 40);
            this.cmbChop0.Name = "cmbChop0";
            this.cmbChop0.Size = new System.Drawing.Size(80, 20);
            this.cmbChop0.TabIndex = 29;
            // 
            // lblFsr3
            // 
            this.lblFsr3.BackColor = System.Drawing.Color.Black;
            this.lblFsr3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFsr3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblFsr3.ForeColor = System.Drawing.Color.Orange;
            this.lblFsr3.Location = new System.Drawing.Point(333, 116);
            this.lblFsr3.Name = "lblFsr3";
            this.lblFsr3.Size = new System.Drawing.Size(55, 19);
            this.lblFsr3.TabIndex = 58;
            this.lblFsr3.Text = "200000";
            this.lblFsr3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRange7
            // 
            this.cmbRange7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange7.FormattingEnabled = true;
            this.cmbRange7.Location = new System.Drawing.Point(45, 215);
            this.cmbRange7.Name = "cmbRange7";
            this.cmbRange7.Size = new System.Drawing.Size(82, 20);
            this.cmbRange7.TabIndex = 82;
            // 
            // cmbChop1
            // 
            this.cmbChop1.BackColor = System.Drawing.SystemColors.Window;
            this.cmbChop1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop1.FormattingEnabled = true;
            this.cmbChop1.Location = new System.Drawing.Point(133, 65);
            this.cmbChop1.Name = "cmbChop1";
            this.cmbChop1.Size = new System.Drawing.Size(80, 20);
            this.cmbChop1.TabIndex = 35;
            // 
            // cmbRange0
            // 
            this.cmbRange0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange0.FormattingEnabled = true;
            this.cmbRange0.Location = new System.Drawing.Point(45, 40);
            this.cmbRange0.Name = "cmbRange0";
            this.cmbRange0.Size = new System.Drawing.Size(82, 20);
            this.cmbRange0.TabIndex = 31;
            // 
            // lblFsr0
            // 
            this.lblFsr0.BackColor = System.Drawing.Color.Black;
            this.lblFsr0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFsr0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblFsr0.ForeColor = System.Drawing.Color.Orange;
            this.lblFsr0.Location = new System.Drawing.Point(333, 41);
            this.lblFsr0.Name = "lblFsr0";
            this.lblFsr0.Size = new System.Drawing.Size(55, 19);
            this.lblFsr0.TabIndex = 41;
            this.lblFsr0.Text = "200000";
            this.lblFsr0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbChop4
            // 
            this.cmbChop4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop4.FormattingEnabled = true;
            this.cmbChop4.Location = new System.Drawing.Point(133, 140);
            this.cmbChop4.Name = "cmbChop4";
            this.cmbChop4.Size = new System.Drawing.Size(80, 20);
            this.cmbChop4.TabIndex = 63;
            // 
            // lblZsr5
            // 
            this.lblZsr5.BackColor = System.Drawing.Color.Black;
            this.lblZsr5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZsr5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblZsr5.ForeColor = System.Drawing.Color.Orange;
            this.lblZsr5.Location = new System.Drawing.Point(272, 166);
            this.lblZsr5.Name = "lblZsr5";
            this.lblZsr5.Size = new System.Drawing.Size(55, 19);
            this.lblZsr5.TabIndex = 70;
            this.lblZsr5.Text = "800000";
            this.lblZsr5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFw7
            // 
            this.cmbFw7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw7.FormattingEnabled = true;
            this.cmbFw7.Location = new System.Drawing.Point(219, 215);
            this.cmbFw7.Name = "cmbFw7";
            this.cmbFw7.Size = new System.Drawing.Size(45, 20);
            this.cmbFw7.TabIndex = 81;
            // 
            // lblFsr4
            // 
            this.lblFsr4.BackColor = System.Drawing.Color.Black;
            this.lblFsr4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFsr4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblFsr4.ForeColor = System.Drawing.Color.Orange;
            this.lblFsr4.Location = new System.Drawing.Point(333, 141);
            this.lblFsr4.Name = "lblFsr4";
            this.lblFsr4.Size = new System.Drawing.Size(55, 19);
            this.lblFsr4.TabIndex = 71;
            this.lblFsr4.Text = "200000";
            this.lblFsr4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFw
            // 
            this.lblFw.Location = new System.Drawing.Point(219, 21);
            this.lblFw.Name = "lblFw";
            this.lblFw.Size = new System.Drawing.Size(50, 14);
            this.lblFw.TabIndex = 33;
            this.lblFw.Text = "FW";
            // 
            // lblZsr
            // 
            this.lblZsr.Location = new System.Drawing.Point(272, 21);
            this.lblZsr.Name = "lblZsr";
            this.lblZsr.Size = new System.Drawing.Size(55, 14);
            this.lblZsr.TabIndex = 39;
            this.lblZsr.Text = "ZSレジスタ";
            // 
            // cmbChop3
            // 
            this.cmbChop3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop3.FormattingEnabled = true;
            this.cmbChop3.Location = new System.Drawing.Point(133, 115);
            this.cmbChop3.Name = "cmbChop3";
            this.cmbChop3.Size = new System.Drawing.Size(80, 20);
            this.cmbChop3.TabIndex = 52;
            // 
            // cmbFw0
            // 
            this.cmbFw0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw0.FormattingEnabled = true;
            this.cmbFw0.Location = new System.Drawing.Point(219, 40);
            this.cmbFw0.Name = "cmbFw0";
            this.cmbFw0.Size = new System.Drawing.Size(45, 20);
            this.cmbFw0.TabIndex = 30;
            // 
            // lblZsr1
            // 
            this.lblZsr1.BackColor = System.Drawing.Color.Black;
            this.lblZsr1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZsr1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblZsr1.ForeColor = System.Drawing.Color.Orange;
            this.lblZsr1.Location = new System.Drawing.Point(272, 66);
            this.lblZsr1.Name = "lblZsr1";
            this.lblZsr1.Size = new System.Drawing.Size(55, 19);
            this.lblZsr1.TabIndex = 40;
            this.lblZsr1.Text = "800000";
            this.lblZsr1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFw3
            // 
            this.cmbFw3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw3.FormattingEnabled = true;
            this.cmbFw3.Location = new System.Drawing.Point(219, 115);
            this.cmbFw3.Name = "cmbFw3";
            this.cmbFw3.Size = new System.Drawing.Size(45, 20);
            this.cmbFw3.TabIndex = 53;
            // 
            // cmbChop7
            // 
            this.cmbChop7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop7.FormattingEnabled = true;
            this.cmbChop7.Location = new System.Drawing.Point(133, 215);
            this.cmbChop7.Name = "cmbChop7";
            this.cmbChop7.Size = new System.Drawing.Size(80, 20);
            this.cmbChop7.TabIndex = 80;
            // 
            // cmbFw4
            // 
            this.cmbFw4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw4.FormattingEnabled = true;
            this.cmbFw4.Location = new System.Drawing.Point(219, 140);
            this.cmbFw4.Name = "cmbFw4";
            this.cmbFw4.Size = new System.Drawing.Size(45, 20);
            this.cmbFw4.TabIndex = 64;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnChFs);
            this.groupBox3.Controls.Add(this.btnChZs);
            this.groupBox3.Controls.Add(this.cmbChSystem);
            this.groupBox3.Location = new System.Drawing.Point(216, 289);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(195, 60);
            this.groupBox3.TabIndex = 91;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "チャンネル システム・キャリブレーション";
            // 
            // btnChFs
            // 
            this.btnChFs.Location = new System.Drawing.Point(131, 22);
            this.btnChFs.Name = "btnChFs";
            this.btnChFs.Size = new System.Drawing.Size(55, 25);
            this.btnChFs.TabIndex = 83;
            this.btnChFs.Text = "FS 開始";
            this.btnChFs.UseVisualStyleBackColor = true;
            this.btnChFs.Click += new System.EventHandler(this.btnChFs_Click);
            // 
            // btnChZs
            // 
            this.btnChZs.Location = new System.Drawing.Point(69, 22);
            this.btnChZs.Name = "btnChZs";
            this.btnChZs.Size = new System.Drawing.Size(55, 25);
            this.btnChZs.TabIndex = 82;
            this.btnChZs.Text = "ZS 開始";
            this.btnChZs.UseVisualStyleBackColor = true;
            this.btnChZs.Click += new System.EventHandler(this.btnChZs_Click);
            // 
            // cmbChSystem
            // 
            this.cmbChSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChSystem.FormattingEnabled = true;
            this.cmbChSystem.Location = new System.Drawing.Point(10, 24);
            this.cmbChSystem.Name = "cmbChSystem";
            this.cmbChSystem.Size = new System.Drawing.Size(51, 20);
            this.cmbChSystem.TabIndex = 81;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnAdcZsr);
            this.groupBox2.Controls.Add(this.lblAdcZsr);
            this.groupBox2.Location = new System.Drawing.Point(15, 290);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 60);
            this.groupBox2.TabIndex = 92;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ZS・セルフキャリブレーション";
            // 
            // btnAdcZsr
            // 
            this.btnAdcZsr.Location = new System.Drawing.Point(84, 22);
            this.btnAdcZsr.Name = "btnAdcZsr";
            this.btnAdcZsr.Size = new System.Drawing.Size(55, 25);
            this.btnAdcZsr.TabIndex = 83;
            this.btnAdcZsr.Text = "開始";
            this.btnAdcZsr.UseVisualStyleBackColor = true;
            this.btnAdcZsr.Click += new System.EventHandler(this.btnAdcZsr_Click);
            // 
            // lblAdcZsr
            // 
            this.lblAdcZsr.BackColor = System.Drawing.Color.Black;
            this.lblAdcZsr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdcZsr.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblAdcZsr.ForeColor = System.Drawing.Color.Orange;
            this.lblAdcZsr.Location = new System.Drawing.Point(12, 25);
            this.lblAdcZsr.Name = "lblAdcZsr";
            this.lblAdcZsr.Size = new System.Drawing.Size(60, 17);
            this.lblAdcZsr.TabIndex = 85;
            this.lblAdcZsr.Text = "800000";
            this.lblAdcZsr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbFw5_m);
            this.groupBox4.Controls.Add(this.cmbFw1_m);
            this.groupBox4.Controls.Add(this.cmbChop2_m);
            this.groupBox4.Controls.Add(this.cmbFw6_m);
            this.groupBox4.Controls.Add(this.cmbChop5_m);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.cmbChop6_m);
            this.groupBox4.Controls.Add(this.cmbFw2_m);
            this.groupBox4.Controls.Add(this.cmbChop0_m);
            this.groupBox4.Controls.Add(this.cmbChop1_m);
            this.groupBox4.Controls.Add(this.cmbChop4_m);
            this.groupBox4.Controls.Add(this.cmbFw7_m);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.cmbChop3_m);
            this.groupBox4.Controls.Add(this.cmbFw0_m);
            this.groupBox4.Controls.Add(this.cmbFw3_m);
            this.groupBox4.Controls.Add(this.cmbChop7_m);
            this.groupBox4.Controls.Add(this.cmbFw4_m);
            this.groupBox4.Controls.Add(this.lblIrqNum);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.groupBox9);
            this.groupBox4.Controls.Add(this.groupBox8);
            this.groupBox4.Controls.Add(this.lblAdc);
            this.groupBox4.Controls.Add(this.lblAin7a);
            this.groupBox4.Controls.Add(this.lblAin6a);
            this.groupBox4.Controls.Add(this.lblAin5a);
            this.groupBox4.Controls.Add(this.lblAin4a);
            this.groupBox4.Controls.Add(this.lblAin3a);
            this.groupBox4.Controls.Add(this.btnFreeScan);
            this.groupBox4.Controls.Add(this.lblAin2a);
            this.groupBox4.Controls.Add(this.lblAin1a);
            this.groupBox4.Controls.Add(this.lblAin0a);
            this.groupBox4.Controls.Add(this.lblAdc7);
            this.groupBox4.Controls.Add(this.lblAdc6);
            this.groupBox4.Controls.Add(this.lblAdc5);
            this.groupBox4.Controls.Add(this.lblAdc4);
            this.groupBox4.Controls.Add(this.lblAdc3);
            this.groupBox4.Controls.Add(this.lblAdc2);
            this.groupBox4.Controls.Add(this.lblAdc1);
            this.groupBox4.Controls.Add(this.lblAdc0);
            this.groupBox4.Location = new System.Drawing.Point(419, 24);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(333, 326);
            this.groupBox4.TabIndex = 30;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "AD変換モニタ";
            // 
            // cmbFw5_m
            // 
            this.cmbFw5_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw5_m.FormattingEnabled = true;
            this.cmbFw5_m.Location = new System.Drawing.Point(99, 165);
            this.cmbFw5_m.Name = "cmbFw5_m";
            this.cmbFw5_m.Size = new System.Drawing.Size(45, 20);
            this.cmbFw5_m.TabIndex = 125;
            // 
            // cmbFw1_m
            // 
            this.cmbFw1_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw1_m.FormattingEnabled = true;
            this.cmbFw1_m.Location = new System.Drawing.Point(99, 65);
            this.cmbFw1_m.Name = "cmbFw1_m";
            this.cmbFw1_m.Size = new System.Drawing.Size(45, 20);
            this.cmbFw1_m.TabIndex = 117;
            // 
            // cmbChop2_m
            // 
            this.cmbChop2_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop2_m.FormattingEnabled = true;
            this.cmbChop2_m.Location = new System.Drawing.Point(13, 90);
            this.cmbChop2_m.Name = "cmbChop2_m";
            this.cmbChop2_m.Size = new System.Drawing.Size(80, 20);
            this.cmbChop2_m.TabIndex = 118;
            // 
            // cmbFw6_m
            // 
            this.cmbFw6_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw6_m.FormattingEnabled = true;
            this.cmbFw6_m.Location = new System.Drawing.Point(99, 190);
            this.cmbFw6_m.Name = "cmbFw6_m";
            this.cmbFw6_m.Size = new System.Drawing.Size(45, 20);
            this.cmbFw6_m.TabIndex = 127;
            // 
            // cmbChop5_m
            // 
            this.cmbChop5_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop5_m.FormattingEnabled = true;
            this.cmbChop5_m.Location = new System.Drawing.Point(13, 165);
            this.cmbChop5_m.Name = "cmbChop5_m";
            this.cmbChop5_m.Size = new System.Drawing.Size(80, 20);
            this.cmbChop5_m.TabIndex = 124;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(13, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 14);
            this.label4.TabIndex = 114;
            this.label4.Text = "チョッピング";
            // 
            // cmbChop6_m
            // 
            this.cmbChop6_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop6_m.FormattingEnabled = true;
            this.cmbChop6_m.Location = new System.Drawing.Point(13, 190);
            this.cmbChop6_m.Name = "cmbChop6_m";
            this.cmbChop6_m.Size = new System.Drawing.Size(80, 20);
            this.cmbChop6_m.TabIndex = 126;
            // 
            // cmbFw2_m
            // 
            this.cmbFw2_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw2_m.FormattingEnabled = true;
            this.cmbFw2_m.Location = new System.Drawing.Point(99, 90);
            this.cmbFw2_m.Name = "cmbFw2_m";
            this.cmbFw2_m.Size = new System.Drawing.Size(45, 20);
            this.cmbFw2_m.TabIndex = 119;
            // 
            // cmbChop0_m
            // 
            this.cmbChop0_m.BackColor = System.Drawing.SystemColors.Window;
            this.cmbChop0_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop0_m.FormattingEnabled = true;
            this.cmbChop0_m.Location = new System.Drawing.Point(13, 40);
            this.cmbChop0_m.Name = "cmbChop0_m";
            this.cmbChop0_m.Size = new System.Drawing.Size(80, 20);
            this.cmbChop0_m.TabIndex = 112;
            // 
            // cmbChop1_m
            // 
            this.cmbChop1_m.BackColor = System.Drawing.SystemColors.Window;
            this.cmbChop1_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop1_m.FormattingEnabled = true;
            this.cmbChop1_m.Location = new System.Drawing.Point(13, 65);
            this.cmbChop1_m.Name = "cmbChop1_m";
            this.cmbChop1_m.Size = new System.Drawing.Size(80, 20);
            this.cmbChop1_m.TabIndex = 116;
            // 
            // cmbChop4_m
            // 
            this.cmbChop4_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop4_m.FormattingEnabled = true;
            this.cmbChop4_m.Location = new System.Drawing.Point(13, 140);
            this.cmbChop4_m.Name = "cmbChop4_m";
            this.cmbChop4_m.Size = new System.Drawing.Size(80, 20);
            this.cmbChop4_m.TabIndex = 122;
            // 
            // cmbFw7_m
            // 
            this.cmbFw7_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw7_m.FormattingEnabled = true;
            this.cmbFw7_m.Location = new System.Drawing.Point(99, 215);
            this.cmbFw7_m.Name = "cmbFw7_m";
            this.cmbFw7_m.Size = new System.Drawing.Size(45, 20);
            this.cmbFw7_m.TabIndex = 129;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(99, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 14);
            this.label5.TabIndex = 115;
            this.label5.Text = "FW";
            // 
            // cmbChop3_m
            // 
            this.cmbChop3_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop3_m.FormattingEnabled = true;
            this.cmbChop3_m.Location = new System.Drawing.Point(13, 115);
            this.cmbChop3_m.Name = "cmbChop3_m";
            this.cmbChop3_m.Size = new System.Drawing.Size(80, 20);
            this.cmbChop3_m.TabIndex = 120;
            // 
            // cmbFw0_m
            // 
            this.cmbFw0_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw0_m.FormattingEnabled = true;
            this.cmbFw0_m.Location = new System.Drawing.Point(99, 40);
            this.cmbFw0_m.Name = "cmbFw0_m";
            this.cmbFw0_m.Size = new System.Drawing.Size(45, 20);
            this.cmbFw0_m.TabIndex = 113;
            // 
            // cmbFw3_m
            // 
            this.cmbFw3_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw3_m.FormattingEnabled = true;
            this.cmbFw3_m.Location = new System.Drawing.Point(99, 115);
            this.cmbFw3_m.Name = "cmbFw3_m";
            this.cmbFw3_m.Size = new System.Drawing.Size(45, 20);
            this.cmbFw3_m.TabIndex = 121;
            // 
            // cmbChop7_m
            // 
            this.cmbChop7_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChop7_m.FormattingEnabled = true;
            this.cmbChop7_m.Location = new System.Drawing.Point(13, 215);
            this.cmbChop7_m.Name = "cmbChop7_m";
            this.cmbChop7_m.Size = new System.Drawing.Size(80, 20);
            this.cmbChop7_m.TabIndex = 128;
            // 
            // cmbFw4_m
            // 
            this.cmbFw4_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFw4_m.FormattingEnabled = true;
            this.cmbFw4_m.Location = new System.Drawing.Point(99, 140);
            this.cmbFw4_m.Name = "cmbFw4_m";
            this.cmbFw4_m.Size = new System.Drawing.Size(45, 20);
            this.cmbFw4_m.TabIndex = 123;
            // 
            // lblIrqNum
            // 
            this.lblIrqNum.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIrqNum.Location = new System.Drawing.Point(93, 290);
            this.lblIrqNum.Name = "lblIrqNum";
            this.lblIrqNum.Size = new System.Drawing.Size(60, 20);
            this.lblIrqNum.TabIndex = 111;
            this.lblIrqNum.Text = "label4";
            this.lblIrqNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(23, 290);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.TabIndex = 110;
            this.label3.Text = "バス割込み";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.rdoBunkaino8);
            this.groupBox9.Controls.Add(this.rdoBunkaino7);
            this.groupBox9.Controls.Add(this.rdoBunkaino6);
            this.groupBox9.Controls.Add(this.rdoBunkaino5);
            this.groupBox9.Controls.Add(this.rdoBunkaino4);
            this.groupBox9.Controls.Add(this.rdoBunkaino3);
            this.groupBox9.Controls.Add(this.rdoBunkaino2);
            this.groupBox9.Controls.Add(this.rdoBunkaino1);
            this.groupBox9.Controls.Add(this.rdoBunkaino0);
            this.groupBox9.Location = new System.Drawing.Point(257, 85);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(65, 160);
            this.groupBox9.TabIndex = 109;
            this.groupBox9.TabStop = false;
            // 
            // rdoBunkaino8
            // 
            this.rdoBunkaino8.AutoSize = true;
            this.rdoBunkaino8.Location = new System.Drawing.Point(9, 140);
            this.rdoBunkaino8.Name = "rdoBunkaino8";
            this.rdoBunkaino8.Size = new System.Drawing.Size(48, 16);
            this.rdoBunkaino8.TabIndex = 8;
            this.rdoBunkaino8.TabStop = true;
            this.rdoBunkaino8.Text = "20bit";
            this.rdoBunkaino8.UseVisualStyleBackColor = true;
            // 
            // rdoBunkaino7
            // 
            this.rdoBunkaino7.AutoSize = true;
            this.rdoBunkaino7.Location = new System.Drawing.Point(9, 124);
            this.rdoBunkaino7.Name = "rdoBunkaino7";
            this.rdoBunkaino7.Size = new System.Drawing.Size(48, 16);
            this.rdoBunkaino7.TabIndex = 7;
            this.rdoBunkaino7.TabStop = true;
            this.rdoBunkaino7.Text = "19bit";
            this.rdoBunkaino7.UseVisualStyleBackColor = true;
            // 
            // rdoBunkaino6
            // 
            this.rdoBunkaino6.AutoSize = true;
            this.rdoBunkaino6.Location = new System.Drawing.Point(9, 108);
            this.rdoBunkaino6.Name = "rdoBunkaino6";
            this.rdoBunkaino6.Size = new System.Drawing.Size(48, 16);
            this.rdoBunkaino6.TabIndex = 6;
            this.rdoBunkaino6.TabStop = true;
            this.rdoBunkaino6.Text = "18bit";
            this.rdoBunkaino6.UseVisualStyleBackColor = true;
            // 
            // rdoBunkaino5
            // 
            this.rdoBunkaino5.AutoSize = true;
            this.rdoBunkaino5.Location = new System.Drawing.Point(9, 92);
            this.rdoBunkaino5.Name = "rdoBunkaino5";
            this.rdoBunkaino5.Size = new System.Drawing.Size(48, 16);
            this.rdoBunkaino5.TabIndex = 5;
            this.rdoBunkaino5.TabStop = true;
            this.rdoBunkaino5.Text = "17bit";
            this.rdoBunkaino5.UseVisualStyleBackColor = true;
            // 
            // rdoBunkaino4
            // 
            this.rdoBunkaino4.AutoSize = true;
            this.rdoBunkaino4.Location = new System.Drawing.Point(9, 76);
            this.rdoBunkaino4.Name = "rdoBunkaino4";
            this.rdoBunkaino4.Size = new System.Drawing.Size(48, 16);
            this.rdoBunkaino4.TabIndex = 4;
            this.rdoBunkaino4.TabStop = true;
            this.rdoBunkaino4.Text = "16bit";
            this.rdoBunkaino4.UseVisualStyleBackColor = true;
            // 
            // rdoBunkaino3
            // 
            this.rdoBunkaino3.AutoSize = true;
            this.rdoBunkaino3.Location = new System.Drawing.Point(9, 60);
            this.rdoBunkaino3.Name = "rdoBunkaino3";
            this.rdoBunkaino3.Size = new System.Drawing.Size(48, 16);
            this.rdoBunkaino3.TabIndex = 3;
            this.rdoBunkaino3.TabStop = true;
            this.rdoBunkaino3.Text = "15bit";
            this.rdoBunkaino3.UseVisualStyleBackColor = true;
            // 
            // rdoBunkaino2
            // 
            this.rdoBunkaino2.AutoSize = true;
            this.rdoBunkaino2.Location = new System.Drawing.Point(9, 44);
            this.rdoBunkaino2.Name = "rdoBunkaino2";
            this.rdoBunkaino2.Size = new System.Drawing.Size(48, 16);
            this.rdoBunkaino2.TabIndex = 2;
            this.rdoBunkaino2.TabStop = true;
            this.rdoBunkaino2.Text = "14bit";
            this.rdoBunkaino2.UseVisualStyleBackColor = true;
            // 
            // rdoBunkaino1
            // 
            this.rdoBunkaino1.AutoSize = true;
            this.rdoBunkaino1.Location = new System.Drawing.Point(9, 28);
            this.rdoBunkaino1.Name = "rdoBunkaino1";
            this.rdoBunkaino1.Size = new System.Drawing.Size(48, 16);
            this.rdoBunkaino1.TabIndex = 1;
            this.rdoBunkaino1.TabStop = true;
            this.rdoBunkaino1.Text = "13bit";
            this.rdoBunkaino1.UseVisualStyleBackColor = true;
            // 
            // rdoBunkaino0
            // 
            this.rdoBunkaino0.AutoSize = true;
            this.rdoBunkaino0.Location = new System.Drawing.Point(9, 12);
            this.rdoBunkaino0.Name = "rdoBunkaino0";
            this.rdoBunkaino0.Size = new System.Drawing.Size(48, 16);
            this.rdoBunkaino0.TabIndex = 0;
            this.rdoBunkaino0.TabStop = true;
            this.rdoBunkaino0.Text = "12bit";
            this.rdoBunkaino0.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rdoFormat2);
            this.groupBox8.Controls.Add(this.rdoFormat1);
            this.groupBox8.Controls.Add(this.rdoFormat0);
            this.groupBox8.Location = new System.Drawing.Point(257, 16);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(65, 67);
            this.groupBox8.TabIndex = 108;
            this.groupBox8.TabStop = false;
            // 
            // rdoFormat2
            // 
            this.rdoFormat2.AutoSize = true;
            this.rdoFormat2.Location = new System.Drawing.Point(9, 45);
            this.rdoFormat2.Name = "rdoFormat2";
            this.rdoFormat2.Size = new System.Drawing.Size(47, 16);
            this.rdoFormat2.TabIndex = 2;
            this.rdoFormat2.TabStop = true;
            this.rdoFormat2.Text = "電圧";
            this.rdoFormat2.UseVisualStyleBackColor = true;
            // 
            // rdoFormat1
            // 
            this.rdoFormat1.AutoSize = true;
            this.rdoFormat1.Location = new System.Drawing.Point(9, 29);
            this.rdoFormat1.Name = "rdoFormat1";
            this.rdoFormat1.Size = new System.Drawing.Size(45, 16);
            this.rdoFormat1.TabIndex = 1;
            this.rdoFormat1.TabStop = true;
            this.rdoFormat1.Text = "HEX";
            this.rdoFormat1.UseVisualStyleBackColor = true;
            // 
            // rdoFormat0
            // 
            this.rdoFormat0.AutoSize = true;
            this.rdoFormat0.Location = new System.Drawing.Point(9, 13);
            this.rdoFormat0.Name = "rdoFormat0";
            this.rdoFormat0.Size = new System.Drawing.Size(46, 16);
            this.rdoFormat0.TabIndex = 0;
            this.rdoFormat0.TabStop = true;
            this.rdoFormat0.Text = "DEC";
            this.rdoFormat0.UseVisualStyleBackColor = true;
            // 
            // lblAdc
            // 
            this.lblAdc.Location = new System.Drawing.Point(184, 21);
            this.lblAdc.Name = "lblAdc";
            this.lblAdc.Size = new System.Drawing.Size(60, 13);
            this.lblAdc.TabIndex = 107;
            this.lblAdc.Text = "変換データ";
            // 
            // lblAin7a
            // 
            this.lblAin7a.Location = new System.Drawing.Point(150, 219);
            this.lblAin7a.Name = "lblAin7a";
            this.lblAin7a.Size = new System.Drawing.Size(30, 13);
            this.lblAin7a.TabIndex = 106;
            this.lblAin7a.Text = "AIN7";
            // 
            // lblAin6a
            // 
            this.lblAin6a.Location = new System.Drawing.Point(150, 194);
            this.lblAin6a.Name = "lblAin6a";
            this.lblAin6a.Size = new System.Drawing.Size(30, 13);
            this.lblAin6a.TabIndex = 105;
            this.lblAin6a.Text = "AIN6";
            // 
            // lblAin5a
            // 
            this.lblAin5a.Location = new System.Drawing.Point(150, 169);
            this.lblAin5a.Name = "lblAin5a";
            this.lblAin5a.Size = new System.Drawing.Size(30, 13);
            this.lblAin5a.TabIndex = 104;
            this.lblAin5a.Text = "AIN5";
            // 
            // lblAin4a
            // 
            this.lblAin4a.Location = new System.Drawing.Point(150, 144);
            this.lblAin4a.Name = "lblAin4a";
            this.lblAin4a.Size = new System.Drawing.Size(30, 13);
            this.lblAin4a.TabIndex = 103;
            this.lblAin4a.Text = "AIN4";
            // 
            // lblAin3a
            // 
            this.lblAin3a.Location = new System.Drawing.Point(150, 119);
            this.lblAin3a.Name = "lblAin3a";
            this.lblAin3a.Size = new System.Drawing.Size(30, 13);
            this.lblAin3a.TabIndex = 102;
            this.lblAin3a.Text = "AIN3";
            // 
            // btnFreeScan
            // 
            this.btnFreeScan.Location = new System.Drawing.Point(191, 288);
            this.btnFreeScan.Name = "btnFreeScan";
            this.btnFreeScan.Size = new System.Drawing.Size(120, 25);
            this.btnFreeScan.TabIndex = 2;
            this.btnFreeScan.Text = "フリースキャン開始";
            this.btnFreeScan.UseVisualStyleBackColor = true;
            this.btnFreeScan.Click += new System.EventHandler(this.btnFreeScan_Click);
            // 
            // lblAin2a
            // 
            this.lblAin2a.Location = new System.Drawing.Point(150, 94);
            this.lblAin2a.Name = "lblAin2a";
            this.lblAin2a.Size = new System.Drawing.Size(30, 13);
            this.lblAin2a.TabIndex = 101;
            this.lblAin2a.Text = "AIN2";
            // 
            // lblAin1a
            // 
            this.lblAin1a.Location = new System.Drawing.Point(150, 69);
            this.lblAin1a.Name = "lblAin1a";
            this.lblAin1a.Size = new System.Drawing.Size(30, 13);
            this.lblAin1a.TabIndex = 100;
            this.lblAin1a.Text = "AIN1";
            // 
            // lblAin0a
            // 
            this.lblAin0a.Location = new System.Drawing.Point(150, 44);
            this.lblAin0a.Name = "lblAin0a";
            this.lblAin0a.Size = new System.Drawing.Size(30, 13);
            this.lblAin0a.TabIndex = 99;
            this.lblAin0a.Text = "AIN0";
            // 
            // lblAdc7
            // 
            this.lblAdc7.BackColor = System.Drawing.Color.Black;
            this.lblAdc7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdc7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblAdc7.ForeColor = System.Drawing.Color.Orange;
            this.lblAdc7.Location = new System.Drawing.Point(185, 216);
            this.lblAdc7.Name = "lblAdc7";
            this.lblAdc7.Size = new System.Drawing.Size(60, 18);
            this.lblAdc7.TabIndex = 98;
            this.lblAdc7.Text = "000000";
            this.lblAdc7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAdc6
            // 
            this.lblAdc6.BackColor = System.Drawing.Color.Black;
            this.lblAdc6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdc6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblAdc6.ForeColor = System.Drawing.Color.Orange;
            this.lblAdc6.Location = new System.Drawing.Point(185, 191);
            this.lblAdc6.Name = "lblAdc6";
            this.lblAdc6.Size = new System.Drawing.Size(60, 18);
            this.lblAdc6.TabIndex = 97;
            this.lblAdc6.Text = "000000";
            this.lblAdc6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAdc5
            // 
            this.lblAdc5.BackColor = System.Drawing.Color.Black;
            this.lblAdc5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdc5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblAdc5.ForeColor = System.Drawing.Color.Orange;
            this.lblAdc5.Location = new System.Drawing.Point(185, 166);
            this.lblAdc5.Name = "lblAdc5";
            this.lblAdc5.Size = new System.Drawing.Size(60, 18);
            this.lblAdc5.TabIndex = 96;
            this.lblAdc5.Text = "000000";
            this.lblAdc5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAdc4
            // 
            this.lblAdc4.BackColor = System.Drawing.Color.Black;
            this.lblAdc4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdc4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblAdc4.ForeColor = System.Drawing.Color.Orange;
            this.lblAdc4.Location = new System.Drawing.Point(185, 141);
            this.lblAdc4.Name = "lblAdc4";
            this.lblAdc4.Size = new System.Drawing.Size(60, 18);
            this.lblAdc4.TabIndex = 95;
            this.lblAdc4.Text = "000000";
            this.lblAdc4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAdc3
            // 
            this.lblAdc3.BackColor = System.Drawing.Color.Black;
            this.lblAdc3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdc3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblAdc3.ForeColor = System.Drawing.Color.Orange;
            this.lblAdc3.Location = new System.Drawing.Point(185, 116);
            this.lblAdc3.Name = "lblAdc3";
            this.lblAdc3.Size = new System.Drawing.Size(60, 18);
            this.lblAdc3.TabIndex = 94;
            this.lblAdc3.Text = "000000";
            this.lblAdc3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAdc2
            // 
            this.lblAdc2.BackColor = System.Drawing.Color.Black;
            this.lblAdc2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdc2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblAdc2.ForeColor = System.Drawing.Color.Orange;
            this.lblAdc2.Location = new System.Drawing.Point(185, 91);
            this.lblAdc2.Name = "lblAdc2";
            this.lblAdc2.Size = new System.Drawing.Size(60, 18);
            this.lblAdc2.TabIndex = 93;
            this.lblAdc2.Text = "000000";
            this.lblAdc2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAdc1
            // 
            this.lblAdc1.BackColor = System.Drawing.Color.Black;
            this.lblAdc1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdc1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblAdc1.ForeColor = System.Drawing.Color.Orange;
            this.lblAdc1.Location = new System.Drawing.Point(185, 66);
            this.lblAdc1.Name = "lblAdc1";
            this.lblAdc1.Size = new System.Drawing.Size(60, 18);
            this.lblAdc1.TabIndex = 92;
            this.lblAdc1.Text = "000000";
            this.lblAdc1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAdc0
            // 
            this.lblAdc0.BackColor = System.Drawing.Color.Black;
            this.lblAdc0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdc0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lblAdc0.ForeColor = System.Drawing.Color.Orange;
            this.lblAdc0.Location = new System.Drawing.Point(185, 41);
            this.lblAdc0.Name = "lblAdc0";
            this.lblAdc0.Size = new System.Drawing.Size(60, 18);
            this.lblAdc0.TabIndex = 91;
            this.lblAdc0.Text = "000000";
            this.lblAdc0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnDispRom);
            this.groupBox6.Controls.Add(this.groupBox5);
            this.groupBox6.Controls.Add(this.btnOpenData);
            this.groupBox6.Location = new System.Drawing.Point(153, 18);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(540, 97);
            this.groupBox6.TabIndex = 112;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "キャリブレーション実行結果";
            // 
            // btnDispRom
            // 
            this.btnDispRom.Location = new System.Drawing.Point(406, 61);
            this.btnDispRom.Name = "btnDispRom";
            this.btnDispRom.Size = new System.Drawing.Size(120, 25);
            this.btnDispRom.TabIndex = 0;
            this.btnDispRom.Text = "EEPROMデータ表示";
            this.btnDispRom.UseVisualStyleBackColor = true;
            this.btnDispRom.Click += new System.EventHandler(this.btnDispRom_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.btnSaveData);
            this.groupBox5.Controls.Add(this.cmbRomAddr);
            this.groupBox5.Controls.Add(this.btnCnnCheck);
            this.groupBox5.Controls.Add(this.rdoOutSel0);
            this.groupBox5.Controls.Add(this.rdoOutSel1);
            this.groupBox5.Location = new System.Drawing.Point(19, 21);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(372, 70);
            this.groupBox5.TabIndex = 118;
            this.groupBox5.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(141, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 108;
            this.label2.Text = "EEPROMアドレス";
            // 
            // btnSaveData
            // 
            this.btnSaveData.Location = new System.Drawing.Point(244, 34);
            this.btnSaveData.Name = "btnSaveData";
            this.btnSaveData.Size = new System.Drawing.Size(50, 25);
            this.btnSaveData.TabIndex = 93;
            this.btnSaveData.Text = "書込み";
            this.btnSaveData.UseVisualStyleBackColor = true;
            this.btnSaveData.Click += new System.EventHandler(this.btnSaveData_Click);
            // 
            // cmbRomAddr
            // 
            this.cmbRomAddr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRomAddr.FormattingEnabled = true;
            this.cmbRomAddr.Location = new System.Drawing.Point(143, 37);
            this.cmbRomAddr.Name = "cmbRomAddr";
            this.cmbRomAddr.Size = new System.Drawing.Size(80, 20);
            this.cmbRomAddr.TabIndex = 96;
            // 
            // btnCnnCheck
            // 
            this.btnCnnCheck.Location = new System.Drawing.Point(306, 33);
            this.btnCnnCheck.Name = "btnCnnCheck";
            this.btnCnnCheck.Size = new System.Drawing.Size(50, 25);
            this.btnCnnCheck.TabIndex = 24;
            this.btnCnnCheck.Text = "クリア";
            this.btnCnnCheck.UseVisualStyleBackColor = true;
            this.btnCnnCheck.Click += new System.EventHandler(this.btnCnnCheck_Click);
            // 
            // rdoOutSel0
            // 
            this.rdoOutSel0.AutoSize = true;
            this.rdoOutSel0.Location = new System.Drawing.Point(13, 21);
            this.rdoOutSel0.Name = "rdoOutSel0";
            this.rdoOutSel0.Size = new System.Drawing.Size(78, 16);
            this.rdoOutSel0.TabIndex = 94;
            this.rdoOutSel0.TabStop = true;
            this.rdoOutSel0.Text = "ファイルのみ";
            this.rdoOutSel0.UseVisualStyleBackColor = true;
            // 
            // rdoOutSel1
            // 
            this.rdoOutSel1.AutoSize = true;
            this.rdoOutSel1.Location = new System.Drawing.Point(13, 41);
            this.rdoOutSel1.Name = "rdoOutSel1";
            this.rdoOutSel1.Size = new System.Drawing.Size(111, 16);
            this.rdoOutSel1.TabIndex = 95;
            this.rdoOutSel1.TabStop = true;
            this.rdoOutSel1.Text = "ファイル、EEPROM";
            this.rdoOutSel1.UseVisualStyleBackColor = true;
            // 
            // btnOpenData
            // 
            this.btnOpenData.Location = new System.Drawing.Point(405, 29);
            this.btnOpenData.Name = "btnOpenData";
            this.btnOpenData.Size = new System.Drawing.Size(120, 25);
            this.btnOpenData.TabIndex = 117;
            this.btnOpenData.Text = "ファイルから読出し";
            this.btnOpenData.UseVisualStyleBackColor = true;
            this.btnOpenData.Click += new System.EventHandler(this.btnOpenData_Click);
            // 
            // btnEndProg
            // 
            this.btnEndProg.Location = new System.Drawing.Point(703, 69);
            this.btnEndProg.Name = "btnEndProg";
            this.btnEndProg.Size = new System.Drawing.Size(68, 38);
            this.btnEndProg.TabIndex = 110;
            this.btnEndProg.Text = "終了";
            this.btnEndProg.UseVisualStyleBackColor = true;
            this.btnEndProg.Click += new System.EventHandler(this.btnEndProg_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cmbComPort);
            this.groupBox7.Controls.Add(this.cmbBrate);
            this.groupBox7.Location = new System.Drawing.Point(23, 18);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(118, 97);
            this.groupBox7.TabIndex = 111;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "COMポート";
            // 
            // cmbComPort
            // 
            this.cmbComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComPort.FormattingEnabled = true;
            this.cmbComPort.Location = new System.Drawing.Point(18, 25);
            this.cmbComPort.Name = "cmbComPort";
            this.cmbComPort.Size = new System.Drawing.Size(80, 20);
            this.cmbComPort.TabIndex = 0;
            this.cmbComPort.SelectionChangeCommitted += new System.EventHandler(this.cmbComPort_SelectionChangeCommitted);
            // 
            // cmbBrate
            // 
            this.cmbBrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrate.FormattingEnabled = true;
            this.cmbBrate.Location = new System.Drawing.Point(18, 57);
            this.cmbBrate.Name = "cmbBrate";
            this.cmbBrate.Size = new System.Drawing.Size(80, 20);
            this.cmbBrate.TabIndex = 1;
            this.cmbBrate.SelectionChangeCommitted += new System.EventHandler(this.cmbBrate_SelectionChangeCommitted);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel1,
            this.statusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 517);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(787, 22);
            this.statusStrip1.TabIndex = 115;
            this.statusStrip1.Text = "StatusStrip1";
            // 
            // statusLabel1
            // 
            this.statusLabel1.AutoSize = false;
            this.statusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusLabel1.Name = "statusLabel1";
            this.statusLabel1.Size = new System.Drawing.Size(41, 17);
            this.statusLabel1.Text = "COM1";
            // 
            // statusLabel2
            // 
            this.statusLabel2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
            this.statusLabel2.Name = "statusLabel2";
            this.statusLabel2.Size = new System.Drawing.Size(70, 17);
            this.statusLabel2.Text = "statusLabel2";
            // 
            // fmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 539);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnEndProg);
            this.Name = "fmMain";
            this.Text = "CAT323 キャリブレーション";
            this.Load += new System.EventHandler(this.fmMain_Load);
            this.Shown += new System.EventHandler(this.fmMain_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmMain_FormClosing);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox cmbFw5;
        internal System.Windows.Forms.ComboBox cmbFw1;
        internal System.Windows.Forms.ComboBox cmbChop2;
        internal System.Windows.Forms.ComboBox cmbFw6;
        internal System.Windows.Forms.ComboBox cmbChop5;
        internal System.Windows.Forms.Label lblZsr3;
        internal System.Windows.Forms.Label lblZsr7;
        internal System.Windows.Forms.Label lblChop;
        internal System.Windows.Forms.Label lblFsr6;
        internal System.Windows.Forms.Label lblZsr2;
        internal System.Windows.Forms.ComboBox cmbRange5;
        internal System.Windows.Forms.ComboBox cmbChop6;
        internal System.Windows.Forms.ComboBox cmbFw2;
        internal System.Windows.Forms.ComboBox cmbRange1;
        internal System.Windows.Forms.ComboBox cmbChop0;
        internal System.Windows.Forms.ComboBox cmbChop1;
        internal System.Windows.Forms.Label lblFsr1;
        internal System.Windows.Forms.ComboBox cmbRange6;
        internal System.Windows.Forms.ComboBox cmbRange4;
        internal System.Windows.Forms.Label lblFsr2;
        internal System.Windows.Forms.Label lblZsr6;
        internal System.Windows.Forms.ComboBox cmbFw0;
        internal System.Windows.Forms.Label lblFsr7;
        internal System.Windows.Forms.ComboBox cmbRange3;
        internal System.Windows.Forms.Label lblZsr4;
        internal System.Windows.Forms.Label lblFsr5;
        internal System.Windows.Forms.ComboBox cmbRange2;
        internal System.Windows.Forms.Label lblZsr0;
        internal System.Windows.Forms.Label lblRange;
        internal System.Windows.Forms.Label lblFsr;
        internal System.Windows.Forms.ComboBox cmbChop7;
        internal System.Windows.Forms.ComboBox cmbFw4;
        internal System.Windows.Forms.Label lblFsr3;
        internal System.Windows.Forms.ComboBox cmbRange7;
        internal System.Windows.Forms.ComboBox cmbRange0;
        internal System.Windows.Forms.Label lblFsr0;
        internal System.Windows.Forms.ComboBox cmbFw3;
        internal System.Windows.Forms.Label lblZsr5;
        internal System.Windows.Forms.Label lblFsr4;
        internal System.Windows.Forms.ComboBox cmbChop3;
        internal System.Windows.Forms.Label lblZsr;
        internal System.Windows.Forms.Label lblFw;
        internal System.Windows.Forms.Label lblZsr1;
        internal System.Windows.Forms.ComboBox cmbFw7;
        internal System.Windows.Forms.ComboBox cmbChop4;
        internal System.Windows.Forms.GroupBox groupBox3;
        internal System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.Label lblAdcZsr;
        internal System.Windows.Forms.GroupBox groupBox4;
        internal System.Windows.Forms.GroupBox groupBox9;
        internal System.Windows.Forms.RadioButton rdoBunkaino4;
        internal System.Windows.Forms.RadioButton rdoBunkaino3;
        internal System.Windows.Forms.RadioButton rdoBunkaino2;
        internal System.Windows.Forms.RadioButton rdoBunkaino1;
        internal System.Windows.Forms.RadioButton rdoBunkaino0;
        internal System.Windows.Forms.GroupBox groupBox8;
        internal System.Windows.Forms.RadioButton rdoFormat1;
        internal System.Windows.Forms.RadioButton rdoFormat0;
        internal System.Windows.Forms.Label lblAdc;
        internal System.Windows.Forms.Label lblAin7a;
        internal System.Windows.Forms.Label lblAin6a;
        internal System.Windows.Forms.Label lblAin5a;
        internal System.Windows.Forms.Label lblAin4a;
        internal System.Windows.Forms.Label lblAin3a;
        internal System.Windows.Forms.Label lblAin2a;
        internal System.Windows.Forms.Label lblAin1a;
        internal System.Windows.Forms.Label lblAin0a;
        internal System.Windows.Forms.Label lblAdc7;
        internal System.Windows.Forms.Label lblAdc6;
        internal System.Windows.Forms.Label lblAdc5;
        internal System.Windows.Forms.Label lblAdc4;
        internal System.Windows.Forms.Label lblAdc3;
        internal System.Windows.Forms.Label lblAdc2;
        internal System.Windows.Forms.Label lblAdc1;
        internal System.Windows.Forms.Label lblAdc0;
        internal System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.StatusStrip statusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel statusLabel1;
        internal System.Windows.Forms.ToolStripStatusLabel statusLabel2;
        internal System.Windows.Forms.RadioButton rdoBunkaino8;
        internal System.Windows.Forms.RadioButton rdoBunkaino7;
        internal System.Windows.Forms.RadioButton rdoBunkaino6;
        internal System.Windows.Forms.RadioButton rdoBunkaino5;
        private System.Windows.Forms.Button btnDispRom;
        private System.Windows.Forms.RadioButton rdoOutSel0;
        private System.Windows.Forms.RadioButton rdoOutSel1;
        internal System.Windows.Forms.ComboBox cmbRomAddr;
        internal System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnCnnCheck;
        private System.Windows.Forms.Button btnSaveData;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox cmbBrate;
        private System.Windows.Forms.ComboBox cmbComPort;
        private System.Windows.Forms.Button btnChFs;
        private System.Windows.Forms.Button btnChZs;
        private System.Windows.Forms.ComboBox cmbChSystem;
        private System.Windows.Forms.ComboBox cmbChSelf;
        private System.Windows.Forms.Button btnAdcZsr;
        private System.Windows.Forms.Button btnFreeScan;
        private System.Windows.Forms.Button btnEndProg;
        private System.Windows.Forms.Button btnOpenData;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblIrqNum;
        internal System.Windows.Forms.RadioButton rdoFormat2;
        internal System.Windows.Forms.ComboBox cmbFw5_m;
        internal System.Windows.Forms.ComboBox cmbFw1_m;
        internal System.Windows.Forms.ComboBox cmbChop2_m;
        internal System.Windows.Forms.ComboBox cmbFw6_m;
        internal System.Windows.Forms.ComboBox cmbChop5_m;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.ComboBox cmbChop6_m;
        internal System.Windows.Forms.ComboBox cmbFw2_m;
        internal System.Windows.Forms.ComboBox cmbChop0_m;
        internal System.Windows.Forms.ComboBox cmbChop1_m;
        internal System.Windows.Forms.ComboBox cmbChop4_m;
        internal System.Windows.Forms.ComboBox cmbFw7_m;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.ComboBox cmbChop3_m;
        internal System.Windows.Forms.ComboBox cmbFw0_m;
        internal System.Windows.Forms.ComboBox cmbFw3_m;
        internal System.Windows.Forms.ComboBox cmbChop7_m;
        internal System.Windows.Forms.ComboBox cmbFw4_m;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.Label label13;
    }
}
