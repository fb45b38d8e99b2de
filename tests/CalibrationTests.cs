using System.Windows.Forms;
using Xunit;

namespace calib323_pc.Tests
{
    // AIN3 は ±10.24V レンジに 2.56V: ZS = 0x800000 + 2.56 / 10.24 * 2^21、FS = 0x200000 + (10.24 - 2.56) / 10.24 * 2^21
    public class CalibrationTests
    {
        /// <summary>
        /// Messages keeps each box text as it is, so the trailing full-width spaces must match.
        /// </summary>
        const string ComResErr = "CAT応答異常!!　　　";

        // job 3: クリア（はい）で全チャンネルを既定値に戻し、ENQ に ACK が返れば終わる。応答がなければ応答異常
        [Fact]
        public void ClearResetsChannelsAndChecksTheConnection()
        {
            using (Board board = new Board())
            using (Ui ui = new Ui(Board.ComNum))
            {
                // Range index 1 is stored in AdcCalib first, so the later reset to 4 can be seen.
                ui.Commit("cmbRange1", 1);
                Assert.True(ui.WaitIdle());
                Assert.Equal(1, ((int[])ui.Calib("rangeIdx"))[1]);

                ui.Click("btnCnnCheck");
                // These are checked before WaitIdle, so the combo and AdcCalib are expected to be
                // reset by the time the click returns; only the ENQ exchange comes later.
                Assert.Equal(5, ((ComboBox)Ui.Find(ui.Main, "cmbRange1")).SelectedIndex);
                Assert.Equal(4, ((int[])ui.Calib("rangeIdx"))[1]);
                Assert.True(ui.WaitIdle());
                Assert.Single(board.Requests("\x05"));
                Assert.Equal(new[] { "全チャンネルの\r\nキャリブレーション結果をクリアしてデフォルト値に戻します。\r\nよろしいですか？" }, ui.Messages);

                board.Pause();
                ui.Click("btnCnnCheck");
                Assert.True(Ui.WaitFor(() => ui.Messages.Contains(ComResErr)));
                Assert.True(ui.WaitIdle());
            }
        }

        // job 4: ZS セルフキャリブレーション。AIN3 の値が lblAdcZsr に出る
        [Fact]
        public void SelfCalibrationShowsTheBoardsRegister()
        {
            using (Board board = new Board())
            using (Ui ui = new Ui(Board.ComNum))
            {
                ((ComboBox)Ui.Find(ui.Main, "cmbChSelf")).SelectedIndex = 3;
                // cmbChSelf index 3 selects AIN3: the P setting goes out first, then B3:Z, and the
                // S3:Z reply carries 880000.
                ui.Click("btnAdcZsr");
                Assert.True(ui.WaitIdle());
                Assert.Equal("880000", ui.Text("lblAdcZsr"));
                Assert.Equal(new[] { "P3:1 174", "B3:Z", "S3:Z" }, board.Requests(""));
                Assert.Empty(ui.Messages);
            }
        }

