using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace calib323_pc.Tests
{
    public class ScanTests
    {
        // job 7: モニタ設定はフリースキャン用に残る。チョッピング ディセーブルと FW 2 の組は断る
        [Fact]
        public void MonitorSettingsGoIntoTheFreeScan()
        {
            using (Board board = new Board())
            using (Ui ui = new Ui(Board.ComNum))
            {
                // The monitor combos accept chopping off or FW 2 alone but refuse the pair, going
                // back to 15 or 1; nothing is sent before the scan.
                ui.Commit("cmbChop0_m", 0);
                ui.Commit("cmbFw0_m", 0);
                Assert.Equal(15, ((ComboBox)Ui.Find(ui.Main, "cmbFw0_m")).SelectedIndex);
                ui.Commit("cmbFw1_m", 0);
                ui.Commit("cmbChop1_m", 0);
                Assert.Equal(1, ((ComboBox)Ui.Find(ui.Main, "cmbChop1_m")).SelectedIndex);
                ui.Commit("cmbFw2_m", 10);
                Assert.Equal(2, ui.Messages.Count);
                Assert.Empty(board.Requests(""));

                ui.Click("btnFreeScan");
                Assert.True(Ui.WaitFor(() => board.Requests("G0:").Length > 0));
                Assert.Equal("F0:S0 171  21 12" + string.Concat(Enumerable.Repeat("1 17", 5)), board.Requests("F")[0]);
                ui.Click("btnFreeScan");
                Assert.True(ui.WaitIdle());
            }
        }

        // job 8: フリースキャンの読み値（電圧、DEC、HEX と分解能）、バス割込み、同じボタンで停止
        // AIN0 1.28V、AIN2 11V（±10.24V の外）、AIN3 2.56V（0～+5.12V に変更）、AIN6 -11V
        [Fact]
        public void FreeScanShowsTheReadings()
        {
            using (Board board = new Board())
            using (Ui ui = new Ui(Board.ComNum))
            {
                // Range index 1 is 0 to +5.12 V, where 2.56 V reads 2 × 2^20 = 0x200000.
                ui.Commit("cmbRange3", 1);
                Assert.True(ui.WaitIdle());
                ui.Check("rdoFormat2");
                ui.Click("btnFreeScan");
                Assert.True(Ui.WaitFor(() => ui.Text("lblAdc0") != ""));
                Assert.Equal("フリースキャン停止", ui.Text("btnFreeScan"));
                // AIN2 and AIN6 at ±11 V lie outside ±10.24 V yet still show their voltage.
                Assert.Equal(new[] { "1.2800", "11.0000", "2.5600", "-11.0000" },
                    new[] { "lblAdc0", "lblAdc2", "lblAdc3", "lblAdc6" }.Select(ui.Text));
                Assert.Equal("IRQ2", ui.Text("lblIrqNum"));

                // 12bit: AIN0 のコードは 0x900、±レンジの中心 0x800 からは 256
                ui.Check("rdoBunkaino0");
                ui.Check("rdoFormat0");
                // AIN0 reads 0x200000 + 0x40000 = 0x240000, and 0x240000 >> 10 = 0x900; AIN3 on
                // the 0 to +5.12 V range shows 0x200000 >> 10 = 2048, with no centre subtracted.
                Assert.True(Ui.WaitFor(() => ui.Text("lblAdc0") == "256"));
                Assert.Equal("2048", ui.Text("lblAdc3"));
                ui.Check("rdoFormat1");
                Assert.True(Ui.WaitFor(() => ui.Text("lblAdc0") == "900"));
                // AIN2 reads 0x426000, out-of-range bit 22 included, and 0x426000 >> 10 = 0x1098.
                Assert.Equal("1098", ui.Text("lblAdc2"));

                ui.Click("btnFreeScan");
                Assert.True(ui.WaitIdle());
                Assert.Equal("F0:E", board.Requests("F").Last());
                Assert.Equal("フリースキャン開始", ui.Text("btnFreeScan"));
                Assert.Empty(ui.Messages);
            }
        }

        // フリースキャン中の他のコマンドは、先にフリースキャンを止めてから実行する
        [Fact]
        public void OtherCommandsStopTheFreeScanFirst()
        {
            using (Board board = new Board())
            using (Ui ui = new Ui(Board.ComNum))
            {
                ui.Click("btnFreeScan");
                Assert.True(Ui.WaitFor(() => board.Requests("G0:").Length > 0));
                ui.Click("btnAdcZsr");
                Assert.True(ui.WaitIdle());
                // Skip(1) drops the F0:S start request; the scan stops with F0:E before AIN0's
                // self calibration, which reads 0x800000 + 1.28 / 10.24 × 2^21 = 0x840000.
                Assert.Equal(new[] { "F0:E", "P0:1 174", "B0:Z", "S0:Z" }, board.Requests("").Where(r => r[0] != 'G').Skip(1));
                Assert.Equal("840000", ui.Text("lblAdcZsr"));
                Assert.Equal("フリースキャン開始", ui.Text("btnFreeScan"));
            }
        }
    }
}
