using System.Linq;
using Xunit;

namespace calib323_pc.Tests
{
    public class StartTests
    {
        // job 1: com_num.ini のポートを開く。開けなければ 接続できません！！ と設定を促すメッセージ
        [Fact]
        public void StartOpensThePortNamedInComNumIni()
        {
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
    }
}
