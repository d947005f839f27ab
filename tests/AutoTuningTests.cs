/*
 * Drives the auto-tuning window of a program started against a 2.20 driver and checks it through
 * the window's controls and the replies of app.Sim. Each test starts its own app, opens AutoTuning
 * with app.Open, and reads or clicks controls by their field names. The tests cover a finished
 * speed tuning, a cancelled one, a position tuning run with its stop, and the current display in
 * English. Waits are polling loops with time limits.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TalteVik.Tests
{
    /// <summary>Auto tuning is a 2.x feature (gains #7/#1, currents #152-#157), so these run against a 2.20 driver.</summary>
    public class AutoTuningTests
    {
        static string Text(object form, string field) => Ui.Get(() => Ui.F<System.Windows.Forms.Control>(form, field).Text);

        /// <summary>
        /// Takes the first space-separated word of the reply to "pos", drops its first four
        /// characters and parses the rest as the position. A reply of any other shape throws and
        /// fails the test.
        /// </summary>
        static int Enc(Sim sim) => int.Parse(sim.Ask("pos").Split(' ')[0].Substring(4));

        [Fact]
        public void SpeedTuningEndsWithTheDriversNewGainsShown()
        {
            using (var app = App.Start("2.20"))
            {
                var at = app.Open<AutoTuning>("autoTuningToolStripMenuItem", "_autoTuning");
                string gain7 = Text(at, "Param7TextBox");
                Ui.Run(() => Ui.Click(at, "SpeedStartButton"));

                Assert.Equal("OK", Text(at, "SpeedResultTextBox"));
                Assert.Contains("AT 100%", Text(at, "SpeedLabel"));
                // The gain shown before the run must differ from the driver's gain after it, and
                // the window must now show the driver's values.
                Assert.NotEqual(gain7, app.Sim.Ask("get 7"));
                Assert.Equal(app.Sim.Ask("get 7"), Text(at, "Param7TextBox"));
                Assert.Equal(app.Sim.Ask("get 1"), Text(at, "Param1TextBox"));
                // The run leaves the servo off.
                Assert.Contains("servo=0", app.Sim.Ask("pos"));
            }
        }

        [Fact]
        public void CancelEndsTheWaitForSpeedTuning()
        {
            using (var app = App.Start("2.20"))
            {
                // Long enough to tell a cancelled wait from a finished run, short enough to end within the program's 20 s wait.
                app.Sim.Ask("tunetime 12");
                var at = app.Open<AutoTuning>("autoTuningToolStripMenuItem", "_autoTuning");
                string gain7 = Text(at, "Param7TextBox");
                Ui.Post(() => Ui.Click(at, "SpeedStartButton"));
                // The loop below waits until the reply to "last 3" contains "$T" or 10 s pass. On
                // timeout it does not fail, and the test goes on to cancel.
                var sw = Stopwatch.StartNew();
                while (!app.Sim.Ask("last 3").Contains("$T") && sw.ElapsedMilliseconds < 10000) Thread.Sleep(20);

                Ui.Run(() => Ui.Click(at, "SpeedCancelButton"));
                // Without the cancel the run would end after the tuning with "OK" and new gains.
                Ui.Until(() => Ui.F<Button>(at, "SpeedStartButton").Enabled, "the tuning run ends", 40000);
                Assert.NotEqual("OK", Text(at, "SpeedResultTextBox"));
                Assert.Equal(gain7, Text(at, "Param7TextBox"));
                Assert.DoesNotContain("$t", app.Sim.Ask("log"));
            }
        }

        [Fact]
        public void PositionTuningMovesBetweenTheTwoTargetsAndStops()
        {
            using (var app = App.Start("2.20"))
            {
                // The worker moves in mode 3 only with the servo on.
                app.ServoOn();

                var at = app.Open<AutoTuning>("autoTuningToolStripMenuItem", "_autoTuning");
                Ui.Run(() =>
                {
                    Ui.F<TextBox>(at, "Position1TextBox").Text = "0";
                    Ui.F<TextBox>(at, "Position2TextBox").Text = "20000";
                    Ui.Click(at, "PositionStartButton");
                });
                var sw = Stopwatch.StartNew();
                while (Enc(app.Sim) != 20000) { Assert.True(sw.ElapsedMilliseconds < 10000, "reaches position 2"); Thread.Sleep(20); }
                while (Enc(app.Sim) != 0) { Assert.True(sw.ElapsedMilliseconds < 10000, "returns to position 1"); Thread.Sleep(20); }

                Ui.Run(() => Ui.Click(at, "PositionStopButton"));
                // A move under way ends at its target; then no further step is sent.
                int settled = -1;
                sw.Restart();
                // settled starts at -1, so the loop runs at least once. It ends only when two
                // reads 300 ms apart agree and the value is 0 or 20000; reads of 12000, 20000 and
                // 20000 end it at 20000.
                while (settled != Enc(app.Sim) || (settled != 0 && settled != 20000))
                {
                    Assert.True(sw.ElapsedMilliseconds < 5000, "the motor settles");
                    settled = Enc(app.Sim);
                    Thread.Sleep(300);
                }
                // A further second with no change shows that no step follows the stop.
                Thread.Sleep(1000);
                Assert.Equal(settled, Enc(app.Sim));
            }
        }

        [Fact]
        public void CurrentDisplayFollowsTheDriverInTheMainFormsLanguage()
        {
            using (var app = App.Start("2.20"))
            {
                Ui.Run(() => Ui.Click(app.Main, "EnglishToolStripMenuItem"));
                var at = app.Open<AutoTuning>("autoTuningToolStripMenuItem", "_autoTuning");
                Assert.Equal("Start", Text(at, "SpeedStartButton"));
                Assert.Equal("Current display", Text(at, "CurrentCheckBox"));

                var shown = new[] { "CurrentDevDTextBox", "CurrentDevQTextBox", "CurrentComDTextBox", "CurrentComQTextBox", "CurrentFeedbackDTextBox", "CurrentFeedbackQTextBox" };
                // Parameters 152 to 157 are set to 11 to 16, so CurrentDevDTextBox should show 11
                // and CurrentFeedbackQTextBox should show 16.
                for (int i = 0; i < 6; i++) app.Sim.Ask("set " + (152 + i) + " " + (11 + i));
                Ui.Run(() => Ui.Click(at, "CurrentCheckBox"));
                Ui.Until(() => Enumerable.Range(0, 6).All(i => Ui.F<TextBox>(at, shown[i]).Text == (11 + i).ToString()), "the six currents");
            }
        }
    }
}