        // job 5: ZS 開始、FS 開始で各ラベルに値。FS が先なら断る。FS 後の ZS は確認する。未使用CHは断る
        [Fact]
        public void SystemCalibrationZeroThenFullScale()
        {
            using (Board board = new Board())
            using (Ui ui = new Ui(Board.ComNum))
            {
                ((ComboBox)Ui.Find(ui.Main, "cmbChSystem")).SelectedIndex = 3;
                // FS before ZS is refused, and nothing is sent, since the request list below
                // starts with P3.
                ui.Click("btnChFs");
                Assert.Equal(new[] { "ゼロ・スケール\r\nキャリブレーションが未実施です。" }, ui.Messages);

                ui.Click("btnChZs");
                Assert.True(ui.WaitIdle());
                Assert.Equal("880000", ui.Text("lblZsr3"));
                ui.Click("btnChFs");
                Assert.True(ui.WaitIdle());
                Assert.Equal("380000", ui.Text("lblFsr3"));
                Assert.Equal(new[] { "P3:1 174", "C3:Z", "D3:Z", "P3:1 174", "C3:F", "D3:F" }, board.Requests(""));

                // With No, cmdMode is still 0 right after the click, so no command started, and
                // the FS label keeps its value.
                ui.Answer = DialogResult.No;
                ui.Click("btnChZs");
                Assert.Equal("すでにキャリブレーションが終了しています。\r\n再キャリブレーションを行いますか？", ui.Messages[1]);
                Assert.Equal(0, (int)Ui.Get(ui.Main, "cmdMode"));
                Assert.Equal("380000", ui.Text("lblFsr3"));

                // fmMain には使用CHを外す画面がないため、未使用の状態は直接作る
                ((bool[])ui.Calib("chk"))[5] = false;
                ((ComboBox)Ui.Find(ui.Main, "cmbChSystem")).SelectedIndex = 5;
                // chk[5] was cleared through the copy that Calib returns, which reaches fmMain
                // because chk is a shared array; the refusal sends nothing, so the count stays at
                // 6.
                ui.Click("btnChZs");
                Assert.Equal("AIN5 は\r\n使用CHにチェックがありません。　　", ui.Messages[2]);
                Assert.Equal(6, board.Requests("").Length);
            }
        }

        // job 6: レンジ・チョッピング・FW の変更は P コマンドで基板へ送り、結果をクリア。
        // チョッピング ディセーブルと FW 2 はどちらの順でも断る。終わったキャリブレーションは はい のときだけ捨てる
        [Fact]
        public void ChannelSettingsReachTheBoard()
        {
            using (Board board = new Board())
            using (Ui ui = new Ui(Board.ComNum))
            {
                ui.Commit("cmbFw0", 0);
                Assert.True(ui.WaitIdle());
                // Chopping off together with FW 2 is refused and the combo falls back to 1, with
                // no request sent.
                ui.Commit("cmbChop0", 0);
                Assert.Equal(1, ((ComboBox)Ui.Find(ui.Main, "cmbChop0")).SelectedIndex);
                ui.Commit("cmbChop1", 0);
                Assert.True(ui.WaitIdle());
                // On AIN1 the order is reversed: chopping off (P1:0 174) is accepted, then FW 2 is
                // refused and the combo returns to 15.
                ui.Commit("cmbFw1", 0);
                Assert.Equal(15, ((ComboBox)Ui.Find(ui.Main, "cmbFw1")).SelectedIndex);
                Assert.Equal(new[] { "ＦＷ＝２ の時は　\r\nチョッピング ディセーブル を選択できません。　",
                    "チョッピング ディセーブル時は ２ は設定禁止です。　\r\n３ ～ １２７ を選択して下さい。" }, ui.Messages);
                Assert.Equal(new[] { "P0:1  24", "P1:0 174" }, board.Requests("P"));

                ((ComboBox)Ui.Find(ui.Main, "cmbChSystem")).SelectedIndex = 3;
                ui.Click("btnChZs");
                Assert.True(ui.WaitIdle());
                // With No, the range change is undone (combo back to 5) and the ZS result stays.
                ui.Answer = DialogResult.No;
                ui.Commit("cmbRange3", 1);
                Assert.Equal("AIN3　の\r\nキャリブレーション結果を無効にしてもよろしいですか？", ui.Messages[2]);
                Assert.Equal(5, ((ComboBox)Ui.Find(ui.Main, "cmbRange3")).SelectedIndex);
                Assert.Equal("880000", ui.Text("lblZsr3"));

                // With Yes, the label empties, zsEnd[3] becomes 0 and the new range goes out; it
                // is the second P3 request, after the one from btnChZs.
                ui.Answer = DialogResult.Yes;
                ui.Commit("cmbRange3", 1);
                Assert.True(ui.WaitIdle());
                Assert.Equal("", ui.Text("lblZsr3"));
                Assert.Equal(0, ((int[])ui.Calib("zsEnd"))[3]);
                Assert.Equal("P3:1 171", board.Requests("P3")[1]);
            }
        }
    }
}
