/*
 * Displays settings for eight analog input channels and lets the user pick an address, ask for a
 * refresh or ask for a full erase. The form does no device I/O itself. Its buttons write a command
 * id into its Owner, which must be an fmMain, and reset cmdModesub to 0, leaving the work to
 * whatever reads those fields. Load builds the per-channel control arrays and copies the owner's
 * address list and last selected index into the combo box, so Owner must be set before the form is
 * first shown. Each of the three panels redraws its own 3D border when painted.
 */
namespace calib323_pc
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class fmDispRom : Form
    {
        /// <summary>
        /// The same ids as the owner's cmdMode.
        /// </summary>
        private const int NON_ID = 0;
        private const int ENQ_ID = 1;
        private const int P_ID = 2;
        private const int C_ID = 3;
        private const int D_ID = 4;
        private const int F_ID = 5;
        private const int G_ID = 6;
        /// <summary>
        /// Written to the owner's cmdMode by the refresh button.
        /// </summary>
        private const int R_ID = 7;
        private const int W_ID = 8;
        /// <summary>
        /// Written to the owner's cmdMode by the erase button, and only after the user confirms.
        /// </summary>
        private const int E_ID = 9;
        private const int FREAD_ID = 10;
        internal CheckBox chkAin2;
        internal CheckBox chkAin3;
        internal CheckBox chkAin1;
        internal CheckBox chkAin4;
        internal CheckBox chkAin7;
        internal CheckBox chkAin0;
        internal CheckBox chkAin5;
        internal CheckBox chkAin6;
        internal Label lblZs3;
        internal Label lblZs7;
        internal Label lblFs6;
        internal Label lblZs2;
        internal Label lblFs1;
        internal Label lblFs2;
        internal Label lblZs6;
        internal Label lblFs7;
        internal Label lblZs4;
        internal Label lblFs5;
        internal Label lblZs0;
        internal Label lblFs3;
        internal Label lblFs0;
        internal Label lblZs5;
        internal Label lblFs4;
        internal Label lblZs1;
        internal Label lblRange7;
        internal Label lblRange6;
        internal Label lblRange5;
        internal Label lblRange4;
        internal Label lblRange3;
        internal Label lblRange2;
        internal Label lblRange1;
        internal Label lblRange0;
        internal Label lblChop7;
        internal Label lblChop6;
        internal Label lblChop5;
        internal Label lblChop4;
        internal Label lblChop3;
        internal Label lblChop2;
        internal Label lblChop1;
        internal Label lblChop0;
        internal Label lblFw7;
        internal Label lblFw6;
        internal Label lblFw5;
        internal Label lblFw4;
        internal Label lblFw3;
        internal Label lblFw2;
        internal Label lblFw1;
        internal Label lblFw0;
        private Panel panel1;
        private Button btnDispClose;
        private Panel panel2;
        private Button btnDispRom;
        internal ComboBox cmbRomAddr;
        private Panel panel3;
        private Label label2;
        private Label label1;
        private Label lblAdch;
        private Label lblFsr;
        private Label lblZsr;
        private Label lblRange;
        private Label lblChop;
        private Label lblFw;
        private Button btnRomErase;

        /// <summary>
        /// The null check lets disposal run even when no component container was ever created,
        /// since the field starts as null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a grid with one row per channel, 25 px apart, so row i sits near y = 36 + 25*i
        /// (AIN3 at 111 or 112). The checkboxes have AutoCheck off, so clicks never change them and
        /// only code can set their state. panel3 holds the address selector and refresh button,
        /// panel2 holds the grid, and panel1 wraps both with the erase and close buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAdch = new System.Windows.Forms.Label();
            this.chkAin2 = new System.Windows.Forms.CheckBox();
            this.chkAin3 = new System.Windows.Forms.CheckBox();
            this.chkAin1 = new System.Windows.Forms.CheckBox();
            this.chkAin4 = new System.Windows.Forms.CheckBox();
            this.chkAin7 = new System.Windows.Forms.CheckBox();
            this.chkAin0 = new System.Windows.Forms.CheckBox();
            this.chkAin5 = new System.Windows.Forms.CheckBox();
            this.chkAin6 = new System.Windows.Forms.CheckBox();
            this.lblZs3 = new System.Windows.Forms.Label();
            this.lblZs7 = new System.Windows.Forms.Label();
            this.lblFs6 = new System.Windows.Forms.Label();
            this.lblZs2 = new System.Windows.Forms.Label();
            this.lblFs1 = new System.Windows.Forms.Label();
            this.lblFs2 = new System.Windows.Forms.Label();
            this.lblZs6 = new System.Windows.Forms.Label();
            this.lblFs7 = new System.Windows.Forms.Label();
            this.lblZs4 = new System.Windows.Forms.Label();
            this.lblFs5 = new System.Windows.Forms.Label();
            this.lblZs0 = new System.Windows.Forms.Label();
            this.lblFsr = new System.Windows.Forms.Label();
            this.lblFs3 = new System.Windows.Forms.Label();
            this.lblFs0 = new System.Windows.Forms.Label();
            this.lblZs5 = new System.Windows.Forms.Label();
            this.lblFs4 = new System.Windows.Forms.Label();
            this.lblZsr = new System.Windows.Forms.Label();
            this.lblZs1 = new System.Windows.Forms.Label();
            this.lblRange7 = new System.Windows.Forms.Label();
            this.lblRange6 = new System.Windows.Forms.Label();
            this.lblRange5 = new System.Windows.Forms.Label();
            this.lblRange4 = new System.Windows.Forms.Label();
            this.lblRange3 = new System.Windows.Forms.Label();
            this.lblRange2 = new System.Windows.Forms.Label();
            this.lblRange1 = new System.Windows.Forms.Label();
            this.lblRange0 = new System.Windows.Forms.Label();
            this.lblRange = new System.Windows.Forms.Label();
            this.lblChop = new System.Windows.Forms.Label();
            this.lblFw = new System.Windows.Forms.Label();
            this.lblChop7 = new System.Windows.Forms.Label();
            this.lblChop6 = new System.Windows.Forms.Label();
            this.lblChop5 = new System.Windows.Forms.Label();
            this.lblChop4 = new System.Windows.Forms.Label();
            this.lblChop3 = new System.Windows.Forms.Label();
            this.lblChop2 = new System.Windows.Forms.Label();
            this.lblChop1 = new System.Windows.Forms.Label();
            this.lblChop0 = new System.Windows.Forms.Label();
            this.lblFw7 = new System.Windows.Forms.Label();
            this.lblFw6 = new System.Windows.Forms.Label();
            this.lblFw5 = new System.Windows.Forms.Label();
            this.lblFw4 = new System.Windows.Forms.Label();
            this.lblFw3 = new System.Windows.Forms.Label();
            this.lblFw2 = new System.Windows.Forms.Label();
            this.lblFw1 = new System.Windows.Forms.Label();
            this.lblFw0 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRomErase = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDispClose = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDispRom = new System.Windows.Forms.Button();
            this.cmbRomAddr = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAdch
            // 
            this.lblAdch.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAdch.Location = new System.Drawing.Point(16, 12);
            this.lblAdch.Name = "lblAdch";
            this.lblAdch.Size = new System.Drawing.Size(50, 14);
            this.lblAdch.TabIndex = 117;
            this.lblAdch.Text = "使用CH";
            // 
            // chkAin2
            // 
            this.chkAin2.AutoCheck = false;
            this.chkAin2.AutoSize = true;
            this.chkAin2.Location = new System.Drawing.Point(23, 87);
            this.chkAin2.Name = "chkAin2";
            this.chkAin2.Size = new System.Drawing.Size(49, 16);
            this.chkAin2.TabIndex = 111;
            this.chkAin2.Text = "AIN2";
            this.chkAin2.UseVisualStyleBackColor = true;
            // 
            // chkAin3
            // 
            this.chkAin3.AutoCheck = false;
            this.chkAin3.AutoSize = true;
            this.chkAin3.Location = new System.Drawing.Point(23, 112);
            this.chkAin3.Name = "chkAin3";
            this.chkAin3.Size = new System.Drawing.Size(49, 16);
            this.chkAin3.TabIndex = 112;
            this.chkAin3.Text = "AIN3";
            this.chkAin3.UseVisualStyleBackColor = true;
            // 
            // chkAin1
            // 
            this.chkAin1.AutoCheck = false;
            this.chkAin1.AutoSize = true;
            this.chkAin1.Location = new System.Drawing.Point(23, 62);
            this.chkAin1.Name = "chkAin1";
            this.chkAin1.Size = new System.Drawing.Size(49, 16);
            this.chkAin1.TabIndex = 110;
            this.chkAin1.Text = "AIN1";
            this.chkAin1.UseVisualStyleBackColor = true;
            // 
            // chkAin4
            // 
            this.chkAin4.AutoCheck = false;
            this.chkAin4.AutoSize = true;
            this.chkAin4.Location = new System.Drawing.Point(23, 137);
            this.chkAin4.Name = "chkAin4";
            this.chkAin4.Size = new System.Drawing.Size(49, 16);
            this.chkAin4.TabIndex = 113;
            this.chkAin4.Text = "AIN4";
            this.chkAin4.UseVisualStyleBackColor = true;
            // 
            // chkAin7
            // 
            this.chkAin7.AutoCheck = false;
            this.chkAin7.AutoSize = true;
            this.chkAin7.Location = new System.Drawing.Point(23, 212);
            this.chkAin7.Name = "chkAin7";
            this.chkAin7.Size = new System.Drawing.Size(49, 16);
            this.chkAin7.TabIndex = 116;
            this.chkAin7.Text = "AIN7";
            this.chkAin7.UseVisualStyleBackColor = true;
            // 
            // chkAin0
            // 
            this.chkAin0.AutoCheck = false;
            this.chkAin0.AutoSize = true;
            this.chkAin0.Location = new System.Drawing.Point(23, 37);
            this.chkAin0.Name = "chkAin0";
            this.chkAin0.Size = new System.Drawing.Size(49, 16);
            this.chkAin0.TabIndex = 109;
            this.chkAin0.Text = "AIN0";
            this.chkAin0.UseVisualStyleBackColor = true;
            // 
            // chkAin5
            // 
            this.chkAin5.AutoCheck = false;
            this.chkAin5.AutoSize = true;
            this.chkAin5.Location = new System.Drawing.Point(23, 162);
            this.chkAin5.Name = "chkAin5";
            this.chkAin5.Size = new System.Drawing.Size(49, 16);
            this.chkAin5.TabIndex = 114;
            this.chkAin5.Text = "AIN5";
            this.chkAin5.UseVisualStyleBackColor = true;
            // 
            // chkAin6
            // 
            this.chkAin6.AutoCheck = false;
            this.chkAin6.AutoSize = true;
            this.chkAin6.Location = new System.Drawing.Point(23, 187);
            this.chkAin6.Name = "chkAin6";
            this.chkAin6.Size = new System.Drawing.Size(49, 16);
            this.chkAin6.TabIndex = 115;
            this.chkAin6.Text = "AIN6";
            this.chkAin6.UseVisualStyleBackColor = true;
            // 
            // lblZs3
            // 
            this.lblZs3.BackColor = System.Drawing.Color.Black;
            this.lblZs3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZs3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZs3.ForeColor = System.Drawing.Color.Orange;
            this.lblZs3.Location = new System.Drawing.Point(366, 111);
            this.lblZs3.Name = "lblZs3";
            this.lblZs3.Size = new System.Drawing.Size(62, 19);
            this.lblZs3.TabIndex = 125;
            this.lblZs3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZs7
            // 
            this.lblZs7.BackColor = System.Drawing.Color.Black;
            this.lblZs7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZs7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZs7.ForeColor = System.Drawing.Color.Orange;
            this.lblZs7.Location = new System.Drawing.Point(366, 211);
            this.lblZs7.Name = "lblZs7";
            this.lblZs7.Size = new System.Drawing.Size(62, 19);
            this.lblZs7.TabIndex = 133;
            this.lblZs7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFs6
            // 
            this.lblFs6.BackColor = System.Drawing.Color.Black;
            this.lblFs6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFs6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFs6.ForeColor = System.Drawing.Color.Orange;
            this.lblFs6.Location = new System.Drawing.Point(441, 186);
            this.lblFs6.Name = "lblFs6";
            this.lblFs6.Size = new System.Drawing.Size(62, 19);
            this.lblFs6.TabIndex = 134;
            this.lblFs6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZs2
            // 
            this.lblZs2.BackColor = System.Drawing.Color.Black;
            this.lblZs2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZs2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZs2.ForeColor = System.Drawing.Color.Orange;
            this.lblZs2.Location = new System.Drawing.Point(366, 86);
            this.lblZs2.Name = "lblZs2";
            this.lblZs2.Size = new System.Drawing.Size(62, 19);
            this.lblZs2.TabIndex = 124;
            this.lblZs2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFs1
            // 
            this.lblFs1.BackColor = System.Drawing.Color.Black;
            this.lblFs1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFs1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFs1.ForeColor = System.Drawing.Color.Orange;
            this.lblFs1.Location = new System.Drawing.Point(441, 61);
            this.lblFs1.Name = "lblFs1";
            this.lblFs1.Size = new System.Drawing.Size(62, 19);
            this.lblFs1.TabIndex = 123;
            this.lblFs1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFs2
            // 
            this.lblFs2.BackColor = System.Drawing.Color.Black;
            this.lblFs2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFs2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFs2.ForeColor = System.Drawing.Color.Orange;
            this.lblFs2.Location = new System.Drawing.Point(441, 86);
            this.lblFs2.Name = "lblFs2";
            this.lblFs2.Size = new System.Drawing.Size(62, 19);
            this.lblFs2.TabIndex = 126;
            this.lblFs2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZs6
            // 
            this.lblZs6.BackColor = System.Drawing.Color.Black;
            this.lblZs6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZs6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZs6.ForeColor = System.Drawing.Color.Orange;
            this.lblZs6.Location = new System.Drawing.Point(366, 186);
            this.lblZs6.Name = "lblZs6";
            this.lblZs6.Size = new System.Drawing.Size(62, 19);
            this.lblZs6.TabIndex = 132;
            this.lblZs6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFs7
            // 
            this.lblFs7.BackColor = System.Drawing.Color.Black;
            this.lblFs7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFs7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFs7.ForeColor = System.Drawing.Color.Orange;
            this.lblFs7.Location = new System.Drawing.Point(441, 211);
            this.lblFs7.Name = "lblFs7";
            this.lblFs7.Size = new System.Drawing.Size(62, 19);
            this.lblFs7.TabIndex = 135;
            this.lblFs7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZs4
            // 
            this.lblZs4.BackColor = System.Drawing.Color.Black;
            this.lblZs4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZs4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZs4.ForeColor = System.Drawing.Color.Orange;
            this.lblZs4.Location = new System.Drawing.Point(366, 136);
            this.lblZs4.Name = "lblZs4";
            this.lblZs4.Size = new System.Drawing.Size(62, 19);
            this.lblZs4.TabIndex = 128;
            this.lblZs4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFs5
            // 
            this.lblFs5.BackColor = System.Drawing.Color.Black;
            this.lblFs5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFs5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFs5.ForeColor = System.Drawing.Color.Orange;
            this.lblFs5.Location = new System.Drawing.Point(441, 161);
            this.lblFs5.Name = "lblFs5";
            this.lblFs5.Size = new System.Drawing.Size(62, 19);
            this.lblFs5.TabIndex = 131;
            this.lblFs5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZs0
            // 
            this.lblZs0.BackColor = System.Drawing.Color.Black;
            this.lblZs0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZs0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZs0.ForeColor = System.Drawing.Color.Orange;
            this.lblZs0.Location = new System.Drawing.Point(366, 36);
            this.lblZs0.Name = "lblZs0";
            this.lblZs0.Size = new System.Drawing.Size(62, 19);
            this.lblZs0.TabIndex = 118;
            this.lblZs0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFsr
            // 
            this.lblFsr.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFsr.Location = new System.Drawing.Point(441, 12);
            this.lblFsr.Name = "lblFsr";
            this.lblFsr.Size = new System.Drawing.Size(62, 14);
            this.lblFsr.TabIndex = 122;
            this.lblFsr.Text = "FSレジスタ";
            // 
            // lblFs3
            // 
            this.lblFs3.BackColor = System.Drawing.Color.Black;
            this.lblFs3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFs3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFs3.ForeColor = System.Drawing.Color.Orange;
            this.lblFs3.Location = new System.Drawing.Point(441, 111);
            this.lblFs3.Name = "lblFs3";
            this.lblFs3.Size = new System.Drawing.Size(62, 19);
            this.lblFs3.TabIndex = 127;
            this.lblFs3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFs0
            // 
            this.lblFs0.BackColor = System.Drawing.Color.Black;
            this.lblFs0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFs0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFs0.ForeColor = System.Drawing.Color.Orange;
            this.lblFs0.Location = new System.Drawing.Point(441, 36);
            this.lblFs0.Name = "lblFs0";
            this.lblFs0.Size = new System.Drawing.Size(62, 19);
            this.lblFs0.TabIndex = 121;
            this.lblFs0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZs5
            // 
            this.lblZs5.BackColor = System.Drawing.Color.Black;
            this.lblZs5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZs5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZs5.ForeColor = System.Drawing.Color.Orange;
            this.lblZs5.Location = new System.Drawing.Point(366, 161);
            this.lblZs5.Name = "lblZs5";
            this.lblZs5.Size = new System.Drawing.Size(62, 19);
            this.lblZs5.TabIndex = 129;
            this.lblZs5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFs4
            // 
            this.lblFs4.BackColor = System.Drawing.Color.Black;
            this.lblFs4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFs4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFs4.ForeColor = System.Drawing.Color.Orange;
            this.lblFs4.Location = new System.Drawing.Point(441, 136);
            this.lblFs4.Name = "lblFs4";
            this.lblFs4.Size = new System.Drawing.Size(62, 19);
            this.lblFs4.TabIndex = 130;
            this.lblFs4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZsr
            // 
            this.lblZsr.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZsr.Location = new System.Drawing.Point(366, 12);
            this.lblZsr.Name = "lblZsr";
            this.lblZsr.Size = new System.Drawing.Size(62, 14);
            this.lblZsr.TabIndex = 119;
            this.lblZsr.Text = "ZSレジスタ";
            // 
            // lblZs1
            // 
            this.lblZs1.BackColor = System.Drawing.Color.Black;
            this.lblZs1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZs1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZs1.ForeColor = System.Drawing.Color.Orange;
            this.lblZs1.Location = new System.Drawing.Point(366, 61);
            this.lblZs1.Name = "lblZs1";
            this.lblZs1.Size = new System.Drawing.Size(62, 19);
            this.lblZs1.TabIndex = 120;
            this.lblZs1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRange7
            // 
            this.lblRange7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRange7.Location = new System.Drawing.Point(87, 211);
            this.lblRange7.Name = "lblRange7";
            this.lblRange7.Size = new System.Drawing.Size(75, 19);
            this.lblRange7.TabIndex = 181;
            this.lblRange7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRange6
            // 
            this.lblRange6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRange6.Location = new System.Drawing.Point(87, 186);
            this.lblRange6.Name = "lblRange6";
            this.lblRange6.Size = new System.Drawing.Size(75, 19);
            this.lblRange6.TabIndex = 180;
            this.lblRange6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRange5
            // 
            this.lblRange5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRange5.Location = new System.Drawing.Point(87, 161);
            this.lblRange5.Name = "lblRange5";
            this.lblRange5.Size = new System.Drawing.Size(75, 19);
            this.lblRange5.TabIndex = 179;
            this.lblRange5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRange4
            // 
            this.lblRange4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRange4.Location = new System.Drawing.Point(87, 136);
            this.lblRange4.Name = "lblRange4";
            this.lblRange4.Size = new System.Drawing.Size(75, 19);
            this.lblRange4.TabIndex = 178;
            this.lblRange4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRange3
            // 
            this.lblRange3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRange3.Location = new System.Drawing.Point(87, 111);
            this.lblRange3.Name = "lblRange3";
            this.lblRange3.Size = new System.Drawing.Size(75, 19);
            this.lblRange3.TabIndex = 177;
            this.lblRange3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRange2
            // 
            this.lblRange2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRange2.Location = new System.Drawing.Point(87, 86);
            this.lblRange2.Name = "lblRange2";
            this.lblRange2.Size = new System.Drawing.Size(75, 19);
            this.lblRange2.TabIndex = 176;
            this.lblRange2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRange1
            // 
            this.lblRange1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRange1.Location = new System.Drawing.Point(87, 61);
            this.lblRange1.Name = "lblRange1";
            this.lblRange1.Size = new System.Drawing.Size(75, 19);
            this.lblRange1.TabIndex = 175;
            this.lblRange1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRange0
            // 
            this.lblRange0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRange0.Location = new System.Drawing.Point(87, 36);
            this.lblRange0.Name = "lblRange0";
            this.lblRange0.Size = new System.Drawing.Size(75, 19);
            this.lblRange0.TabIndex = 174;
            this.lblRange0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRange
            // 
            this.lblRange.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRange.Location = new System.Drawing.Point(90, 12);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(62, 14);
            this.lblRange.TabIndex = 182;
            this.lblRange.Text = "入力レンジ";
            // 
            // lblChop
            // 
            this.lblChop.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChop.Location = new System.Drawing.Point(174, 12);
            this.lblChop.Name = "lblChop";
            this.lblChop.Size = new System.Drawing.Size(62, 14);
            this.lblChop.TabIndex = 183;
            this.lblChop.Text = "チョッピング";
            // 
            // lblFw
            // 
            this.lblFw.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFw.Location = new System.Drawing.Point(264, 12);
            this.lblFw.Name = "lblFw";
            this.lblFw.Size = new System.Drawing.Size(62, 14);
            this.lblFw.TabIndex = 184;
            this.lblFw.Text = "FW";
            // 
            // lblChop7
            // 
            this.lblChop7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblChop7.Location = new System.Drawing.Point(176, 211);
            this.lblChop7.Name = "lblChop7";
            this.lblChop7.Size = new System.Drawing.Size(75, 19);
            this.lblChop7.TabIndex = 192;
            this.lblChop7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChop6
            // 
            this.lblChop6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblChop6.Location = new System.Drawing.Point(176, 186);
            this.lblChop6.Name = "lblChop6";
            this.lblChop6.Size = new System.Drawing.Size(75, 19);
            this.lblChop6.TabIndex = 191;
            this.lblChop6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChop5
            // 
            this.lblChop5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblChop5.Location = new System.Drawing.Point(176, 161);
            this.lblChop5.Name = "lblChop5";
            this.lblChop5.Size = new System.Drawing.Size(75, 19);
            this.lblChop5.TabIndex = 190;
            this.lblChop5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChop4
            // 
            this.lblChop4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblChop4.Location = new System.Drawing.Point(176, 136);
            this.lblChop4.Name = "lblChop4";
            this.lblChop4.Size = new System.Drawing.Size(75, 19);
            this.lblChop4.TabIndex = 189;
            this.lblChop4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChop3
            // 
            this.lblChop3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblChop3.Location = new System.Drawing.Point(176, 111);
            this.lblChop3.Name = "lblChop3";
            this.lblChop3.Size = new System.Drawing.Size(75, 19);
            this.lblChop3.TabIndex = 188;
            this.lblChop3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChop2
            // 
            this.lblChop2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblChop2.Location = new System.Drawing.Point(176, 86);
            this.lblChop2.Name = "lblChop2";
            this.lblChop2.Size = new System.Drawing.Size(75, 19);
            this.lblChop2.TabIndex = 187;
            this.lblChop2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChop1
            // 
            this.lblChop1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblChop1.Location = new System.Drawing.Point(176, 61);
            this.lblChop1.Name = "lblChop1";
            this.lblChop1.Size = new System.Drawing.Size(75, 19);
            this.lblChop1.TabIndex = 186;
            this.lblChop1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChop0
            // 
            this.lblChop0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblChop0.Location = new System.Drawing.Point(176, 36);
            this.lblChop0.Name = "lblChop0";
            this.lblChop0.Size = new System.Drawing.Size(75, 19);
            this.lblChop0.TabIndex = 185;
            this.lblChop0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFw7
            // 
            this.lblFw7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFw7.Location = new System.Drawing.Point(266, 211);
            this.lblFw7.Name = "lblFw7";
            this.lblFw7.Size = new System.Drawing.Size(75, 19);
            this.lblFw7.TabIndex = 200;
            this.lblFw7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFw6
            // 
            this.lblFw6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFw6.Location = new System.Drawing.Point(266, 186);
            this.lblFw6.Name = "lblFw6";
            this.lblFw6.Size = new System.Drawing.Size(75, 19);
            this.lblFw6.TabIndex = 199;
            this.lblFw6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFw5
            // 
            this.lblFw5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFw5.Location = new System.Drawing.Point(266, 161);
            this.lblFw5.Name = "lblFw5";
            this.lblFw5.Size = new System.Drawing.Size(75, 19);
            this.lblFw5.TabIndex = 198;
            this.lblFw5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFw4
            // 
            this.lblFw4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFw4.Location = new System.Drawing.Point(266, 136);
            this.lblFw4.Name = "lblFw4";
            this.lblFw4.Size = new System.Drawing.Size(75, 19);
            this.lblFw4.TabIndex = 197;
            this.lblFw4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFw3
            // 
            this.lblFw3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFw3.Location = new System.Drawing.Point(266, 111);
            this.lblFw3.Name = "lblFw3";
            this.lblFw3.Size = new System.Drawing.Size(75, 19);
            this.lblFw3.TabIndex = 196;
            this.lblFw3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFw2
            // 
            this.lblFw2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFw2.Location = new System.Drawing.Point(266, 86);
            this.lblFw2.Name = "lblFw2";
            this.lblFw2.Size = new System.Drawing.Size(75, 19);
            this.lblFw2.TabIndex = 195;
            this.lblFw2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFw1
            // 
            this.lblFw1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFw1.Location = new System.Drawing.Point(266, 61);
            this.lblFw1.Name = "lblFw1";
            this.lblFw1.Size = new System.Drawing.Size(75, 19);
            this.lblFw1.TabIndex = 194;
            this.lblFw1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFw0
            // 
            this.lblFw0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFw0.Location = new System.Drawing.Point(266, 36);
            this.lblFw0.Name = "lblFw0";
            this.lblFw0.Size = new System.Drawing.Size(75, 19);
            this.lblFw0.TabIndex = 193;
            this.lblFw0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRomErase);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnDispClose);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(9, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(546, 385);
            this.panel1.TabIndex = 201;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnRomErase
            // 
            this.btnRomErase.Location = new System.Drawing.Point(287, 68);
            this.btnRomErase.Name = "btnRomErase";
            this.btnRomErase.Size = new System.Drawing.Size(100, 25);
            this.btnRomErase.TabIndex = 207;
            this.btnRomErase.Text = "EEPROM全消去";
            this.btnRomErase.UseVisualStyleBackColor = true;
            this.btnRomErase.Click += new System.EventHandler(this.btnRomErase_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(12, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(153, 20);
            this.label2.TabIndex = 206;
            this.label2.Text = "ＥＥＰＲＯＭ　データ表示";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDispClose
            // 
            this.btnDispClose.Location = new System.Drawing.Point(466, 58);
            this.btnDispClose.Name = "btnDispClose";
            this.btnDispClose.Size = new System.Drawing.Size(65, 40);
            this.btnDispClose.TabIndex = 202;
            this.btnDispClose.Text = "閉じる";
            this.btnDispClose.UseVisualStyleBackColor = true;
            this.btnDispClose.Click += new System.EventHandler(this.btnDispClose_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.btnDispRom);
            this.panel3.Controls.Add(this.cmbRomAddr);
            this.panel3.Location = new System.Drawing.Point(13, 39);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(230, 70);
            this.panel3.TabIndex = 205;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(16, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 14);
            this.label1.TabIndex = 118;
            this.label1.Text = "EEPROMアドレス";
            // 
            // btnDispRom
            // 
            this.btnDispRom.Location = new System.Drawing.Point(129, 29);
            this.btnDispRom.Name = "btnDispRom";
            this.btnDispRom.Size = new System.Drawing.Size(71, 25);
            this.btnDispRom.TabIndex = 0;
            this.btnDispRom.Text = "表示更新";
            this.btnDispRom.UseVisualStyleBackColor = true;
            this.btnDispRom.Click += new System.EventHandler(this.btnDispRom_Click);
            // 
            // cmbRomAddr
            // 
            this.cmbRomAddr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRomAddr.FormattingEnabled = true;
            this.cmbRomAddr.Location = new System.Drawing.Point(18, 32);
            this.cmbRomAddr.Name = "cmbRomAddr";
            this.cmbRomAddr.Size = new System.Drawing.Size(80, 20);
            this.cmbRomAddr.TabIndex = 96;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblAdch);
            this.panel2.Controls.Add(this.lblFw7);
            this.panel2.Controls.Add(this.lblRange0);
            this.panel2.Controls.Add(this.chkAin6);
            this.panel2.Controls.Add(this.lblZs3);
            this.panel2.Controls.Add(this.lblFw6);
            this.panel2.Controls.Add(this.lblRange1);
            this.panel2.Controls.Add(this.chkAin5);
            this.panel2.Controls.Add(this.lblZs7);
            this.panel2.Controls.Add(this.lblFw5);
            this.panel2.Controls.Add(this.lblRange2);
            this.panel2.Controls.Add(this.chkAin0);
            this.panel2.Controls.Add(this.lblFs6);
            this.panel2.Controls.Add(this.lblFw4);
            this.panel2.Controls.Add(this.lblRange3);
            this.panel2.Controls.Add(this.chkAin7);
            this.panel2.Controls.Add(this.lblZs2);
            this.panel2.Controls.Add(this.lblFw3);
            this.panel2.Controls.Add(this.lblRange4);
            this.panel2.Controls.Add(this.chkAin4);
            this.panel2.Controls.Add(this.lblFs1);
            this.panel2.Controls.Add(this.lblFw2);
            this.panel2.Controls.Add(this.lblRange5);
            this.panel2.Controls.Add(this.chkAin1);
            this.panel2.Controls.Add(this.lblFs2);
            this.panel2.Controls.Add(this.lblFw1);
            this.panel2.Controls.Add(this.lblRange6);
            this.panel2.Controls.Add(this.chkAin3);
            this.panel2.Controls.Add(this.lblZs6);
            this.panel2.Controls.Add(this.lblFw0);
            this.panel2.Controls.Add(this.lblRange7);
            this.panel2.Controls.Add(this.chkAin2);
            this.panel2.Controls.Add(this.lblFs7);
            this.panel2.Controls.Add(this.lblChop7);
            this.panel2.Controls.Add(this.lblRange);
            this.panel2.Controls.Add(this.lblZs1);
            this.panel2.Controls.Add(this.lblZs4);
            this.panel2.Controls.Add(this.lblChop6);
            this.panel2.Controls.Add(this.lblFw);
            this.panel2.Controls.Add(this.lblZsr);
            this.panel2.Controls.Add(this.lblFs5);
            this.panel2.Controls.Add(this.lblChop5);
            this.panel2.Controls.Add(this.lblChop);
            this.panel2.Controls.Add(this.lblFs4);
            this.panel2.Controls.Add(this.lblZs0);
            this.panel2.Controls.Add(this.lblChop4);
            this.panel2.Controls.Add(this.lblChop0);
            this.panel2.Controls.Add(this.lblZs5);
            this.panel2.Controls.Add(this.lblFsr);
            this.panel2.Controls.Add(this.lblChop3);
            this.panel2.Controls.Add(this.lblChop1);
            this.panel2.Controls.Add(this.lblFs0);
            this.panel2.Controls.Add(this.lblFs3);
            this.panel2.Controls.Add(this.lblChop2);
            this.panel2.Location = new System.Drawing.Point(13, 116);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(518, 248);
            this.panel2.TabIndex = 204;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // fmDispRom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 413);
            this.Controls.Add(this.panel1);
            this.Name = "fmDispRom";
            this.Text = "CAT323 キャリブレーション";
            this.Load += new System.EventHandler(this.fmDispRom_Load);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        private IContainer components = null;
        /// <summary>
        /// Each array is null until Load runs, and index i always refers to channel AIN i, so code
        /// that fills values can loop over 0..7 instead of naming controls.
        /// </summary>
        internal CheckBox[] chkCh;
        internal Label[] lblChopCh;
        internal Label[] lblFwCh;
        internal Label[] lblRangeCh;
        internal Label[] lblZsCh;
        internal Label[] lblFsCh;

        public fmDispRom()
        {
            InitializeComponent();
        }

        private void fmDispRom_Load(object sender, EventArgs e)
        {
            // The element order must follow the channel number, because callers index these arrays
            // by channel.
            this.chkCh = new CheckBox[] { this.chkAin0, this.chkAin1, this.chkAin2, this.chkAin3, this.chkAin4, this.chkAin5, this.chkAin6, this.chkAin7 };
            this.lblChopCh = new Label[] { 
                this.lblChop0, this.lblChop1, this.lblChop2, this.lblChop3, this.lblChop4, this.lblChop5, this.lblChop6, this.lblChop7
             };
            this.lblFwCh = new Label[] { 
                this.lblFw0, this.lblFw1, this.lblFw2, this.lblFw3, this.lblFw4, this.lblFw5, this.lblFw6, this.lblFw7
             };
            this.lblRangeCh = new Label[] { 
                this.lblRange0, this.lblRange1, this.lblRange2, this.lblRange3, this.lblRange4, this.lblRange5, this.lblRange6, this.lblRange7
             };
            this.lblZsCh = new Label[] { 
                this.lblZs0, this.lblZs1, this.lblZs2, this.lblZs3, this.lblZs4, this.lblZs5, this.lblZs6, this.lblZs7
             };
            this.lblFsCh = new Label[] { 
                this.lblFs0, this.lblFs1, this.lblFs2, this.lblFs3, this.lblFs4, this.lblFs5, this.lblFs6, this.lblFs7
             };
            // Clearing first keeps the list from doubling if Load runs again on a reused instance.
            this.cmbRomAddr.Items.Clear();
            // The cast throws InvalidCastException if Owner is not an fmMain, and
            // NullReferenceException if no owner was set.
            this.cmbRomAddr.Items.AddRange(((fmMain)this.Owner).addrList);
            // Reselects the last address saved by the refresh button. An index outside the list
            // other than -1 makes the ComboBox throw ArgumentOutOfRangeException.
            this.cmbRomAddr.SelectedIndex = ((fmMain)this.Owner).romAdr_bk;
        }

        /// <summary>
        /// Draws the border through CreateGraphics instead of e.Graphics, and then disposes the
        /// Graphics object.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = this.panel1.CreateGraphics();
            ControlPaint.DrawBorder3D(g, this.panel1.ClientRectangle, Border3DStyle.Raised);
            g.Dispose();
        }

        private void btnDispClose_Click(object sender, EventArgs e)
        {
            // Closing only ends this dialog and leaves any cmdMode already written in the owner as
            // it is.
            this.Close();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = this.panel2.CreateGraphics();
            // panel2 and panel3 use an etched border, while the outer panel1 uses a raised one.
            ControlPaint.DrawBorder3D(g, this.panel2.ClientRectangle, Border3DStyle.Etched);
            g.Dispose();
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = this.panel3.CreateGraphics();
            ControlPaint.DrawBorder3D(g, this.panel3.ClientRectangle, Border3DStyle.Etched);
            g.Dispose();
        }

        /// <summary>
        /// Requests a display refresh without reading anything itself: the owner fmMain is expected
        /// to pick up cmdMode R_ID and fill the per-channel labels. Storing the selected index in
        /// romAdr_bk also makes the next Load reselect the same address.
        /// </summary>
        private void btnDispRom_Click(object sender, EventArgs e)
        {
            ((fmMain)this.Owner).romAdr_bk = this.cmbRomAddr.SelectedIndex;
            ((fmMain)this.Owner).cmdMode = R_ID;
            ((fmMain)this.Owner).cmdModesub = 0;
        }

        /// <summary>
        /// Erase is only offered when the owner's cmdMode is NON_ID; while another command is
        /// pending the click does nothing, with no message, so an erase never overwrites a running
        /// command.
        /// </summary>
        private void btnRomErase_Click(object sender, EventArgs e)
        {
            if (((fmMain)this.Owner).cmdMode == NON_ID)
            {
                // Environment.NewLine splits the prompt into three lines in the message box.
                string str = "EEPROMの" + Environment.NewLine;
                str += "全データを消去します。" + Environment.NewLine;
                str += "よろしいですか？";
                // Only a Yes answer sets E_ID. Any other answer leaves cmdMode at NON_ID, so
                // nothing is queued.
                if (MessageBox.Show(str, "警告・確認", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    ((fmMain)this.Owner).cmdMode = E_ID;
                    ((fmMain)this.Owner).cmdModesub = 0;
                }
            }
        }
    }
}
