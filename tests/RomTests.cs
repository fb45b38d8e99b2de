using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace calib323_pc.Tests
{
    public class RomTests
    {
        /// <summary>
        /// Ui answers Yes by default, so the save goes on with default records.
        /// </summary>
        const string NotCalibrated = "キャリブレーション未実施チャンネルがあります。\r\nデフォルト値を出力しますか？";
        // AIN3 の ZS・FS 済みレコード（レンジ ±10.24V、チョッピング イネーブル、FW 17）と、未実施の既定レコード
        const string Ain3Record = "0491880000380000";
        const string DefaultRecord = "8491800000200000";

        // AIN3 をキャリブレーションし、EEPROM アドレス adrIdx に 書込み（ファイル、EEPROM）
        static void CalibrateAndSave(Ui ui, Board board, int adrIdx, string path)
        {
            ((ComboBox)Ui.Find(ui.Main, "cmbChSystem")).SelectedIndex = 3;
            // ZS and then FS on AIN3 fill both registers before the save.
            ui.Click("btnChZs");
            Assert.True(ui.WaitIdle());
            ui.Click("btnChFs");
            Assert.True(ui.WaitIdle());
            ((ComboBox)Ui.Find(ui.Main, "cmbRomAddr")).SelectedIndex = adrIdx;
            // The old file is deleted so that what is read later is this save's output; Ui's timer
            // types FileName into the dialog.
            File.Delete(path);
            ui.FileName = path;
            ui.Click("btnSaveData");
            Assert.True(ui.WaitIdle());
            // Only AIN3 is calibrated, so the only message is the question about uncalibrated
            // channels.
            Assert.Equal(new[] { NotCalibrated }, ui.Messages);
        }

        static string Records(string ain3)
        {
            // Record 3 is ain3 and the other seven are DefaultRecord, giving 8 × 16 = 128
            // characters.
            return string.Concat(Enumerable.Range(0, 8).Select(i => i == 3 ? ain3 : DefaultRecord));
        }

        // job 9: 書込み はソースファイルと EEPROM に同じデータを書く。ファイルは ReadCalibFile で読み戻せる
        [Fact]
        public void SaveWritesTheFileAndTheEeprom()
        {
            using (Board board = new Board())
            using (Ui ui = new Ui(Board.ComNum))
            {
                string path = Path.Combine(Ui.Dir, "save.src");
                CalibrateAndSave(ui, board, 5, path);
                // Address index 5 goes out as 05, ahead of the records.
                Assert.Equal(new[] { "W0:05" + Records(Ain3Record) }, board.Requests("W"));

                string text = File.ReadAllText(path);
                // ReadCalibFile is private and is called by reflection with the saved text; a
                // result of 0 or more means it was accepted.
                MethodInfo read = typeof(fmMain).GetMethod("ReadCalibFile", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.True((int)read.Invoke(ui.Main, new object[] { text }) >= 0);
                Assert.Equal(5, (int)Ui.Get(ui.Main, "fileRom_bk"));
                object data = ((Array)Ui.Get(ui.Main, "fileRomData")).GetValue(0);
                string[] para = (string[])Ui.Get(ui.Main, "fileRomPara");
                int[] zs = (int[])data.GetType().GetField("Zs").GetValue(data);
                int[] fs = (int[])data.GetType().GetField("Fs").GetValue(data);
                // Rebuilding each record from fileRomPara and six-digit hex Zs and Fs must give
                // the text sent to the EEPROM, so the file and the EEPROM hold the same data.
                Assert.Equal(Records(Ain3Record), string.Concat(Enumerable.Range(0, 8).Select(i => para[i] + zs[i].ToString("X6") + fs[i].ToString("X6"))));
            }
        }

        // job 10: EEPROMデータ表示 は書いたアドレスのデータを示し、表示更新 で他のアドレス、EEPROM全消去 で消去
        [Fact]
        public void EepromDisplayAndErase()
        {
            using (Board board = new Board())
            using (Ui ui = new Ui(Board.ComNum))
            {
                CalibrateAndSave(ui, board, 5, Path.Combine(Ui.Dir, "rom.src"));
                ui.OnChild = f =>
                {
                    // WaitFor polls because the labels fill only after the R reply arrives.
                    Assert.True(Ui.WaitFor(() => Ui.Find(f, "lblZs3").Text == "880000"));
                    Assert.Equal("380000", Ui.Find(f, "lblFs3").Text);
                    Assert.Equal("±10.24V", Ui.Find(f, "lblRange3").Text);
                    Assert.Equal("イネーブル", Ui.Find(f, "lblChop3").Text);
                    Assert.Equal(" 17", Ui.Find(f, "lblFw3").Text);
                    // Orange marks AIN3's finished FS and gray AIN0's default ZS, as expected
                    // here.
                    Assert.Equal(Color.Orange, Ui.Find(f, "lblFs3").ForeColor);
                    Assert.Equal(Color.Gray, Ui.Find(f, "lblZs0").ForeColor);
                    Assert.True(((CheckBox)Ui.Find(f, "chkAin0")).Checked);

                    ComboBox adr = (ComboBox)Ui.Find(f, "cmbRomAddr");
                    adr.SelectedIndex = 6;
                    ((Button)Ui.Find(f, "btnDispRom")).PerformClick();
                    Assert.True(Ui.WaitFor(() => Ui.Find(f, "lblRange3").Text == "---"));
                    Assert.False(((CheckBox)Ui.Find(f, "chkAin3")).Checked);

                    adr.SelectedIndex = 5;
                    ((Button)Ui.Find(f, "btnDispRom")).PerformClick();
                    Assert.True(Ui.WaitFor(() => Ui.Find(f, "lblRange3").Text == "±10.24V"));
                    ((Button)Ui.Find(f, "btnRomErase")).PerformClick();
                    Assert.True(Ui.WaitFor(() => Ui.Find(f, "lblRange3").Text == "---"));
                    Assert.Equal("FFFFFF", Ui.Find(f, "lblZs3").Text);
                };
                ui.Click("btnDispRom");
                // The R and E requests come in this order: first display, address 6, back to 5,
                // erase, read again.
                Assert.Equal(new[] { "R0:05", "R0:06", "R0:05", "E0:", "R0:05" }, board.Requests("").Where(r => r[0] == 'R' || r[0] == 'E'));
                // Messages[0] is the save question; this box uses \n alone for line breaks.
                Assert.Equal("EEPROMの\n全データを消去します。\nよろしいですか？", ui.Messages[1]);
            }
        }

        // job 11: ファイルから読出し はデータとアドレスを fmDispFile に示し、その 書込み は選んだアドレスの EEPROM へ。
        // 結果ファイルでないものは断る
        [Fact]
        public void ReadResultsFileAndWriteItToEeprom()
        {
            using (Board board = new Board())
            using (Ui ui = new Ui(Board.ComNum))
            {
                string path = Path.Combine(Ui.Dir, "read.src");
                // Each channel has one .DATA.W channel code, then .DATA.L ZS and .DATA.L FS.
                // Channel 0 carries 812345 and 1FEDCB, channel 1 carries 4103, 7FFF00 and 200000,
                // and six C491 default channels follow.
                string[] lines = { "\t.SECTION C$AT$323$TBL,DATA", "\t.ORG H'380\t; AIN", "TBL:",
                    "\t.DATA.W H'0491", "\t.DATA.L H'812345", "\t.DATA.L H'1FEDCB",
                    "\t.DATA.W H'4103 ; 0～+5.12V", "\t.DATA.L H'7FFF00", "\t.DATA.L H'200000" };
                string rest = string.Concat(Enumerable.Repeat("\t.DATA.W H'C491\r\n\t.DATA.L H'800000\r\n\t.DATA.L H'200000\r\n", 6));
                File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n" + rest + "\t.END\r\n");
                ui.FileName = path;
                ui.OnChild = f =>
                {
                    Assert.True(Ui.WaitFor(() => Ui.Find(f, "lblZs0").Text == "812345"));
                    // The address index is expected to come from the file's .ORG line.
                    Assert.Equal(7, ((ComboBox)Ui.Find(f, "cmbRomAddr")).SelectedIndex);
                    Assert.Equal(new[] { "±10.24V", "イネーブル", " 17", "1FEDCB" },
                        new[] { "lblRange0", "lblChop0", "lblFw0", "lblFs0" }.Select(n => Ui.Find(f, n).Text));
                    Assert.Equal(new[] { "0～+5.12V", "ディセーブル", "  3", "7FFF00" },
                        new[] { "lblRange1", "lblChop1", "lblFw1", "lblZs1" }.Select(n => Ui.Find(f, n).Text));
                    Assert.Equal(Color.Gray, Ui.Find(f, "lblFs1").ForeColor);
                    Assert.False(((CheckBox)Ui.Find(f, "chkAin2")).Checked);

                    ((ComboBox)Ui.Find(f, "cmbRomAddr")).SelectedIndex = 9;
                    ((Button)Ui.Find(f, "btnRomWrite")).PerformClick();
                    Assert.True(Ui.WaitFor(() => board.Requests("W").Length > 0));
                };
                ui.Click("btnOpenData");
                Assert.True(ui.WaitIdle());
                // The payload is the file's data unchanged, addressed 09.
                Assert.Equal("W0:090491812345" + "1FEDCB" + "41037FFF00200000" + string.Concat(Enumerable.Repeat("C491800000200000", 6)),
                    board.Requests("W")[0]);
                Assert.Empty(ui.Messages);

                // Without the section line and .END, the file must be refused as results.
                File.WriteAllText(path, string.Join("\r\n", lines.Skip(1)) + "\r\n" + rest);
                // If fmDispFile opened, this exception would be stored and rethrown by a Click.
                ui.OnChild = f => { throw new Exception("fmDispFile opened"); };
                ui.Click("btnOpenData");
                Assert.Equal(new[] { "キャリブレーションデータとして、読み込みできませんでした。" }, ui.Messages);
            }
        }
    }
}
