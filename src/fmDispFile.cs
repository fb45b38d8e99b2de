/*
 * Shows calibration values read from a file in eight per-channel rows, lets the user pick an
 * EEPROM address, and hands the write to the owning fmMain. Load gathers the designer controls
 * into arrays indexed by channel and fills the address list from the owner. The write button
 * stores the chosen index back on the owner, calls its rdFile_SetRomWrbuf, then sets cmdMode and
 * cmdModesub. Every handler casts Owner to fmMain, so the form must be shown with an fmMain owner.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace calib323_pc
{
    public partial class fmDispFile : Form
    {
        /// <summary>
        /// These arrays stay null until Load runs. Index n holds the controls for channel AINn.
        /// </summary>
        internal CheckBox[] chkCh;
        internal Label[] lblChopCh, lblFwCh, lblRangeCh, lblZsCh, lblFsCh;

        public fmDispFile()
        {
            InitializeComponent();
        }

        private void fmDispFile_Load(object sender, EventArgs e)
        {
            //チャンネル選択用のCHECK BOXをコレクションに登録する処理
            chkCh = new CheckBox[8] {chkAin0, chkAin1, chkAin2, chkAin3, chkAin4, chkAin5, chkAin6, chkAin7 };
            lblChopCh = new Label[8] { lblChop0, lblChop1, lblChop2, lblChop3, lblChop4, lblChop5, lblChop6, lblChop7 };
            lblFwCh = new Label[8] { lblFw0, lblFw1, lblFw2, lblFw3, lblFw4, lblFw5, lblFw6, lblFw7 };
            lblRangeCh = new Label[8] { lblRange0, lblRange1, lblRange2, lblRange3, lblRange4, lblRange5, lblRange6, lblRange7 };
            lblZsCh = new Label[8] { lblZs0, lblZs1, lblZs2, lblZs3, lblZs4, lblZs5, lblZs6, lblZs7 };
            lblFsCh = new Label[8] { lblFs0, lblFs1, lblFs2, lblFs3, lblFs4, lblFs5, lblFs6, lblFs7 };

            cmbRomAddr.Items.Clear();
            cmbRomAddr.Items.AddRange(((fmMain)this.Owner).addrList);
            // This restores the index last saved by the write button. A value outside -1 to
            // count-1 makes the setter throw.
            cmbRomAddr.SelectedIndex = ((fmMain)this.Owner).fileRom_bk;
        }



        private void btnDispClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The index is saved before the buffer call and the mode change, so it is already stored
        /// when the write mode is set.
        /// </summary>
        private void btnRomWrite_Click(object sender, EventArgs e)
        {
            ((fmMain)this.Owner).fileRom_bk = cmbRomAddr.SelectedIndex;

            ((fmMain)this.Owner).rdFile_SetRomWrbuf();

            ((fmMain)this.Owner).cmdMode = 8;   // ANALOG基板に対する書込み処理開始
            ((fmMain)this.Owner).cmdModesub = 0;
        }

        //パネル枠線描画用処理
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // The border is drawn on a Graphics from CreateGraphics, not on e.Graphics, so it must
            // be disposed here.
            Graphics G = panel1.CreateGraphics();

            ControlPaint.DrawBorder3D(G, panel1.ClientRectangle, Border3DStyle.Raised);
            G.Dispose();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            Graphics G = panel2.CreateGraphics();

            ControlPaint.DrawBorder3D(G, panel2.ClientRectangle, Border3DStyle.Etched);
            G.Dispose();
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {
            Graphics G = panel3.CreateGraphics();

            ControlPaint.DrawBorder3D(G, panel3.ClientRectangle, Border3DStyle.Etched);
            G.Dispose();
        }
    }
}
