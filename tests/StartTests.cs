/*
 * Checks the startup port handling and exit flow by driving the main form through a Ui helper
 * against a simulated Board. The tests cover opening the port named in com_num.ini, reselecting
 * the port, changing the baud rate, refusing both changes during a free scan, and saving the port
 * on exit. Each Ui takes the port number written to com_num.ini. Each Board is created first so
 * that its port can be opened.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace calib323_pc.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Refusal text that the form shows when a port or baud change is tried while a free scan
        /// runs.
        /// </summary>
        const string FscanRunning = "フリースキャン実行中は処理できません。\r\n\r\nフリースキャンを停止して下さい。";

        // job 1: com_num.ini のポートを開く。開けなければ 接続できません！！ と設定を促すメッセージ
        [Fact]
        public void StartOpensThePortNamedInComNumIni()
        {
            // No Board exists in this block, so opening COM9 fails.
            using (Ui ui = new Ui(9))
            {
                Assert.Equal("COM9", ui.Text("cmbComPort"));
                Assert.Equal("接続できません！！", ui.Status);
                Assert.True(Ui.WaitFor(() => ui.Messages.Contains("COMポート番号を設定して下さい。")));
            }
            using (new Board())
            using (Ui ui = new Ui(Board.ComNum))
            {
                Assert.Equal("COM7", ui.Text("cmbComPort"));
                Assert.Equal("接続中", ui.Status);
                Assert.Empty(ui.Messages);
            }
        }

        // job 2: COM ポートを選び直すと開き直す（開けなければメッセージ）。ボーレートはポートへ。フリースキャン中は断る
        [Fact]
        public void ChoosingPortAndBaudRate()
        {
            using (Board board = new Board())
            using (Ui ui = new Ui(Board.ComNum))
            {
                MySerialPort port = (MySerialPort)Ui.Get(ui.Main, "serialPort1");
                // Index 8 has no board behind it, so reopening fails, closes serialPort1 and adds
                // one message.
                ui.Commit("cmbComPort", 8);
                Assert.Equal("接続できません！！", ui.Status);
                Assert.False(port.IsOpen);
                Assert.Single(ui.Messages);

                // The combo index is the port number minus one, so this reselects COM7.
                ui.Commit("cmbComPort", Board.ComNum - 1);
                Assert.Equal("接続中", ui.Status);
                ui.Commit("cmbBrate", 0);
                Assert.Equal(19200, port.BaudRate);
                // 開き直したポートでも応答が届く
                ui.Click("btnAdcZsr");
                Assert.True(ui.WaitIdle());
                // Still one message, so the reply on the reopened port added none.
                Assert.Single(ui.Messages);

                ui.Click("btnFreeScan");
                // Waiting for a G0: request confirms the scan is running before the changes are
                // tried.
                Assert.True(Ui.WaitFor(() => board.Requests("G0:").Length > 0));
                // During the scan both changes are undone, and the port stays open at 19200.
                ui.Commit("cmbComPort", 8);
                Assert.Equal("COM7", ui.Text("cmbComPort"));
                Assert.True(port.IsOpen);
                ui.Commit("cmbBrate", 3);
                Assert.Equal("19200", ui.Text("cmbBrate"));
                Assert.Equal(19200, port.BaudRate);
                Assert.Equal(new[] { FscanRunning, FscanRunning }, ui.Messages.GetRange(1, 2));
                // Stopping the scan lets the test end idle.
                ui.Click("btnFreeScan");
                Assert.True(ui.WaitIdle());
            }
        }

        // job 12: 終了は確認する。いいえなら開いたまま、はいなら選び直して開いたポートを com_num.ini に保存
        [Fact]
        public void ExitAsksAndSavesTheChangedPort()
        {
            using (new Board())
            {
                using (Ui ui = new Ui(9))
                {
                    ui.Commit("cmbComPort", Board.ComNum - 1);
                    Assert.Equal("接続中", ui.Status);
                    // Answering No keeps the form open, and com_num.ini still holds 9.
                    ui.Answer = DialogResult.No;
                    ui.Click("btnEndProg");
                    Assert.True(ui.Main.Visible);
                    Assert.Equal("プログラムを終了します。\r\nよろしいですか？", ui.Messages[ui.Messages.Count - 1]);
                    Assert.Equal("9\r\n", File.ReadAllText(Path.Combine(Ui.Dir, "com_num.ini")));
                }
                // Once the Ui is disposed, the file holds the reselected port 7.
                Assert.Equal("7\r\n", File.ReadAllText(Path.Combine(Ui.Dir, "com_num.ini")));
            }
        }
    }
}
