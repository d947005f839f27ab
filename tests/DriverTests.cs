using Xunit;

namespace TalteVik.Tests
{
    public class DriverTests
    {
        [Fact]
        public void ConnectsToAV2DriverAndReadsItsParameters()
        {
            using (var app = App.Start("3.02.00"))
            {
                Assert.Equal(302, Ui.Get(() => Ui.F<int>(app.Main, "_firmNo")));
                Assert.Equal(app.Sim.Ask("get 17"), app.Param(17));
                Assert.Contains("MDS-2006", Ui.Get(() => Ui.F<System.Windows.Forms.Label>(app.Main, "MotorLabel").Text));
            }
        }
    }
}
