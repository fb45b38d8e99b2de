/*
 * Runs a calibration tool for a device with eight analog inputs, AIN0 to AIN7, which it drives
 * over a serial port with text commands framed by STX and ETX. Buttons and combo boxes only set
 * cmdMode, cmdModesub and related fields. timer1_Tick fires every 100 ms and runs the step method
 * for the current mode: step 0 sends one command and step 1 polls for the reply.
 * serialPort1_DataReceived gathers the reply text between STX and ETX into RecData and sets RsStep
 * to 2, which the step methods poll. Calibration results build up in AdcCalib, are packed into
 * RomWrData and paraList, and go to an assembler-style source file, to EEPROM through the W
 * command, or to both. ReadCalibFile parses such a file back into fileRomData for display and
 * rewriting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace calib323_pc
{
    public partial class fmMain : Form
    {
        /// <summary>
        /// Appended to the window title in fmMain_Load.
        /// </summary>
        private const string ProgVersion = "Ver1.10";

        // COMポート番号　ファイル名
        private const string ComNumFile = "\\com_num.ini";

        //ASCII 制御コード
        private const string STX = "\x02";  //IMP.01
        /// <summary>
        /// Every outgoing command is STX + text + ETX, and the receive handler keeps only the
        /// characters between an STX and the next ETX.
        /// </summary>
        private const string ETX = "\x03";  //IMP.01
        private const string EOT = "\x04";  //IMP.01
        private const string ENQ = "\x05";
        /// <summary>
        /// EnqCmdProc compares only the first character of the ENQ reply with this value.
        /// </summary>
        private const string ACK = "\x10";
        private const string NAK = "\x15";

        //ファイル読み込み関連
        private const string INIT_FNAME = "CAT323_calib.src";
        /// <summary>
        /// Label line written after .ORG in the output file; the parser does not check it.
        /// </summary>
        private const string TABLE_NAME1 = "__CAT323_CALIB_";

        //モード ID
        private const int NON_ID = 0;
        /// <summary>
        /// Values of cmdMode; timer1_Tick chooses the step method from them, and NON_ID means idle
        /// and ready for a new command.
        /// </summary>
        private const int ENQ_ID = 1;
        private const int P_ID = 2;
        private const int C_ID = 3;
        private const int D_ID = 4;
        private const int F_ID = 5;
        private const int G_ID = 6;
        private const int R_ID = 7;
        private const int W_ID = 8;
        private const int E_ID = 9;
        private const int FREAD_ID = 10;

        /// <summary>
        /// Default zero-scale and full-scale register values, used until a channel is calibrated
        /// and restored whenever its settings change.
        /// </summary>
        private const int CH_ZS_DFLT = 0x800000;
        private const int CH_FS_DFLT = 0x200000;
        /// <summary>
        /// Not referenced by the members of this class.
        /// </summary>
        private const int NON_DATA = 0xffffff;

        /// <summary>
        /// Values of calibSel; each one picks the command letters used by CcmdProc and DcmdProc and
        /// the field that receives the result.
        /// </summary>
        private const int ZS_SELF_CALIB = 1;
        private const int ZS_SYSTEM_CALIB = 2;
        private const int FS_SYSTEM_CALIB = 3;

        /// <summary>
        /// Combo-box index for the default range (the ±10.24V entry in cmbRangeList); the matching
        /// device range index is 4, which InitPara sets separately.
        /// </summary>
        private const int RANGE_DFLT = 5;
        /// <summary>
        /// Number of valid device range indexes (0 to 5); DispRomData shows "---" for larger
        /// values, and SetChParaTmp rejects them.
        /// </summary>
        private const int rangeIDX_MAX = 6;
        /// <summary>
        /// Number of FW choices; index i stands for FW value i + 2, so the valid FW values run from
        /// 2 to 127.
        /// </summary>
        private const int fwIDX_MAX = 126;

        #region 変数・配列の設定　---

        Encoding ascii = Encoding.ASCII;
        Encoding uni = Encoding.Unicode;
        /// <summary>
        /// Shift-JIS is used to decode serial bytes and to read and write the calibration and
        /// COM-number files.
        /// </summary>
        Encoding sjis = Encoding.GetEncoding("shift-jis");
        Encoding euc = Encoding.GetEncoding("euc-jp");
        Encoding utf8 = Encoding.UTF8;

        /// <summary>
        /// Four-hex-digit channel parameter codes, one per channel. GetChPara builds them, or
        /// rdFile_SetRomWrbuf copies them from a file; WcmdProc and WriteCalibData send or write
        /// them.
        /// </summary>
        string[] paraList = new string[8];
        /// <summary>
        /// Raw parameter codes from the last parsed file, kept as text so they can be written back
        /// unchanged.
        /// </summary>
        string[] fileRomPara = new string[8];

        //EEPROMデータ読出し表示ウインドウインスタンス
        fmDispRom fmDispRomInstance;
        //ファイル読出し表示ウインドウインスタンス
        fmDispFile fmDispFileInstance;

        //用紙出力選択ラジオボタン
        RadioButton[] rdoOutSel;
        //レンジ選択コンボボックス
        ComboBox[] cmbRange;
        //チョッピング選択コンボボックス
        ComboBox[] cmbChop;
        //FW選択コンボボックス
        ComboBox[] cmbFw;
        //ZS、FSラベル
        Label[] lblZsrCh, lblFsrCh;

        //モニタ・チョッピング選択コンボボックス
        ComboBox[] cmbChop_m;
        //モニタ・FW選択コンボボックス
        ComboBox[] cmbFw_m;
        //ADCモニタデータラベル
        Label[] lblAdcCh;

        //フォーマット選択ラジオボタン
        RadioButton[] rdoFormat;
        //分解能選択ラジオボタン
        RadioButton[] rdoBunkaino;

        // ***** 一時使用 *****
        string[] chopList = { "ディセーブル", "イネーブル" };
        /// <summary>
        /// Filled in fmMain_Load with right-aligned three-character strings "  2" to "127", the
        /// same padding that the P and F commands use.
        /// </summary>
        string[] fwList = new string[fwIDX_MAX];
        /// <summary>
        /// Combo-box order of the ranges. The device uses a different order (RangeList), so the two
        /// tables below convert between them.
        /// </summary>
        string[] cmbRangeList = { "0～+2.56V", "0～+5.12V", "0～+10.24V", "±2.56V", "±5.12V", "±10.24V" };
        //上記リストとレンジリスト、addrListのIndexの対応（表示PGはレンジ順で判定しているため）
        string[] RangeList = { "±5.12V", "0～+5.12V", "±2.56V", "0～+2.56V", "±10.24V", "0～+10.24V" };
        /// <summary>
        /// Converts a device range index to a combo index. For example, device index 4 (±10.24V)
        /// gives combo index 5, the same entry in cmbRangeList.
        /// </summary>
        int[] back_to_cmbRange = { 4, 1, 3, 0, 5, 2 };
        /// <summary>
        /// Converts a combo index to a device range index. For example, combo 0 ("0～+2.56V") gives
        /// 3, and RangeList[3] is "0～+2.56V". Even device indexes are the ± ranges, which
        /// ConvSignData and ConvVoltData detect with the low bit.
        /// </summary>
        int[] cmb_to_rangeIdx = { 3, 1, 5, 2, 0, 4 };
        /// <summary>
        /// Full-scale voltage for each device range index, in RangeList order, used by
        /// ConvVoltData.
        /// </summary>
        double[] volt_fs = { 5.12, 5.12, 2.56, 2.56, 10.24, 10.24 };
        // ********************

        //EEPROMアドレスリスト
        internal string[] addrList = new string[32];
        //EEPROM 操作用　退避
        internal int romAdr_bk = 0;
        //ファイルROM　退避
        internal int fileRom_bk = 0;
        //モード
        internal int cmdMode = NON_ID;
        /// <summary>
        /// Step inside the current mode: 0 sends the command and 1 waits for the reply (EcmdProc
        /// also has a step 2). Every mode change resets it to 0.
        /// </summary>
        internal int cmdModesub = 0;
        //送信命令文字列
        string EnqCmd = STX + ENQ + ETX;
        //キャリブデータ 管理構造体　配列
        AdcType[] AdcCalib = new AdcType[1];
        /// <summary>
        /// Staging buffer for one EEPROM block or file write, filled by Calib_SetRomWrbuf or
        /// rdFile_SetRomWrbuf.
        /// </summary>
        RomDataType[] RomWrData = new RomDataType[1];
        /// <summary>
        /// One read buffer per EEPROM slot, indexed by romAdr_bk, filled by RcmdProc.
        /// </summary>
        RomDataType[] RomRdData = new RomDataType[32];
        /// <summary>
        /// Result of the last successful ReadCalibFile.
        /// </summary>
        RomDataType[] fileRomData = new RomDataType[1];
        //モニタ設定
        MonType AdcMon;
        /// <summary>
        /// When 1, a successful P reply moves on to the C command instead of going idle; it is
        /// cleared once it has been used.
        /// </summary>
        int calibRsv = 0;
        /// <summary>
        /// Which calibration runs next, one of the ZS_/FS_ constants above.
        /// </summary>
        int calibSel = 0;
        /// <summary>
        /// Channel number (0 to 7) that the P, C and D commands address; it is sent as one hex
        /// digit.
        /// </summary>
        int calibCh = 0;
        //フリースキャンモード
        int freeMode = 0;
        //Gコマンド実行離脱フラグ
        int gcmdCancel = 0;
        // bus割り込み回数保管
        int irq_num = 0;

        /// <summary>
        /// Last converted monitor value per channel, written by GcmdProc.
        /// </summary>
        int[] convData = new int[8];

        //ファイル検索用
        string AppPath = Application.StartupPath;

        //COMポート関連
        int comNum;
        string comName;
        byte[] comByteData;
        /// <summary>
        /// 1 while serialPort1 is open. CheckSerialOpen and the close paths test it.
        /// </summary>
        int comOpenFlag = 0;
        /// <summary>
        /// Set after the user picks a port that opens without error, so FormClosing saves the new
        /// number to com_num.ini.
        /// </summary>
        int comChangeFlag = 0;
        /// <summary>
        /// Set by SerialOpen when Open throws. fmMain_Shown reports it, and FormClosing then skips
        /// saving the port number.
        /// </summary>
        int comPortError = 0;
        /// <summary>
        /// Payload of the last frame, without STX and ETX. It builds up across several DataReceived
        /// events until ETX arrives.
        /// </summary>
        string RecData = "";

        MySerialPort serialPort1 = new MySerialPort();
        #endregion

        /// <summary>
        /// Only builds the designer controls; the channel arrays and device state are set up later
        /// in fmMain_Load.
        /// </summary>
        public fmMain()
        {
            InitializeComponent();
        }

        #region IMP.01 ***** プログラム起動時の処理 *****

        /// <summary>
        /// Groups the per-channel controls into arrays, allocates the state arrays, fills every
        /// list, applies the defaults through InitPara, opens the saved COM port and starts the 100
        /// ms command timer. InitPara must come after the arrays and lists exist, because it sets
        /// SelectedIndex on them.
        /// </summary>
        private void fmMain_Load(object sender, EventArgs e)
        {
            int i;
            string[] portName, bRate;
            int adrNum;

            //プログラムバージョン表記
            this.Text += "　" + ProgVersion;

            //配列リスト作成
            rdoOutSel = new RadioButton[2] { rdoOutSel0, rdoOutSel1 };
            // Index i of every array below is channel AIN i, so handlers can loop over channels
            // instead of naming each control.
            cmbRange = new ComboBox[8] { cmbRange0, cmbRange1, cmbRange2, cmbRange3, cmbRange4, cmbRange5, cmbRange6, cmbRange7 };
            cmbChop = new ComboBox[8] { cmbChop0, cmbChop1, cmbChop2, cmbChop3, cmbChop4, cmbChop5, cmbChop6, cmbChop7 };
            cmbFw = new ComboBox[8] { cmbFw0, cmbFw1, cmbFw2, cmbFw3, cmbFw4, cmbFw5, cmbFw6, cmbFw7 };
            lblZsrCh = new Label[8] { lblZsr0, lblZsr1, lblZsr2, lblZsr3, lblZsr4, lblZsr5, lblZsr6, lblZsr7 };
            lblFsrCh = new Label[8] { lblFsr0, lblFsr1, lblFsr2, lblFsr3, lblFsr4, lblFsr5, lblFsr6, lblFsr7 };
            cmbChop_m = new ComboBox[8] { cmbChop0_m, cmbChop1_m, cmbChop2_m, cmbChop3_m, cmbChop4_m, cmbChop5_m, cmbChop6_m, cmbChop7_m };
            cmbFw_m = new ComboBox[8] { cmbFw0_m, cmbFw1_m, cmbFw2_m, cmbFw3_m, cmbFw4_m, cmbFw5_m, cmbFw6_m, cmbFw7_m };
            lblAdcCh = new Label[8] { lblAdc0, lblAdc1, lblAdc2, lblAdc3, lblAdc4, lblAdc5, lblAdc6, lblAdc7 };
            rdoFormat = new RadioButton[3] { rdoFormat0, rdoFormat1, rdoFormat2 };
            rdoBunkaino = new RadioButton[9] { rdoBunkaino0, rdoBunkaino1, rdoBunkaino2, rdoBunkaino3, rdoBunkaino4, rdoBunkaino5, rdoBunkaino6, rdoBunkaino7, rdoBunkaino8 };

            //構造体配列・配列初期化
            AdcCalib[0].chk = new bool[8];
            // Each state array gets eight slots, one per channel, before InitPara writes to them.
            AdcCalib[0].rangeIdx = new int[8];
            AdcCalib[0].chopIdx = new int[8];
            AdcCalib[0].fwIdx = new int[8];
            AdcCalib[0].Zsr = new int[8];
            AdcCalib[0].Fsr = new int[8];
            AdcCalib[0].zsEnd = new int[8];
            AdcCalib[0].fsEnd = new int[8];

            AdcMon.chopIdx = new int[8];
            AdcMon.fwIdx = new int[8];

            RomWrData[0].chk = new bool[8];
            RomWrData[0].calib = new int[8];
            RomWrData[0].rangeIdx = new int[8];
            RomWrData[0].chopIdx = new int[8];
            RomWrData[0].fwIdx = new int[8];
            RomWrData[0].Zs = new int[8];
            RomWrData[0].Fs = new int[8];

            // 32 read buffers, one for each EEPROM address listed in cmbRomAddr.
            for (i = 0; i < 32; i++)
            {
                RomRdData[i].chk = new bool[8];
                RomRdData[i].calib = new int[8];
                RomRdData[i].rangeIdx = new int[8];
                RomRdData[i].chopIdx = new int[8];
                RomRdData[i].fwIdx = new int[8];
                RomRdData[i].Zs = new int[8];
                RomRdData[i].Fs = new int[8];
            }

            fileRomData[0].chk = new bool[8];
            fileRomData[0].calib = new int[8];
            fileRomData[0].rangeIdx = new int[8];
            fileRomData[0].chopIdx = new int[8];
            fileRomData[0].fwIdx = new int[8];
            fileRomData[0].Zs = new int[8];
            fileRomData[0].Fs = new int[8];

            // Index i holds FW value i + 2, so index 0 is "  2" and index 125 is "127".
            for (i = 0; i < fwList.Length; i++) {
                fwList[i] = (i + 2).ToString().PadLeft(3);
            }

            //コンボボックス初期化
            for (i = 0; i < 8; i++)
            {
                cmbRange[i].Items.Clear();
                cmbRange[i].Items.AddRange(cmbRangeList);
                cmbChop[i].Items.Clear();
                cmbChop[i].Items.AddRange(chopList);
                cmbFw[i].Items.Clear();
                cmbFw[i].Items.AddRange(fwList);

                cmbChop_m[i].Items.Clear();
                cmbChop_m[i].Items.AddRange(chopList);
                cmbFw_m[i].Items.Clear();
                cmbFw_m[i].Items.AddRange(fwList);
            }

            //CH番号選択コンボボックス初期化
            string[] chNo = new string[8];

            for (i = 0; i < 8; i++)
            {
                chNo[i] = "AIN" + i.ToString();
            }
            cmbChSystem.Items.Clear();
            cmbChSystem.Items.AddRange(chNo);
            cmbChSelf.Items.Clear();
            cmbChSelf.Items.AddRange(chNo);

            //EEPROM アドレス
            adrNum = 0;
            // Block addresses step by 0x80 and use three hex digits: index 0 is "000", index 1 is
            // "080" and index 31 is "F80". SearchAdrBlock divides by 0x80 to get back to the
            // index.
            for (i = 0; i < 32; i++)
            {
                addrList[i] = adrNum.ToString("X3");
                adrNum += 0x80;
            }
            cmbRomAddr.Items.Clear();
            cmbRomAddr.Items.AddRange(addrList);
            cmbRomAddr.SelectedIndex = 0;

            //キャリブレーションデータ初期化
            InitPara();

            //COMポートリスト
            portName = new string[32];
            // Offers COM1 to COM32, whatever ports exist.
            for (i = 0; i < portName.Length; i++)
            {
                portName[i] = "COM" + (i + 1).ToString();
            }
            cmbComPort.Items.Clear();
            cmbComPort.Items.AddRange(portName);

            //通信ボーレート
            bRate = new string[] { "19200", "38400", "57600", "115200" };
            cmbBrate.Items.Clear();
            cmbBrate.Items.AddRange(bRate);
            // Index 3 is "115200", which matches the baud rate set on serialPort1 below.
            cmbBrate.SelectedIndex = 3;

            //バレットコンボボックス SelectionChange ハンドラ登録
            for (i = 0; i < 8; i++)
            {
                // All eight combos of a kind share one handler, and the handler finds the channel
                // by checking which combo has focus.
                cmbRange[i].SelectionChangeCommitted += new EventHandler(cmbRange_SelectionChangeCommitted);
                cmbChop[i].SelectionChangeCommitted += new EventHandler(cmbChop_SelectionChangeCommitted);
                cmbFw[i].SelectionChangeCommitted += new EventHandler(cmbFw_SelectionChangeCommitted);

                cmbChop_m[i].SelectionChangeCommitted += new EventHandler(cmbChop_m_SelectionChangeCommitted);
                cmbFw_m[i].SelectionChangeCommitted += new EventHandler(cmbFw_m_SelectionChangeCommitted);
            }

            //シリアルポート設定
            serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);
            // 115200 baud, 8 data bits, no parity, one stop bit; cmbBrate can change the baud rate
            // later.
            serialPort1.BaudRate = 115200;
            serialPort1.DataBits = 8;
            serialPort1.Parity = System.IO.Ports.Parity.None;
            serialPort1.StopBits = System.IO.Ports.StopBits.One;
            // Raises DTR and RTS while the port is open; flow control is off.
            serialPort1.DtrEnable = true;
            serialPort1.RtsEnable = true;
            serialPort1.Handshake = System.IO.Ports.Handshake.None;

            //COMポート番号取得処理
            comNum = ReadComNum();

            //COMポート番号表示＆COMポートオープン
            comName = "COM" + comNum.ToString();
            // ReadComNum returns 0 on any failure, which gives "COM0". That open fails,
            // comPortError becomes 1, and fmMain_Shown asks the user to choose a port.
            cmbComPort.Text = comName;
            SerialOpen();

            //マイクリオ通信タイマー
            timer1.Interval = 100;
            // Every 100 ms tick advances the command state machine by one step, so the five-tick
            // reply timeouts come to about half a second.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Shows the port error only after the form is visible, since fmMain_Load has already
        /// recorded it in comPortError.
        /// </summary>
        private void fmMain_Shown(object sender, EventArgs e)
        {
            if (comPortError == 1) {
                msgText = "COMポート番号を設定して下さい。";
                MessageBox.Show(msgText, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancels the close unless the user confirms. On Yes it closes the port, and it writes
        /// com_num.ini only when the user changed the port and the new port opened.
        /// </summary>
        private void fmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            msgText = "プログラムを終了します。\r\n";
            msgText += "よろしいですか？";
            var result = MessageBox.Show(msgText, "警告・確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes) {
                if (comOpenFlag == 1) {
                    serialPort1.Close();
                }
                if (comChangeFlag == 1 & comPortError == 0) {
                    WriteComNum();
                }
            } else {
                e.Cancel = true;
            }
        }
        #endregion

        #region IMP.01 ***** [終了] ボタン ───
        private void btnEndProg_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region IMP.01 ***** パラメータの初期化 *****
        /// <summary>
        /// Resets every channel to defaults: calibration enabled, chopping on, FW 17, range
        /// ±10.24V, default ZS/FS values, and no calibration done. Display labels are cleared. The
        /// output choice becomes file plus EEPROM, the monitor format HEX and the resolution the
        /// fifth choice (16bit). Nothing is sent to the device here.
        /// </summary>
        private void InitPara()
        {
            int i;

            //用紙出力のデフォルトをファイルとEEPROMに
            rdoOutSel[1].Checked = true;

            //モニタフォーマットのデフォルトをHEXに
            rdoFormat[1].Checked = true;

            //分解能のデフォルトを16bitに
            rdoBunkaino[4].Checked = true;
            
            //フラグ初期設定
            AdcCalib[0].Ava = 1;

            //表示初期化
            for (i = 0; i < 8; i++)
            {
                // Every channel starts as used, so CalibEndCheck counts all eight until they are
                // calibrated.
                AdcCalib[0].chk[i] = true;
                cmbChop[i].SelectedIndex = 1;
                AdcCalib[0].chopIdx[i] = 1;
                cmbChop_m[i].SelectedIndex = 1;
                AdcMon.chopIdx[i] = 1;
                // Index 15 is FW 15 + 2 = 17 in fwList.
                cmbFw[i].SelectedIndex = 15;
                AdcCalib[0].fwIdx[i] = 15;
                cmbFw_m[i].SelectedIndex = 15;
                AdcMon.fwIdx[i] = 15;
                // The combo takes combo index 5 while the device index is 4; back_to_cmbRange[4]
                // is 5, so the two stay in step.
                cmbRange[i].SelectedIndex = RANGE_DFLT;
                AdcCalib[0].rangeIdx[i] = 4;

                AdcCalib[0].Zsr[i] = CH_ZS_DFLT;
                AdcCalib[0].Fsr[i] = CH_FS_DFLT;
                // Calib code 2 means neither ZS nor FS is done; Calib_SetRomWrbuf uses 0 for FS
                // done and 1 for ZS only.
                RomWrData[0].calib[i] = 2;
                RomWrData[0].Zs[i] = CH_ZS_DFLT;
                RomWrData[0].Fs[i] = CH_FS_DFLT;

                lblAdcCh[i].Text = "";
                lblZsrCh[i].Text = "";
                lblFsrCh[i].Text = "";

                AdcCalib[0].zsEnd[i] = 0;
                AdcCalib[0].fsEnd[i] = 0;
            }
            AdcCalib[0].selfZsr = CH_ZS_DFLT;
            lblAdcZsr.Text = "";
            cmbChSystem.SelectedIndex = 0;
            cmbChSelf.SelectedIndex = 0;

            DispIntNum();
        }
        #endregion

        #region テキストファイル書出し関数 ───
        /// <summary>
        /// Overwrites path with text in Shift-JIS. It returns the text length in characters on
        /// success, or 0 if the file cannot be opened or written.
        /// </summary>
        private int WriteTextFile(string path, string text)
        {
            const int Err = 0;
            System.IO.StreamWriter sw;
            int len = text.Length;

            try
            {
                sw = new System.IO.StreamWriter(path, false, sjis);
            }
            catch (Exception)
            {
                return Err;
            }
            try
            {
                sw.Write(text);
            }
            catch (Exception)
            {
                sw.Close();
                return Err;
            }
            sw.Close();

            return len;
        }
        #endregion

        #region COMポート番号　読み書き処理関数

        /// <summary>
        /// Reads the whole com_num.ini as text and parses it as the port number. A missing file, an
        /// open error or a parse error all return 0, which fmMain_Load turns into the unopenable
        /// "COM0".
        /// </summary>
        private int ReadComNum()
        {
            const int Err = 0;
            int comNum = 0; //com_num.iniファイルに番号がなくてもエラーにならないように、1ではなく0を返しておく。
            System.IO.FileStream fs;
            System.IO.StreamReader sr;
            string path = AppPath + ComNumFile;

            if (!System.IO.File.Exists(path))  //ファイルの有無を確認
            {
                return Err;
            }

            //ファイルのオープン
            try
            {
                fs = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                sr = new System.IO.StreamReader(fs, sjis);
            }
            catch (Exception)
            {
                return Err;
            }

            // ファイルを読み込む
            try
            {
                // Sizes the buffer from the byte length of the file; for plain digits this equals
                // the character count.
                Int32 sz = System.Convert.ToInt32(fs.Length);
                char[] data = new char[sz + 1];
                sr.ReadBlock(data, 0, sz);

                string textData = new string(data);
                comNum = int.Parse(textData);
            }
            catch (Exception)
            {
                sr.Close();
                fs.Close();
                return Err;
            }
            sr.Close();
            fs.Close();

            return comNum;
        }

        /// <summary>
        /// Saves comNum as decimal text followed by CRLF. It returns 0 on failure and the port
        /// number otherwise.
        /// </summary>
        private int WriteComNum()
        {
            const int Err = 0;
            string path = AppPath + ComNumFile;
            string text = comNum.ToString();

            if (WriteTextFile(path, text + "\r\n") == Err)
                return Err;
            else
                return comNum;
        }
        #endregion

        #region IMP.01 ***** シリアル通信関連関数 *****

        /// <summary>
        /// Closes any open port, then opens comName and updates both status labels. On failure it
        /// sets comPortError and leaves the exception text in msgText for the caller to show.
        /// </summary>
        private void SerialOpen()
        {
            if (comOpenFlag == 1)
            {
                serialPort1.Close();
            }

            serialPort1.PortName = comName;
            statusLabel1.Text = comName;
            comPortError = 0;
            try
            {
                serialPort1.Open();
            }
            catch (Exception ex)
            {
                comPortError = 1;
                msgText = ex.Message;
            }
            if (comPortError == 0)
            {
                comOpenFlag = 1;
                statusLabel2.Text = "接続中";
            }
            else
            {
                comOpenFlag = 0;
                statusLabel2.Text = "接続できません！！";
            }
        }

        /// <summary>
        /// Returns 1 when the port is open. Otherwise it shows an error box and returns 0, so every
        /// button handler checks this first.
        /// </summary>
        private int CheckSerialOpen()
        {
            const int Err = 0;
            int ret = 1;

            if (comOpenFlag == 0)
            {
                msgText = "有効なCOMポートを選択して下さい。";
                MessageBox.Show(msgText, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ret = Err;
            }

            return ret;
        }

        /// <summary>
        /// Errors are shown in a box and not passed on, so the step methods still wait and then
        /// time out through ComResErr.
        /// </summary>
        private void SerialOut(string sdata)
        {
            try
            {
                serialPort1.Write(sdata);
            }
            catch (Exception ex)
            {
                msgText = ex.Message;
                MessageBox.Show(msgText, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ***** IMP.01 受信関連処理 *****
        int RsStep;
        /// <summary>
        /// RsStep is the receive state shared with the step methods: 0 waits for STX, 1 collects
        /// characters up to ETX, and 2 means a frame is complete. Each command sets it back to 0
        /// just before sending.
        /// </summary>
        int recByteCount;

        /// <summary>
        /// Raised by SerialPort on its own event thread. It reads the pending bytes, decodes them
        /// as Shift-JIS and feeds them one at a time to the RsStep state machine, so a frame split
        /// over several events is still put together in RecData.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            int stxPs = 0;
            int readSz;

            readSz = serialPort1.BytesToRead;
            if (readSz == 0)
                return;

            //
            //受信
            //
            byte[] dataBuf = new byte[readSz];
            serialPort1.Read(dataBuf, 0, readSz);

            //
            //受信データ処理 
            //
            //      <処理内容>
            //      データの先頭にSTXが出現したら、受信分類を始める
            //      データの最後にETXが出現したら、comByteData に受信データを格納して、RsStep を２にする。
            //

            //データ変換
            string recData = sjis.GetString(dataBuf);

            //一連の文字をループで回しながら処理する
            for (int i = 0; i <= readSz - 1; i++)
            {
                // Once RsStep is 2, the remaining characters are ignored until the next command
                // resets it, so replies that arrive late are not mixed into RecData.
                switch (RsStep)
                {
                    case 0: //待つ
                        // The search runs over the whole chunk, and the loop below skips to the
                        // STX it finds.
                        stxPs = recData.IndexOf(STX);
                        if (stxPs >= 0)
                        {
                            recByteCount = 0;
                            RsStep = 1;
                            RecData = "";
                            // The loop increment then moves to the first character after STX, so
                            // STX itself never reaches RecData.
                            i = stxPs;
                        }
                        break;

                    case 1: //受信保存
                        char r = recData[i];
                        // ETX ends the frame. comByteData receives the payload bytes, but the step
                        // methods compare RecData.
                        if (r.ToString() == ETX) {
                            RsStep = 2;

                            //データ格納
                            comByteData = sjis.GetBytes(RecData);
                        } else {
                            recByteCount++;
                            RecData += r;
                        }
                        break;

                    case 2:
                        break;
                }
            }
        }
        #endregion

        #region IMP.01 ***** COMポート、ボーレート セレクトチェンジイベント処理 *****

        /// <summary>
        /// Shared text buffer for message boxes; SerialOpen also uses it to pass the exception text
        /// to cmbComPort_SelectionChangeCommitted.
        /// </summary>
        string msgText;

        /// <summary>
        /// Re-selecting the current port does nothing. While free scan runs, the change is refused
        /// and the combo is put back. Otherwise the number after "COM" is parsed and the port is
        /// reopened; if it opens, the choice is marked to be saved on exit.
        /// </summary>
        private void cmbComPort_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbComPort.SelectedItem.ToString() == comName)
            {
                return;
            }
            if (cmdMode == G_ID)
            {
                MesStopFscan();
                cmbComPort.Text = comName;
            }
            else
            {
                comName = cmbComPort.SelectedItem.ToString();
                string numText = comName.Replace("COM", "");
                // Safe to parse because every list entry is "COM" followed by a number from 1 to
                // 32.
                comNum = int.Parse(numText);
                SerialOpen();
                if (comPortError == 0)
                {
                    comChangeFlag = 1;
                }
                else
                {
                    MessageBox.Show(msgText, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            
        }
        /// <summary>
        /// Applies the chosen rate straight to serialPort1. While free scan runs, it refuses and
        /// shows the current rate again.
        /// </summary>
        private void cmbBrate_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string strBRate;
            if (cmdMode == G_ID)
            {
                MesStopFscan();
                cmbBrate.Text = serialPort1.BaudRate.ToString();
            }
            else
            {
                strBRate = cmbBrate.SelectedItem.ToString();
                serialPort1.BaudRate = int.Parse(strBRate);
            }
        }

        /// <summary>
        /// Common refusal message for actions that cannot run during free scan.
        /// </summary>
        private void MesStopFscan()
        {
            msgText = "フリースキャン実行中は処理できません。\r\n\r\n";
            msgText += "フリースキャンを停止して下さい。";
            MessageBox.Show(msgText, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region IMP.01 ***** モード判定 *****
        /// <summary>
        /// Asks a running free scan to stop and waits for it. It sets gcmdCancel, then pumps
        /// messages so timer1 keeps ticking, until cmdMode becomes NON_ID (returns 0) or one second
        /// passes (returns -1). It returns 0 at once when no free scan is running. Callers go on
        /// only when 0 comes back.
        /// </summary>
        private int StopFscanMode()
        {
            DateTime timeover = DateTime.Now;
            int ret;
            int resetCmdCnt = 0;

            if (cmdMode != G_ID) {
                return 0;
            }

            gcmdCancel = 1;
            do {
                resetCmdCnt++;

                // DoEvents lets timer1_Tick run inside this loop; without it the G and F replies
                // that end the scan could never be handled.
                Application.DoEvents();
                if (cmdMode == NON_ID) {
                    ret = 0;
                    break;
                }

                // Stopping needs a G reply, then an F send and its reply. At 100 ms per tick this
                // normally fits in one second; if it does not, the scan goes on and the caller
                // backs out.
                if (timeover.AddMilliseconds(1000) <= DateTime.Now) {
                    ret = -1;
                    break;
                }

                //スリープ追加
                Thread.Sleep(1);

            } while (true);

            return ret;
        }

        /// <summary>
        /// The only place where commands are sent. Every tick runs one step of the method for the
        /// current cmdMode, and NON_ID does nothing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //状態判定 ENQの後、RESIDが返ってきててから、コマンド処理へ
            switch (cmdMode)
            {
                case NON_ID:
                    break;
                case ENQ_ID:
                    EnqCmdProc();
                    break;
                case P_ID:
                    PcmdProc();
                    break;
                case C_ID:
                    CcmdProc();
                    break;
                case D_ID:
                    DcmdProc();
                    break;
                case F_ID:
                    FcmdProc();
                    break;
                case G_ID:
                    GcmdProc();
                    break;
                case R_ID:
                    RcmdProc();
                    break;
                case W_ID:
                    WcmdProc();
                    break;
                case E_ID:
                    EcmdProc();
                    break;
                case FREAD_ID:
                    FreadProc();
                    break;
            }
        }

        #endregion

        #region IMP.01 ***** 各コマンドProc *****
        //通信応答チェック用
        int comResDelay;      // 通信応答判定用カウンタ

        // [その他コマンド]-[ENQコマンド]通信ポートチェック
        private void EnqCmdProc()
        {
            // Sends STX ENQ ETX and goes idle when the first reply character matches ACK; any
            // other reply or a timeout goes to ComResErr.
            char RecChar = '\0';

            switch (cmdModesub)
            {
                case 0:
                    RsStep = 0;
                    // Step 1 counts this down once per tick; if no frame arrives, the fifth tick
                    // after sending, about 500 ms later, raises ComResErr.
                    comResDelay = 5;
                    SerialOut(EnqCmd);
                    cmdModesub++;
                    break;
                case 1:
                    if (RsStep == 2) {  // 受信完了
                        //受信データ読み出し
                        RecChar = RecData[0];

                        //応答判定
                        if (RecChar.ToString() == ACK) {
                            //終了
                            cmdMode = NON_ID;
                            cmdModesub = 0;
                        } else {
                            ComResErr();
                        }
                    } else {
                        //タイムアウト判定
                        comResDelay--;
                        if (comResDelay == 0) ComResErr();
                    }
                    break;
            }
        }
        
        string Pcmd;
        string Pres;
        /// <summary>
        /// Sends the settings of channel calibCh to the device and waits for "P&lt;ch&gt;:O". If
        /// calibRsv is set, it moves on to the C command; otherwise it goes idle.
        /// </summary>
        private void PcmdProc()
        {
            switch (cmdModesub)
            {
                case 0:
                    //コマンド作成
                    string ch = calibCh.ToString("X");
                    // The frame is STX, "P", hex channel, ":", the chop digit, FW padded to three
                    // characters, the range index and ETX. Channel 0 with chopping on, fwIdx 15
                    // and range 4 gives STX + "P0:1 174" + ETX.
                    Pcmd = STX + "P" + ch + ":";
                    Pcmd += AdcCalib[0].chopIdx[calibCh].ToString();
                    int fw = AdcCalib[0].fwIdx[calibCh] + 2;
                    Pcmd += fw.ToString().PadLeft(3);
                    Pcmd += AdcCalib[0].rangeIdx[calibCh].ToString();
                    Pcmd += ETX;

                    // The expected reply repeats the command letter and channel and ends in "O".
                    Pres = "P" + ch + ":O";

                    comByteData = sjis.GetBytes(Pcmd);

                    //受信停止（準備）
                    RsStep = 0;
                    // RsStep is reset before sending, so a reply that was already complete cannot
                    // be mistaken for this one.
                    comResDelay = 5;

                    //内部データの設定が終わった。ボードに送る。
                    SerialOut(Pcmd);
                    cmdModesub++;
                    break;
                case 1:
                    //受信待
                    if (RsStep == 2) {    // 受信完了
                        //応答判定
                        if (RecData == Pres) {

                            // Button-started calibrations set calibRsv and move on to C;
                            // ChangePara leaves it unset, so a settings change stops after P.
                            if (calibRsv == 1) {
                                cmdMode = C_ID;
                                calibRsv = 0;
                            } else {
                                cmdMode = NON_ID;
                            }
                            cmdModesub = 0;
                        } else {
                            ComResErr();
                        }
                    } else {
                        //タイムアウト判定
                        comResDelay--;
                        if (comResDelay == 0) ComResErr();
                    }
                    break;
            }
        }

        string Ccmd;
        string Cres;
        /// <summary>
        /// Starts the selected calibration on calibCh: "B&lt;ch&gt;:Z" for self ZS, "C&lt;ch&gt;:Z"
        /// for system ZS and "C&lt;ch&gt;:F" for system FS. An "O" reply moves on to DcmdProc to
        /// fetch the result.
        /// </summary>
        private void CcmdProc()
        {
            string ch;

            switch (cmdModesub)
            {
                case 0:
                    ch = calibCh.ToString("X");
                    switch (calibSel)
                    {
                        case ZS_SELF_CALIB:
                            Ccmd = STX + "B" + ch + ":Z" + ETX;
                            Cres = "B" + ch + ":O";
                            break;
                        case ZS_SYSTEM_CALIB:
                            Ccmd = STX + "C" + ch + ":Z" + ETX;
                            Cres = "C" + ch + ":O";
                            break;
                        case FS_SYSTEM_CALIB:
                            Ccmd = STX + "C" + ch + ":F" + ETX;
                            Cres = "C" + ch + ":O";
                            break;
                    }

                    comByteData = sjis.GetBytes(Ccmd);

                    //受信停止（準備）
                    RsStep = 0;
                    comResDelay = 5;

                    //内部データの設定が終わった。ボードに送る。
                    SerialOut(Ccmd);
                    cmdModesub++;
                    break;
                case 1:

                    //受信待
                    if (RsStep == 2) {    // 受信完了
                        if (RecData == Cres) {
                            cmdMode = D_ID;
                            cmdModesub = 0;
                        } else {
                            ComResErr();
                        }
                    } else {
                        //タイムアウト判定
                        comResDelay--;
                        if (comResDelay == 0) ComResErr();
                    }
                    break;
            }
        }

        string Dcmd;
        string Dres;
        /// <summary>
        /// Fetches the calibration result with "S&lt;ch&gt;:Z", "D&lt;ch&gt;:Z" or "D&lt;ch&gt;:F".
        /// The reply is the four-character status followed by the register value in hex, which is
        /// shown and stored by calibration type.
        /// </summary>
        private void DcmdProc()
        {
            string msg;
            string resData;
            string ch;
            int calibDdata;

            switch (cmdModesub)
            {
                case 0:
                    ch = calibCh.ToString("X");
                    switch (calibSel)
                    {
                        case ZS_SELF_CALIB:
                            Dcmd = STX + "S" + ch + ":Z" + ETX;
                            Dres = "S" + ch + ":O";
                            break;
                        case ZS_SYSTEM_CALIB:
                            Dcmd = STX + "D" + ch + ":Z" + ETX;
                            Dres = "D" + ch + ":O";
                            break;
                        case FS_SYSTEM_CALIB:
                            Dcmd = STX + "D" + ch + ":F" + ETX;
                            Dres = "D" + ch + ":O";
                            break;
                    }

                    comByteData = sjis.GetBytes(Dcmd);

                    //受信停止（準備）
                    RsStep = 0;
                    comResDelay = 5;

                    //内部データの設定が終わった。ボードに送る。
                    SerialOut(Dcmd);
                    cmdModesub++;
                    break;

                case 1:
                    //受信待
                    if (RsStep == 2) {    // 受信完了
                        //受信データ読み出し
                        msg = RecData.Substring(0, 4);
                        // Only the first four characters are the status; the rest of RecData is
                        // the value.
                        if (msg == Dres) {
                            resData = RecData.Substring(4);
                            // The value text is parsed as hex; for example "800000" gives
                            // 0x800000.
                            calibDdata = Convert.ToInt32(resData, 16);
                            switch (calibSel) {
                                case ZS_SELF_CALIB:
                                    lblAdcZsr.Text = calibDdata.ToString("X");
                                    AdcCalib[0].selfZsr = calibDdata;
                                    break;
                                // A new ZS result also clears any earlier FS result for the
                                // channel, so FS must be run again after ZS, and btnChFs_Click
                                // requires zsEnd.
                                case ZS_SYSTEM_CALIB:
                                    AdcCalib[0].zsEnd[calibCh] = 1;
                                    lblZsrCh[calibCh].Text = calibDdata.ToString("X");
                                    AdcCalib[0].Zsr[calibCh] = calibDdata;
                                    AdcCalib[0].fsEnd[calibCh] = 0;
                                    lblFsrCh[calibCh].Text = "";
                                    AdcCalib[0].Fsr[calibCh] = CH_FS_DFLT;
                                    break;
                                case FS_SYSTEM_CALIB:
                                    AdcCalib[0].fsEnd[calibCh] = 1;
                                    lblFsrCh[calibCh].Text = calibDdata.ToString("X");
                                    AdcCalib[0].Fsr[calibCh] = calibDdata;
                                    break;
                            }

                            cmdMode = NON_ID;
                            cmdModesub = 0;
                        } else {
                            ComResErr();
                        }
                    } else {
                        //タイムアウト判定
                        comResDelay--;
                        if (comResDelay == 0) ComResErr();
                    }
                    break;
            } 
        }

        string Fcmd;
        string Fres;
        // [実行系コマンド]-[Fコマンド]フリースキャン	スタート
        private void FcmdProc()
        {
            int fw;

            switch (cmdModesub)
            {
                case 0:
                    // One method both starts and stops free scan, chosen by freeMode: 0 sends a
                    // start frame with the monitor settings, and 1 sends "F0:E". Both expect
                    // "F0:O".
                    string chkStr = "F0:";
                    Fres = "F0:O";
                    if (freeMode == 0) {
                        // The start frame is "F0:S" followed by eight groups of a chop digit and a
                        // three-character FW. With chopping on and FW 17 each group is "1 17", so
                        // the payload is 4 + 8 × 4 = 36 characters.
                        Fcmd = STX + chkStr + "S";
                        for (int i = 0; i < 8; i++) {
                            Fcmd += AdcMon.chopIdx[i].ToString();
                            fw = AdcMon.fwIdx[i] + 2;
                            Fcmd += fw.ToString().PadLeft(3);
                        }
                        Fcmd += ETX;
                    } else {
                        Fcmd = STX + chkStr + "E" + ETX;
                        Fres = "F0:O";
                    }

                    comByteData = sjis.GetBytes(Fcmd);

                    //受信停止（準備）
                    RsStep = 0;
                    comResDelay = 5;

                    //内部データの設定が終わった。ボードに送る。
                    SerialOut(Fcmd);
                    cmdModesub++;
                    break;
                case 1:
                    if (RsStep == 2) {    // 受信完了
                        if (RecData == Fres) {
                            // A start reply switches to G_ID and the button shows the stop text; a
                            // stop reply returns to idle with the start text.
                            if (freeMode == 0) {
                                freeMode = 1;
                                btnFreeScan.Text = "フリースキャン停止";
                                cmdMode = G_ID;
                            } else {
                                freeMode = 0;
                                btnFreeScan.Text = "フリースキャン開始";
                                cmdMode = NON_ID;
                            }
                            cmdModesub = 0;
                        }
                        else
                        {
                            ComResErr();
                        }
                    }
                    else
                    {                        //タイムアウト判定
                        comResDelay--;
                        if (comResDelay == 0) ComResErr();
                    }
                    break;
            }
        }

        string Gcmd;
        string Gres;
        int[] BkReadData = new int[8];

        private void GcmdProc()
        {

            string msg;
            string bk2;
            int ibuf;
            int readADC_CH;
            int stm;

            //Ｇコマンド実行前の分解能を取得
            stm = 0;
            // The resolution is read on every tick, so changing the radio button during a scan
            // takes effect on the next reply.
            for (int i = 0; i <= 8; i++) {
                if (rdoBunkaino[i].Checked) {
                    // Shift count that cuts the 22 data bits down to the chosen resolution: choice
                    // 0 (12bit) gives 10, choice 4 (16bit) gives 6 and choice 8 (20bit) gives 2.
                    stm = 0x0A - i;
                    break;
                }
            }

            switch (cmdModesub)
            {
                case 0:
                    RsStep = 0;
                    comResDelay = 5;

                    // Polls one set of eight conversions; after each good reply cmdModesub goes
                    // back to 0, so the scan repeats every two ticks until cancelled.
                    Gcmd = STX + "G0:" + ETX;
                    Gres = "G0:O";

                    comByteData = sjis.GetBytes(Gcmd);

                    //内部データの設定が終わった。ボードに送る。
                    SerialOut(Gcmd);
                    cmdModesub++;
                    break;
                case 1:
                    if (RsStep == 2) {
                        //受信データ読み出し
                        msg = RecData.Substring(0, 4);
                        // The second character of the reply carries a digit that goes into
                        // irq_num; DispIntNum shows it minus one.
                        bk2 = msg.Substring(1, 1);
                        irq_num = Convert.ToInt32(bk2);

                        // That character is replaced with "0" so the status compares equal to
                        // "G0:O"; for example "G3:O" gives irq_num 3 and then "G0:O".
                        msg = msg.Replace(bk2, "0");

                        if (msg == Gres) {
                            for (int i = 0; i < 8; i++) {

                                // Channel i takes six hex characters starting at 4 + 6i, so the
                                // full reply is 4 + 48 = 52 characters.
                                msg = RecData.Substring(4 + i * 6, 6);

                                //data取込
                                readADC_CH = Convert.ToInt32(msg, 16);

                                //上限・下限信号取得
                                int sign = 0;
                                int ovr = 0;
                                // Bit 23 is the sign flag and bit 22 the over-range flag; both are
                                // removed before scaling.
                                if ((readADC_CH & 0x0800000) != 0)
                                    sign = 1;
                                if ((readADC_CH & 0x0400000) != 0)
                                    ovr = 1;

                                //オーバーレンジ信号の正負、分解能ビットマスク
                                readADC_CH &= 0x03fffff;
                                // fs is the count at full scale for the chosen resolution: at
                                // 16bit it is (0x3FFFFF >> 6) + 1 = 65536.
                                ibuf = readADC_CH >> stm;
                                int fs = 0x3fffff >> stm;
                                fs += 1;

                                //IMP.01 デジタル信号のアナログ変換
                                if (rdoFormat[0].Checked || rdoFormat[2].Checked) {
                                    // The DEC and voltage formats both pass through ConvSignData;
                                    // voltage then scales the signed count.
                                    ibuf = ConvSignData(ibuf, sign, ovr, fs, i);

                                    //モニタ描画 電圧表示
                                    if (rdoFormat[2].Checked) {
                                        double val = ConvVoltData(ibuf, fs, i);
                                        lblAdcCh[i].Text = val.ToString("#0.0000");
                                    } else {
                                        lblAdcCh[i].Text = ibuf.ToString();
                                    }
                                //モニタ描画 16進数表示
                                } else {
                                    // HEX shows the shifted count, plus fs for a positive
                                    // over-range. It does not remove the bipolar offset.
                                    if (ovr == 1) {
                                        if (sign == 0) {
                                            ibuf += fs;
                                        }
                                    }
                                    lblAdcCh[i].Text = ibuf.ToString("X");
                                }

                                convData[i] = ibuf;
                            }

                            DispIntNum();

                            // A stop request is handled only after a full good reply; the next
                            // tick then sends the F stop frame because freeMode is still 1.
                            if (gcmdCancel != 0) {
                                gcmdCancel = 0;
                                cmdMode = F_ID;
                            }

                            cmdModesub = 0;

                        } else {
                            ComResErr();
                        }
                    } else {
                        //タイムアウト判定
                        comResDelay--;
                        if (comResDelay == 0) ComResErr();
                    }
                    break;
            }
        }

        // [IMP.01]2の補数をとるべきじゃないので、unipolarかbipolarか判別して2の補数を解除する処理
        int ConvSignData(int bin, int sign, int ovr, int fs, int ch) {
            // An even range index is a ± range, so the count is offset binary and fs/2 is
            // subtracted: at 16bit, 0x8000 becomes 0 and 0xFFFF becomes 32767. Over-range moves
            // the value one more full scale up or down depending on the sign flag. Unipolar ranges
            // only add fs for a positive over-range.
            if ((AdcCalib[0].rangeIdx[ch] & 0x01) == 0) {
                bin -= (fs / 2);

                if (ovr == 1) {
                    if (sign == 0) {
                        bin += fs;
                    } else {
                        bin -= fs;
                    }
                }

            } else {
                if (ovr == 1) {
                    if (sign == 0) {
                        bin += fs;
                    }
                }
            }

            return bin;
        }
        /// <summary>
        /// Scales a signed count to volts with volt_fs. ± ranges divide by half the full scale:
        /// 32767 × 5.12 / 32768 ≈ 5.1198 V on ±5.12V at 16bit. Unipolar ranges divide by the whole
        /// scale: 32768 × 5.12 / 65536 = 2.56 V on 0 to +5.12V.
        /// </summary>
        double ConvVoltData(int bind, int cnv_fs, int ch) {
            double volt;
            int fsIdx = AdcCalib[0].rangeIdx[ch];

            if ((AdcCalib[0].rangeIdx[ch] & 0x01) == 0) {
                volt = bind * volt_fs[fsIdx] / (cnv_fs / 2);

            } else {
                volt = bind * volt_fs[fsIdx] / cnv_fs;
            }

            return volt;
        }

        string Rcmd;
        string Rres;

        /// <summary>
        /// Reads the EEPROM block romAdr_bk into RomRdData and shows it in fmDispRomInstance, so
        /// that dialog must exist by the time the reply arrives.
        /// </summary>
        private void RcmdProc()
        {

            string msg;
            int i;
            int key, wkCal;

            switch (cmdModesub)
            {
                case 0:
                    RsStep = 0;
                    comResDelay = 5;

                    // The block is sent as its list index in two decimal digits, such as "R0:05",
                    // not as its hex address.
                    Rcmd = STX + "R0:" + romAdr_bk.ToString("D2");
                    Rres = "R0:O";
                    Rcmd += ETX;

                    comByteData = sjis.GetBytes(Rcmd);

                    SerialOut(Rcmd);
                    cmdModesub++;
                    break;

                case 1:
                    if (RsStep == 2) {
                        //受信データ読み出し
                        msg = RecData.Substring(0, 4);

                        if (msg == Rres) {
                            // After the four-character status, each channel takes 16 characters: a
                            // four-digit parameter code, then six-digit ZS and FS values, for a
                            // total of 4 + 8 × 16 = 132 characters.
                            key = 4;
                            for (i = 0; i < 8; i++)

                            {
                                msg = RecData.Substring(key, 4);
                                wkCal = Convert.ToInt32(msg, 16);
                                SetChPara(romAdr_bk, i, wkCal);

                                key += 4;
                                msg = RecData.Substring(key, 6);
                                wkCal = Convert.ToInt32(msg, 16);
                                RomRdData[romAdr_bk].Zs[i] = wkCal;

                                key += 6;
                                msg = RecData.Substring(key, 6);
                                wkCal = Convert.ToInt32(msg, 16);
                                RomRdData[romAdr_bk].Fs[i] = wkCal;

                                key += 6;
                            }

                            DispRomData(romAdr_bk);

                            cmdMode = NON_ID;
                            cmdModesub = 0;
                        } else {
                            ComResErr();
                        }
                    } else {
                        //タイムアウト判定
                        comResDelay--;
                        if (comResDelay <= 0) ComResErr();
                    }


                    break;
            }
        }

        string Wcmd;
        string Wres;
        /// <summary>
        /// Writes RomWrData and paraList to EEPROM block romAdr_bk with "W0:" + two-digit index +
        /// eight groups of code, ZS and FS, the same layout that RcmdProc reads. GetChPara or
        /// rdFile_SetRomWrbuf must have filled paraList first.
        /// </summary>
        private void WcmdProc()
        {
            string msg;

            switch (cmdModesub)
            {
                case 0:
                    RsStep = 0;
                    comResDelay = 5;

                    Wcmd = STX + "W0:" + romAdr_bk.ToString("D2");
                    Wres = "W0:O";

                    for (int i = 0; i < 8; i++) {
                        Wcmd += paraList[i];

                        Wcmd += RomWrData[0].Zs[i].ToString("X6");
                        Wcmd += RomWrData[0].Fs[i].ToString("X6");
                    }
                    Wcmd += ETX;

                    comByteData = sjis.GetBytes(Wcmd);

                    SerialOut(Wcmd);
                    cmdModesub++;
                    break;

                case 1:
                    if (RsStep == 2) {
                        //受信データ読み出し
                        msg = RecData.Substring(0, 4);

                        if (msg == Wres) {
                            // Blocks the UI thread for 15 ms after the write is acknowledged,
                            // before the mode becomes idle again.
                            System.Threading.Thread.Sleep(15);
                            cmdMode = NON_ID;
                            cmdModesub = 0;
                        } else {
                            ComResErr();
                        }
                    } else {
                        //タイムアウト判定
                        comResDelay--;
                        if (comResDelay == 0) ComResErr();
                    }

                    break;
            }
        }
        string Ecmd;
        string Eres;
        /// <summary>
        /// Sends "E0:". After the "O" reply, the next step blocks for 400 ms, then re-reads the
        /// block chosen in the open fmDispRomInstance by switching to R_ID, so the dialog shows the
        /// result.
        /// </summary>
        private void EcmdProc()
        {

            switch (cmdModesub)
            {
                case 0:
                    RsStep = 0;
                    comResDelay = 5;

                    Ecmd = STX + "E0:" + ETX;
                    Eres = "E0:O";

                    comByteData = sjis.GetBytes(Ecmd);

                    SerialOut(Ecmd);
                    cmdModesub++;
                    break;

                case 1:
                    if (RsStep == 2) {
                        if (RecData == Eres) {
                            cmdModesub++;
                        } else {
                            ComResErr();
                        }
                    } else {
                        //タイムアウト判定
                        comResDelay--;
                        if (comResDelay <= 0) ComResErr();
                    }
                    break;

                case 2:
                    System.Threading.Thread.Sleep(400);
                    romAdr_bk = fmDispRomInstance.cmbRomAddr.SelectedIndex;
                    
                    cmdMode = R_ID;
                    cmdModesub = 0;
                    break;
            }
        }

        /// <summary>
        /// Reads no reply: it waits about five ticks and then fills fmDispFileInstance. This runs
        /// while that dialog is open modally, and the instance is assigned before ShowDialog.
        /// </summary>
        private void FreadProc()
        {

            switch (cmdModesub) {
                case 0:
                    comResDelay = 5;
                    cmdModesub++;
                    break;
                case 1:
                    comResDelay--;
                    if (comResDelay <= 0) {
                        DispReadFileData();

                        cmdMode = NON_ID;
                        cmdModesub = 0;
                    }
                    break;
            }
        }

        // Romパラメータ設定保持
        private void GetChPara() {
            // Packs each channel of RomWrData into a 16-bit code: bits 15 to 14 hold the
            // calibration state (3 when the channel is unused), bits 10 to 8 the range, bit 7
            // chopping and bits 6 to 0 the FW value. For example, FS done, range 4, chopping on
            // and fwIdx 15 give 0x0400 | 0x80 | 17 = "0491"; the same channel unused gives "C491".
            int i, st;

            for (i = 0; i < 8; i++) {
                if (!RomWrData[0].chk[i]) {
                    st = 3;

                } else {
                    st = RomWrData[0].calib[i];
                }

                // Moves the two-bit state into bits 15 to 14 before the other fields are ORed in.
                st <<= 14;
                st |= (RomWrData[0].rangeIdx[i]) << 8;

                if (RomWrData[0].chopIdx[i] != 0) {
                    st |= 0x0080;
                }

                st |= (RomWrData[0].fwIdx[i] + 2);

                paraList[i] = st.ToString("X4");
            }
        }

        /// <summary>
        /// Unpacks a parameter code from an EEPROM read into RomRdData[bk], the reverse of
        /// GetChPara. Both state bits set means the channel is unused, and the raw state is still
        /// stored in calib.
        /// </summary>
        private void SetChPara(int bk, int ch, int st) {

            if ((st & 0xc000) == 0xc000) {
                RomRdData[bk].chk[ch] = false;
            } else {
                RomRdData[bk].chk[ch] = true;
            }

            RomRdData[bk].calib[ch] = (st & 0xc000) >> 14;
            RomRdData[bk].rangeIdx[ch] = (st & 0x700) >> 8;

            if ((st & 0x80) != 0) {
                RomRdData[bk].chopIdx[ch] = 1;
            } else {
                RomRdData[bk].chopIdx[ch] = 0;
            }

            RomRdData[bk].fwIdx[ch] = (st & 0x7f) - 2;

        }

        /// <summary>
        /// Copies the working calibration into the write buffer and derives each calibration code:
        /// 0 if FS is done, 1 if only ZS is done, 2 otherwise. Channels that were never calibrated
        /// keep their default ZS/FS values.
        /// </summary>
        private void Calib_SetRomWrbuf() {
            int ch;

            for (ch = 0; ch < 8; ch++) {
                RomWrData[0].chk[ch] = AdcCalib[0].chk[ch];
                if (AdcCalib[0].fsEnd[ch] != 0) {
                    RomWrData[0].calib[ch] = 0;
                } else if (AdcCalib[0].zsEnd[ch] != 0) {
                    RomWrData[0].calib[ch] = 1;
                } else {
                    RomWrData[0].calib[ch] = 2;
                }
                RomWrData[0].chopIdx[ch] = AdcCalib[0].chopIdx[ch];
                RomWrData[0].fwIdx[ch] = AdcCalib[0].fwIdx[ch];
                RomWrData[0].rangeIdx[ch] = AdcCalib[0].rangeIdx[ch];
                RomWrData[0].Zs[ch] = AdcCalib[0].Zsr[ch];
                RomWrData[0].Fs[ch] = AdcCalib[0].Fsr[ch];
            }
        }

        /// <summary>
        /// Loads the last parsed file into the write buffer, with its parameter codes unchanged,
        /// and targets the block from the file's .ORG, so a W command that follows writes exactly
        /// what the file holds.
        /// </summary>
        internal void rdFile_SetRomWrbuf() {
            int ch;

            romAdr_bk = fileRom_bk;
            for (ch = 0; ch < 8; ch++) {
                RomWrData[0].chk[ch] = fileRomData[0].chk[ch];
                RomWrData[0].calib[ch] = fileRomData[0].calib[ch];
                RomWrData[0].chopIdx[ch] = fileRomData[0].chopIdx[ch];
                RomWrData[0].fwIdx[ch] = fileRomData[0].fwIdx[ch];
                RomWrData[0].rangeIdx[ch] = fileRomData[0].rangeIdx[ch];
                RomWrData[0].Zs[ch] = fileRomData[0].Zs[ch];
                RomWrData[0].Fs[ch] = fileRomData[0].Fs[ch];

                paraList[ch] = fileRomPara[ch];
            }
        }

        // **** bus割り込み回数描画 ****
        private void DispIntNum() {
            // irq_num 0 shows "---"; any other value shows "IRQ" followed by the value minus one,
            // so 3 shows "IRQ2".
            if (irq_num != 0) {
                lblIrqNum.Text = "IRQ" + (irq_num - 1).ToString();
            } else {
                lblIrqNum.Text = "---";
            }

            return;
        }

        // **** EEPROM 表示バッファ描画 ****
        private void DispRomData(int bk) {
            // Fills the EEPROM dialog from RomRdData[bk]. FW and range values outside the tables
            // show "---", since data read from EEPROM is not checked.
            for (int i = 0; i < 8; i++) {
                fmDispRomInstance.chkCh[i].Checked = RomRdData[bk].chk[i];
                fmDispRomInstance.lblChopCh[i].Text = chopList[RomRdData[bk].chopIdx[i]];
                int fwIdx = RomRdData[bk].fwIdx[i];
                if (fwIdx < fwIDX_MAX) {
                    fmDispRomInstance.lblFwCh[i].Text = (fwIdx + 2).ToString().PadLeft(3);
                } else {
                    fmDispRomInstance.lblFwCh[i].Text = "---";
                }

                int rnIdx = RomRdData[bk].rangeIdx[i];
                if (rnIdx < rangeIDX_MAX) {
                    fmDispRomInstance.lblRangeCh[i].Text = RangeList[rnIdx];
                } else {
                    fmDispRomInstance.lblRangeCh[i].Text = "---";
                }

                // Calib code 0 shows ZS and FS in orange, 1 shows only ZS in orange, and any other
                // code greys both, marking which values come from a finished calibration.
                int cbIdx = RomRdData[bk].calib[i];
                Color zsCol, fsCol;
                switch (cbIdx) {
                    case 0:
                        zsCol = Color.Orange;
                        fsCol = Color.Orange;
                        break;
                    case 1:
                        zsCol = Color.Orange;
                        fsCol = Color.Gray;
                        break;
                    default:
                        zsCol = Color.Gray;
                        fsCol = Color.Gray;
                        break;
                }
                fmDispRomInstance.lblZsCh[i].ForeColor = zsCol;
                fmDispRomInstance.lblFsCh[i].ForeColor = fsCol;
                fmDispRomInstance.lblZsCh[i].Text = RomRdData[bk].Zs[i].ToString("X");
                fmDispRomInstance.lblFsCh[i].Text = RomRdData[bk].Fs[i].ToString("X");
            }
        }

        // **** ファイル読出し表示バッファ描画 ****
        private void DispReadFileData() {
            // Same display as DispRomData for file data, without range checks; SetChParaTmp has
            // already rejected range and FW indexes that are too large.
            for (int i = 0; i < 8; i++) {
                fmDispFileInstance.chkCh[i].Checked = fileRomData[0].chk[i];
                fmDispFileInstance.lblChopCh[i].Text = chopList[fileRomData[0].chopIdx[i]];
                int fwIdx = fileRomData[0].fwIdx[i];
                    fmDispFileInstance.lblFwCh[i].Text = (fwIdx + 2).ToString().PadLeft(3);

                int rnIdx = fileRomData[0].rangeIdx[i];
                    fmDispFileInstance.lblRangeCh[i].Text = RangeList[rnIdx];

                int cbIdx = fileRomData[0].calib[i];
                Color zsCol, fsCol;
                switch (cbIdx) {
                    case 0:
                        zsCol = Color.Orange;
                        fsCol = Color.Orange;
                        break;
                    case 1:
                        zsCol = Color.Orange;
                        fsCol = Color.Gray;
                        break;
                    default:
                        zsCol = Color.Gray;
                        fsCol = Color.Gray;
                        break;
                }
                fmDispFileInstance.lblZsCh[i].ForeColor = zsCol;
                fmDispFileInstance.lblFsCh[i].ForeColor = fsCol;
                fmDispFileInstance.lblZsCh[i].Text = fileRomData[0].Zs[i].ToString("X");
                fmDispFileInstance.lblFsCh[i].Text = fileRomData[0].Fs[i].ToString("X");
            }
        }
        #endregion

        #region IMP.01 ***** CAT通信エラー処理 *****
        // CAT通信エラー
        private void ComResErr()
        {
            // The timer is stopped while the modal box is shown so ticks do not run further steps
            // meanwhile. A failure during free scan moves to F_ID, which with freeMode 1 sends the
            // stop frame; any other mode goes idle.
            timer1.Enabled = false;
            msgText = "CAT応答異常!!　　　";
            MessageBox.Show(msgText, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (cmdMode == G_ID) {
                cmdMode = F_ID;
            } else {
                cmdMode = NON_ID;
            }
            cmdModesub = 0;
            timer1.Enabled = true;
        }
        #endregion

        #region IMP.01 ***** ボタンコントロールイベント・設定 *****

        /// <summary>
        /// After confirmation, resets every channel with InitPara and then sends ENQ to check that
        /// the device answers. While free scan runs, it first waits for the scan to stop.
        /// </summary>
        private void btnCnnCheck_Click(object sender, EventArgs e)
        {
            if (CheckSerialOpen() == 0) {
                return;
            }

            if (cmdMode == G_ID) {
                if (StopFscanMode() != 0) {
                    return;
                }
            }

            if (cmdMode == NON_ID) {
                msgText = "全チャンネルの\r\n";
                msgText += "キャリブレーション結果をクリアしてデフォルト値に戻します。\r\n";
                msgText += "よろしいですか？";
                var result = MessageBox.Show(msgText, "警告・確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    InitPara();

                    cmdMode = ENQ_ID;
                    cmdModesub = 0;
                }
            }
        }

        /// <summary>
        /// Sets up an EEPROM read of the selected block, then opens the dialog modally. The read
        /// runs during the dialog's message loop and fills it when the reply arrives. No tick can
        /// come between setting R_ID and creating the instance, since both happen on the UI thread.
        /// </summary>
        private void btnDispRom_Click(object sender, EventArgs e)
        {
            if (CheckSerialOpen() == 0) {
                return;
            }

            if (cmdMode == G_ID) {
                if (StopFscanMode() != 0) {
                    return;
                }
            }

            if (cmdMode == NON_ID) {
                romAdr_bk = cmbRomAddr.SelectedIndex;
                cmdMode = R_ID;
                cmdModesub = 0;

                // ソフトウェアを一時停止し、子画面を先に処理。
                fmDispRomInstance = new fmDispRom();
                fmDispRomInstance.ShowDialog(this);

                //子画面を閉じたらインサタンスを解放
                fmDispRomInstance.Dispose();
            }
        }

        /// <summary>
        /// Self ZS calibration runs on the channel of cmbChSelf, which is hidden and set to AIN0 by
        /// InitPara. The P command goes first, so the current settings are sent before calibrating.
        /// </summary>
        private void btnAdcZsr_Click(object sender, EventArgs e)
        {
            if (CheckSerialOpen() == 0) {
                return;
            }

            if (cmdMode == G_ID) {
                if (StopFscanMode() != 0) {
                    return;
                }
            }

            if (cmdMode == NON_ID) {
                calibSel = ZS_SELF_CALIB;
                calibCh = cmbChSelf.SelectedIndex;
                cmdMode = P_ID;
                calibRsv = 1;
                cmdModesub = 0;
            }
        }

        /// <summary>
        /// System ZS calibration on the chosen channel. Unused channels are refused, and a channel
        /// with finished FS asks before starting again; a channel with only ZS done repeats without
        /// asking.
        /// </summary>
        private void btnChZs_Click(object sender, EventArgs e)
        {
            int inProg = 0;

            //チャンネル システム・キャリブレーション　ZS開始
            if (CheckSerialOpen() == 0) {
                return;
            }

            if (cmdMode == G_ID) {
                if (StopFscanMode() != 0) {
                    return;
                }
            }

            if (cmdMode == NON_ID) {
                calibCh = cmbChSystem.SelectedIndex;
                if (AdcCalib[0].chk[calibCh]) {

                    if (AdcCalib[0].fsEnd[calibCh] == 1) {
                        msgText = "すでにキャリブレーションが終了しています。\r\n";
                        msgText += "再キャリブレーションを行いますか？";
                        var result = MessageBox.Show(msgText, "警告・確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.Yes) {
                            inProg = 0;
                        } else {
                            inProg = 1;
                        }
                    }

                    if (inProg == 0) {
                        calibSel = ZS_SYSTEM_CALIB;
                        calibCh = cmbChSystem.SelectedIndex;
                        cmdMode = P_ID;
                        calibRsv = 1;
                        cmdModesub = 0;
                    }
                } else {
                    msgText = "AIN" + calibCh.ToString() + " は\r\n";
                    msgText += "使用CHにチェックがありません。　　";
                    MessageBox.Show(msgText, "未使用CH", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// FS calibration is allowed only after ZS on the same channel, since each new ZS result
        /// resets FS.
        /// </summary>
        private void btnChFs_Click(object sender, EventArgs e)
        {
            //チャンネル システム・キャリブレーション　FS開始
            if (CheckSerialOpen() == 0) {
                return;
            }

            if (cmdMode == G_ID) {
                if (StopFscanMode() != 0) {
                    return;
                }
            }

            if (cmdMode == NON_ID) {
                calibCh = cmbChSystem.SelectedIndex;
                if (AdcCalib[0].zsEnd[calibCh] == 1) {
                    calibSel = FS_SYSTEM_CALIB;
                    cmdMode = P_ID;
                    calibRsv = 1;
                    cmdModesub = 0;
                } else {
                    msgText = "ゼロ・スケール\r\nキャリブレーションが未実施です。";
                    MessageBox.Show(msgText, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// While idle it clears the interrupt count and starts the scan; while scanning it only
        /// requests a stop, which GcmdProc carries out after the next good reply. In any other mode
        /// the click does nothing.
        /// </summary>
        private void btnFreeScan_Click(object sender, EventArgs e)
        {
            if (CheckSerialOpen() == 0) {
                return;
            }

            if (cmdMode == NON_ID) {
                //bus割り込み回数初期化後、フリースキャンスタートへ
                irq_num = 0;
                DispIntNum();
                cmdMode = F_ID;
                cmdModesub = 0;
            } else if (cmdMode == G_ID) {
                gcmdCancel = 1;
            }
        }
        #endregion

        #region IMP.01 ***** 入力レンジ、チョッピング、FW セレクトチェンジイベント処理 *****
        /// <summary>
        /// These handlers ignore sendr; the chg* methods find the channel from focus.
        /// </summary>
        private void cmbRange_SelectionChangeCommitted(object sendr, EventArgs e)
        {
            chgRange();
        }
        private void cmbChop_SelectionChangeCommitted(object sendr, EventArgs e)
        {
            chgChop();
        }
        private void cmbFw_SelectionChangeCommitted(object sendr, EventArgs e)
        {
            chgFw();
        }
        private void cmbChop_m_SelectionChangeCommitted(object sendr, EventArgs e)
        {
            chgChop_m();
        }
        private void cmbFw_m_SelectionChangeCommitted(object sendr, EventArgs e)
        {
            chgFw_m();
        }

        /// <summary>
        /// Finds the focused chop combo, checks in order the port, the FW=2 rule and whether to
        /// drop an existing calibration, and puts the combo back if any check fails. Otherwise it
        /// stores the value and resends the channel settings through ChangePara. The || stops at
        /// the first refusal, so at most one message is shown.
        /// </summary>
        private void chgChop()
        {
            for (int i = 0; i < 8; i++) {
                if (cmbChop[i].Focused) {
                    if (cmdMode == G_ID) {
                        if (StopFscanMode() != 0) {
                            cmbChop[i].SelectedIndex = AdcCalib[0].chopIdx[i];
                            return;
                        }
                    }
                    if (CheckSerialOpen() == 0 || chopSettingCheck(i) < 0 || CalibCancelCheck(i) < 0) {
                        cmbChop[i].SelectedIndex = AdcCalib[0].chopIdx[i];
                    } else {
                        AdcCalib[0].chopIdx[i] = cmbChop[i].SelectedIndex;
                        ChangePara(i);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Same flow as chgChop for FW, checked against the channel's stored chop setting.
        /// </summary>
        private void chgFw()
        {
            for (int i = 0; i < 8; i++) {
                if (cmbFw[i].Focused) {
                    if (cmdMode == G_ID) {
                        if (StopFscanMode() != 0) {
                            cmbFw[i].SelectedIndex = AdcCalib[0].fwIdx[i];
                            return;
                        }
                    }
                    if (CheckSerialOpen() == 0 || fwSettingCheck(i) < 0 || CalibCancelCheck(i) < 0) {
                        cmbFw[i].SelectedIndex = AdcCalib[0].fwIdx[i];
                    } else {
                        AdcCalib[0].fwIdx[i] = cmbFw[i].SelectedIndex;
                        ChangePara(i);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Monitor settings are only stored here; the device gets them in the next free scan start
        /// frame.
        /// </summary>
        private void chgChop_m()
        {
            for (int i = 0; i < 8; i++) {
                if (cmbChop_m[i].Focused) {
                    if (cmdMode == G_ID) {
                        if (StopFscanMode() != 0) {
                            cmbChop_m[i].SelectedIndex = AdcMon.chopIdx[i];
                            return;
                        }
                    }
                    if (CheckSerialOpen() == 0 || chopSettingCheck_m(i) < 0) {
                        cmbChop_m[i].SelectedIndex = AdcMon.chopIdx[i];
                    } else {
                        AdcMon.chopIdx[i] = cmbChop_m[i].SelectedIndex;
                    }
                    return;
                }
            }
        }

        private void chgFw_m()
        {
            for (int i = 0; i < 8; i++) {
                if (cmbFw_m[i].Focused) {
                    if (cmdMode == G_ID) {
                        if (StopFscanMode() != 0) {
                            cmbFw_m[i].SelectedIndex = AdcMon.fwIdx[i];
                            return;
                        }
                    }
                    if (CheckSerialOpen() == 0 || fwSettingCheck_m(i) < 0) {
                        cmbFw_m[i].SelectedIndex = AdcMon.fwIdx[i];
                    } else {
                        AdcMon.fwIdx[i] = cmbFw_m[i].SelectedIndex;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Refuses chopping off when the channel's stored FW is 2; fwSettingCheck enforces the same
        /// rule from the other side.
        /// </summary>
        private int chopSettingCheck(int ch) {
            int ret = 0;

            if ((AdcCalib[0].fwIdx[ch] + 2) == 2) {
                if (cmbChop[ch].SelectedIndex == 0) {
                    msgText = "ＦＷ＝２ の時は　\r\n";
                    msgText += "チョッピング ディセーブル を選択できません。　";
                    MessageBox.Show(msgText, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ret = -1;
                }
            }

            return ret;
        }

        /// <summary>
        /// FW 2 is combo index 0, refused while chopping is off; the message offers 3 to 127.
        /// </summary>
        private int fwSettingCheck(int ch) {
            int ret = 0;

            if (AdcCalib[0].chopIdx[ch] == 0) {
                if ((cmbFw[ch].SelectedIndex + 2) == 2) {
                    msgText = "チョッピング ディセーブル時は ２ は設定禁止です。　\r\n";
                    msgText += "３ ～ １２７ を選択して下さい。";
                    MessageBox.Show(msgText, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ret = -1;
                }
            }

            return ret;
        }


        /// <summary>
        /// Same rule as chopSettingCheck, applied to the monitor settings in AdcMon.
        /// </summary>
        private int chopSettingCheck_m(int ch) {
            int ret = 0;

            if ((AdcMon.fwIdx[ch] + 2) == 2) {
                if (cmbChop_m[ch].SelectedIndex == 0) {
                    msgText = "ＦＷ＝２ の時は　\r\n";
                    msgText += "チョッピング ディセーブル を選択できません。　";
                    MessageBox.Show(msgText, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ret = -1;
                }
            }

            return ret;
        }

        /// <summary>
        /// Same rule as fwSettingCheck, applied to the monitor settings in AdcMon.
        /// </summary>
        private int fwSettingCheck_m(int ch) {
            int ret = 0;

            if (AdcMon.chopIdx[ch] == 0) {
                if ((cmbFw_m[ch].SelectedIndex + 2) == 2) {
                    msgText = "チョッピング ディセーブル時は ２ は設定禁止です。　\r\n";
                    msgText += "３ ～ １２７ を選択して下さい。";
                    MessageBox.Show(msgText, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ret = -1;
                }
            }

            return ret;
        }

        /// <summary>
        /// Like chgChop, but the stored value is a device range index, so restoring the combo goes
        /// through back_to_cmbRange and storing goes through cmb_to_rangeIdx.
        /// </summary>
        private void chgRange()
        {
            for (int i = 0; i < 8; i++) {
                if (cmbRange[i].Focused) {

                    int backToRangeIdx;

                    if (cmdMode == G_ID) {
                        if (StopFscanMode() != 0) {
                            backToRangeIdx = AdcCalib[0].rangeIdx[i];
                            cmbRange[i].SelectedIndex = back_to_cmbRange[backToRangeIdx];
                            return;
                        }
                    }

                    if (CheckSerialOpen() == 0 || CalibCancelCheck(i) < 0) {
                        backToRangeIdx = AdcCalib[0].rangeIdx[i];
                        cmbRange[i].SelectedIndex = back_to_cmbRange[backToRangeIdx];
                    } else {
                        int newRange = cmbRange[i].SelectedIndex;
                        // For example, combo index 5 (±10.24V) is stored as device range 4.
                        AdcCalib[0].rangeIdx[i] = cmb_to_rangeIdx[newRange];
                        ChangePara(i);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Asks only when ZS is done on the channel, since any settings change discards its
        /// results. It returns 0 to go on and -1 to keep the old setting.
        /// </summary>
        private int CalibCancelCheck(int ch) {
            int ret = 0;

            if (AdcCalib[0].zsEnd[ch] == 1) {
                msgText = "AIN" + ch.ToString() + "　の\r\n";
                msgText += "キャリブレーション結果を無効にしてもよろしいですか？";
                var result = MessageBox.Show(msgText, "警告・確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    ret = 0;
                } else {
                    ret = -1;
                }
            }

            return ret;
        }

        /// <summary>
        /// Discards the channel's calibration, restores the default registers and queues a P
        /// command for channel ch. calibRsv is not set, so the command ends after P.
        /// </summary>
        private void ChangePara(int ch)
        {
            AdcCalib[0].zsEnd[ch] = 0;
            AdcCalib[0].fsEnd[ch] = 0;
            AdcCalib[0].Zsr[ch] = CH_ZS_DFLT;
            AdcCalib[0].Fsr[ch] = CH_FS_DFLT;
            lblZsrCh[ch].Text = "";
            lblFsrCh[ch].Text = "";

            calibCh = ch;
            cmdMode = P_ID;
            cmdModesub = 0;
        }
        #endregion

        #region IMP.01 ***** その他イベント処理 *****
        /// <summary>
        /// Draws an etched 3D border around the panel on each paint.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = panel1.CreateGraphics();
            ControlPaint.DrawBorder3D(g, panel1.ClientRectangle, Border3DStyle.Etched);
            g.Dispose();
        }
        #endregion

        #region IMP.01 ***** [書込み] ボタン *****
        /// <summary>
        /// Builds the write buffer from the current calibration, offers a file dialog and writes
        /// the source file if confirmed. If the file-plus-EEPROM option is selected, it queues the
        /// W command whether or not the file was saved. Uncalibrated channels need confirmation
        /// through CalibEndCheck first.
        /// </summary>
        private void btnSaveData_Click(object sender, EventArgs e)
        {
            string desktopPath = null;

            if (CheckSerialOpen() == 0) {
                return;
            }

            if (cmdMode == G_ID) {
                if (StopFscanMode() != 0) {
                    return;
                }
            }

            if (CalibEndCheck() != 0) {
                return;
            }

            SaveFileDialog sv = new SaveFileDialog();
            desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            sv.Title = "キャリブレーション結果　ソースファイル出力";
            //初期ファイル名
            sv.FileName = INIT_FNAME;
            //テキストファイルのフィルタ
            sv.Filter = "キャリブレーション Data File|*.src";

            sv.FilterIndex = 1;
            sv.RestoreDirectory = true;
            sv.CreatePrompt = false;
            sv.OverwritePrompt = true;
            sv.CheckPathExists = true;
            sv.AddExtension = true;
            sv.ValidateNames = true;

            //選択したEEPROMアドレスを取得
            romAdr_bk = cmbRomAddr.SelectedIndex;
            //カレントのキャリブレーションデータをEEPROM用バッファへ格納
            Calib_SetRomWrbuf();
            //チャンネル設定コードを作成
            GetChPara();
            //ダイアログ表示
            if (sv.ShowDialog() == DialogResult.OK) {
                //ソースデータを出力
                WriteCalibData(sv.FileName);

            }
            sv.Dispose();

            // The W command uses romAdr_bk and paraList, both set above before the dialog.
            if (rdoOutSel[1].Checked) {
                cmdMode = W_ID;
                cmdModesub = 0;
            }
        }
        /// <summary>
        /// Returns 0 when every used channel has finished FS calibration or the user agrees to
        /// output defaults, and -1 when the user declines. Ava is set to 1 in InitPara.
        /// </summary>
        private int CalibEndCheck() {
            int ret = 0;
            int i;

            for (i = 0; i <= 7; i++) {
                if ((AdcCalib[0].Ava == 1) && (AdcCalib[0].chk[i])) {
                    if (AdcCalib[0].fsEnd[i] != 1) {
                        ret = 1;
                        break;
                    }
                }
            }

            if (ret == 1) {
                msgText = "キャリブレーション未実施チャンネルがあります。";
                msgText += "\r\nデフォルト値を出力しますか？";
                var result = MessageBox.Show(msgText, "警告・確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    ret = 0;
                } else {
                    ret = -1;
                }
            }

            return ret;
        }

        // キャリブレーション結果　ソースファイル出力（ReadCalibFile で読み戻せる形式）
        private int WriteCalibData(string path) {
            // Writes the layout that the Search* parsers expect: .SECTION, .ORG with the block
            // address, the label, then three lines per channel (.DATA.W code, .DATA.L ZS, .DATA.L
            // FS) and .END, each ending in CRLF.
            string text = "\t.SECTION C$AT$323$TBL,DATA\r\n";

            // The address is the hex text from addrList, such as "H'080" for block 1.
            text += "\t.ORG H'" + addrList[romAdr_bk] + "\r\n";
            text += TABLE_NAME1 + ":\r\n";
            for (int i = 0; i < 8; i++) {
                text += "\t.DATA.W H'" + paraList[i] + "\r\n";
                text += "\t.DATA.L H'" + RomWrData[0].Zs[i].ToString("X6") + "\r\n";
                text += "\t.DATA.L H'" + RomWrData[0].Fs[i].ToString("X6") + "\r\n";
            }
            text += "\t.END\r\n";

            return WriteTextFile(path, text);
        }

        #endregion

        #region IMP.01 ***** [ファイルから読出し] ボタン *****
        /// <summary>
        /// Reads the chosen file as Shift-JIS and parses it. On success it opens fmDispFile modally
        /// with FREAD_ID set, and FreadProc fills the dialog during its message loop. I/O
        /// exceptions are shown and the dialog is not opened.
        /// </summary>
        private void btnOpenData_Click(object sender, EventArgs e)
        {
            if (CheckSerialOpen() == 0) {
                return;
            }

            if (cmdMode == G_ID) {
                if (StopFscanMode() != 0) {
                    return;
                }
            }

            OpenFileDialog o = new OpenFileDialog();

            o.Title = "キャリブレーション結果　読込み";
            //初期ファイル名
            o.FileName = INIT_FNAME;
            //テキストファイルのフィルタ
            o.Filter = "キャリブレーション Data File|*.src";

            o.FilterIndex = 1;
            o.RestoreDirectory = true;
            //ファイルの存在チェック
            o.CheckFileExists = true;
            o.ValidateNames = true;

            int okFlg = -1;  //+IMP.01
            if (o.ShowDialog() == DialogResult.OK)
            {
                // [IMP.01]
                string filePath;

                //OKが押されたとき
                //OpenFileDialogクラスのOpenFileメソッドを呼び、ファイルを開く
                try {
                    filePath = o.FileName;
                    // OpenFile opens the chosen file for reading; any exception from here on is
                    // caught below.
                    Stream fs = o.OpenFile();
                    if (fs != null) {
                        //ファイルを読んで表示する
                        StreamReader sr = new StreamReader(fs, sjis);
                        string fileData = sr.ReadToEnd();
                        sr.Close();

                        fs.Close();

                        // fileRomData may be partly overwritten even when parsing fails, but the
                        // display runs only on success.
                        if (ReadCalibFile(fileData) >= 0) {
                            okFlg = 0;
                        } else {
                            msgText = "キャリブレーションデータとして、読み込みできませんでした。";
                            MessageBox.Show(msgText, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        
                    } else {
                        fs.Close();
                        msgText = "キャリブレーションデータとして、読み込みできませんでした。";
                        MessageBox.Show(msgText, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch(Exception ex) {
                    MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            o.Dispose();

            // FREAD_ID is set before ShowDialog, so FreadProc starts counting while the dialog
            // appears.
            if (okFlg == 0) {
                cmdMode = FREAD_ID;
                cmdModesub = 0;

                // ソフトウェアを一時停止し、子画面を先に処理。
                fmDispFileInstance = new fmDispFile();
                fmDispFileInstance.ShowDialog(this);

                //子画面を閉じたらインサタンスを解放
                fmDispFileInstance.Dispose();
            }
        }

        // キャリブデータ風味のソースコード解析
        private int ReadCalibFile(string strData) {
            int s_idx;

            // Each search returns the text index where the next one starts, or -1; the first
            // failure ends the parse. A file that parses returns an index greater than 0.
            s_idx = SearchCalibSection(strData);
            if (s_idx < 0)  return -1;

            s_idx = SearchAdrBlock(strData, s_idx);
            if (s_idx < 0) return -1;

            
            s_idx = SearchCalibData(strData, s_idx);
            if (s_idx < 0) return -1;

            return s_idx;
        }

        // セクション検索
        private int SearchCalibSection(string strData) {
            // Takes the first ".SECTION" line and requires it to name the calibration table and to
            // end in CRLF; it returns the index just after that line.
            int idx;

            idx = strData.IndexOf(".SECTION");

            if (idx < 0) return -1;

            int nextidx = strData.IndexOf("\r\n", idx);

            // This also fails when no CRLF follows, because IndexOf returns -1.
            if (idx >= nextidx) return -1;

            string strLine = strData.Substring(idx, nextidx - idx);

            if (strLine.IndexOf("C$AT$323$TBL") < 0) return -1;
            return (nextidx + 2);
        }

        // アドレスブロック検索
        private int SearchAdrBlock(string strData, int s_idx) {
            // Finds the next ".ORG", parses its operand as the address, converts the address to a
            // block index and returns the index after the line.
            int end_idx = strData.IndexOf(".ORG", s_idx);

            if (s_idx >= end_idx) return -1;

            s_idx = end_idx + 4;

            int buffer;


            // 開始アドレス算出
            // -------------
            string strLine = GetLine(strData, ref s_idx);
            // Holds the position after the .ORG line, where the search for channel data begins.
            int nowAdr = s_idx;

            if (strLine == "") return -1;

            // アドレスの数値化
            if (!StringToInt32(strLine, out buffer)) return -1;

            //EEPROM起動時のアドレス配列添字に合わせる
            fileRom_bk = buffer / 0x80;
            // An address outside the 32 blocks falls back to block 0 instead of failing the parse;
            // for example H'F80 gives 31, and H'1000 gives 32, which becomes 0.
            if (fileRom_bk < 0 || fileRom_bk > 31) {
                fileRom_bk = 0;
            }

            return nowAdr;
        }

        // チャンネルキャリブレーション文読込
        private int SearchCalibData(string strData, int s_idx) {
            // Reads exactly eight channels one after another, each starting where the previous
            // ended; any channel that fails to advance the position fails the whole read.
            int ch = 0;

            do {
                // チャンネル別キャリブレーション読込
                // ---------
                int buffer = ReadCalibCh(strData, s_idx, ch);
                // ReadCalibCh returns -1 on failure, which is never greater than s_idx, so one
                // comparison covers both failure and no progress.
                if (s_idx < buffer) {
                    s_idx = buffer;
                    ch++;
                } else {
                    ch = -1;
                    break;
                }

            } while (ch < 8);

            if (ch < 0) return -1;

            return s_idx;
        }

        // 各チャンネルキャリブレーションワードコマンド読み出し
        private int ReadCalibCh(string strData, int s_idx, int ch) {
            // Reads one .DATA.W code and two .DATA.L values, ZS then FS, each found after the
            // previous one, into fileRomData for channel ch; it returns the index after the FS
            // line or -1.
            int first_idx = strData.IndexOf(".DATA.W", s_idx);

            if (s_idx >= first_idx) return -1;
            s_idx = first_idx + 7;

            int buffer;

            // チャンネル設定コードの獲得
            // ---------
            string strLine = GetLine(strData, ref s_idx);
            if (strLine == "") return -1;

            // コードトランス
            if (!StringToInt32(strLine, out buffer)) return -1;
            // Decodes the code into fileRomData and rejects a range or FW index that is too large
            // before the ZS value is read.
            if (SetChParaTmp(buffer, ch) < 0) return -1;
            
            // ---------
            
            // ゼロスケールキャリブデータ取得
            // ---------
            first_idx = strData.IndexOf(".DATA.L", s_idx);

            if (s_idx >= first_idx) return -1;
            s_idx = first_idx + 7;

            // チャンネル設定コードの獲得
            // ---------
            strLine = GetLine(strData, ref s_idx);
            if (strLine == "") return -1;

            // コードトランス
            if (!StringToInt32(strLine, out buffer)) return -1;
            // The values are stored as parsed, without a range check; "H'800000" gives 0x800000.
            fileRomData[0].Zs[ch] = buffer;

            // ---------
            
            // フルスケールキャリブデータ取得
            // ---------
            first_idx = strData.IndexOf(".DATA.L", s_idx);

            if (s_idx >= first_idx) return -1;
            s_idx = first_idx + 7;

            // チャンネル設定コードの獲得
            // ---------
            strLine = GetLine(strData, ref s_idx);
            if (strLine == "") return -1;

            // コードトランス
            if (!StringToInt32(strLine, out buffer)) return -1;
            fileRomData[0].Fs[ch] = buffer;

            // ---------

            return s_idx;
        }

        // 各チャンネルキャリブレーション情報獲得（データ映像取込）
        private int SetChParaTmp(int st, int ch) {
            //前回保持用
            fileRomPara[ch] = st.ToString("X4");

            
            // Reverse of GetChPara for file data, also keeping the raw code as four hex digits in
            // fileRomPara. It returns -1 when the range index is 6 or more or the FW index is 126
            // or more (a code whose low seven bits exceed 127).
            if ((st & 0xc000) == 0xc000) {
                fileRomData[0].chk[ch] = false;
            } else {
                fileRomData[0].chk[ch] = true;
            }

            fileRomData[0].calib[ch] = (st & 0xc000) >> 14;

            int idx_range = (st & 0x700) >> 8;
            fileRomData[0].rangeIdx[ch] = idx_range;

            if ((st & 0x80) != 0) {
                fileRomData[0].chopIdx[ch] = 1;
            } else {
                fileRomData[0].chopIdx[ch] = 0;
            }

            int fw = (st & 0x7f) - 2;
            fileRomData[0].fwIdx[ch] = fw;

            if (idx_range >= rangeIDX_MAX || fw >= fwIDX_MAX) return -1;
            return 0;
        }

        //  カンマおよびレコード区切れでの行順次取得
        private string GetLine(string strData, ref int s_idx) {
            // Returns the text from s_idx to the next CRLF, with any ";" comment and the
            // surrounding spaces removed, and moves s_idx past the CRLF. An empty line, or text
            // with no CRLF after s_idx, returns "".
            int end_idx = strData.IndexOf("\r\n", s_idx);

            if (s_idx >= end_idx) return "";
            string RcordStr = strData.Substring(s_idx, end_idx - s_idx);
            RcordStr = CommentOut(RcordStr);

            s_idx = end_idx + 2;
            return RcordStr;
        }

        //  コメント文のトリミング
        private string CommentOut(string strLine) {
            // Everything from the first ";" to the end of the line is treated as comment, so ";"
            // cannot appear inside an operand.
            int idx = strLine.IndexOf(";");
            string strWork;

            if (idx >= 0) {
                strWork = strLine.Substring(0, idx);
            } else {
                strWork = strLine;
            }

            strWork = strWork.Trim();
            return strWork;
        }

        /// <summary>
        /// An operand containing "H'" is read as hex with the first two characters dropped, so the
        /// prefix must lead the text: "H'0491" gives 0x491. Other operands are read as decimal.
        /// </summary>
        private bool StringToInt32(string strLine, out int cnvVal) {
            int conv_level_num;

            if (strLine.IndexOf("H'") >= 0) {
                strLine = strLine.Substring(2);
                conv_level_num = 16;

            } else {
                conv_level_num = 10;
            }

            cnvVal = 0;
            return TryToInt32(strLine, ref cnvVal, conv_level_num);
        }

        /// <summary>
        /// Wraps Convert.ToInt32 so that a bad digit or an overflow returns false instead of
        /// throwing.
        /// </summary>
        private bool TryToInt32(string strVal, ref int cnvVal, int fbase) {
            try {
                cnvVal = Convert.ToInt32(strVal, fbase);
            } catch {
                return false;
            }

            return true;
        }
        #endregion
    }
}
