using System.Linq;
using Xunit;

namespace calib323_pc.Tests
{
    public class CalibrationTests
    {
        // job 4: ZS セルフキャリブレーション。AIN0 は ±10.24V レンジに 1.28V: 0x800000 + 1.28 / 10.24 * 2^21
        [Fact]
        public void SelfCalibrationShowsTheBoardsRegister()
        {
            using (Board board = new Board())
            using (Ui ui = new Ui(Board.ComNum))
            {
                ui.Click("btnAdcZsr");
                Assert.True(ui.WaitIdle());
                Assert.Equal("840000", ui.Text("lblAdcZsr"));
                Assert.Equal(new[] { "P0:1 174", "B0:Z", "S0:Z" }, board.Requests("").Select(r => r.Substring(0, r.Length)).ToArray());
                Assert.Empty(ui.Messages);
            }
        }
    }
}
