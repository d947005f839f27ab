/*
 * Tests of the endurance-run window, which each test opens from the main window's menu after Start
 * has turned on DLL_testEndurance in a 3.02.00 program. Fill writes the four text boxes named in
 * Boxes and the endless-repeat check box, and AssertShows reads them back in the same order. The
 * cases run a two-step sequence with pause, resume and stop, and they save and load a settings
 * file. They also carry the settings over an exit and restart, and check the English messages for
 * boxes that hold no whole number.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TalteVik.Tests
{
    public class EnduranceTests
    {
        /// <summary>
        /// The order of these names fixes where each value goes in Fill and AssertShows: repeat
        /// count, interval, rotations, then mail address.
        /// </summary>
        static readonly string[] Boxes = { "ReplayTextBox", "IntervalTextBox", "RotationTextBox", "MailAddressTextBox" };

        /// <summary>
        /// Setting english switches the program's language to English, which only the last test
        /// uses.
        /// </summary>
        static App Start(bool online = true, bool english = false) => App.Start("3.02.00", m =>
        {
            m.DLL_testEndurance = true;
            if (english) m._languageSelect = MainForm.LanguageSel.English;
        }, online);

        static TestEndurance Open(App app) => app.Open<TestEndurance>("enduranceToolStripMenuItem", "_testEndurance");

        static string Text(Form f, string box) => Ui.Get(() => Ui.F<System.Windows.Forms.Control>(f, box).Text);

        /// <summary>
        /// Fill needs at least four values, and values[i] goes into Boxes[i].
        /// </summary>
        static void Fill(Form f, bool endless, params string[] values) => Ui.Run(() =>
        {
            for (int i = 0; i < Boxes.Length; i++) Ui.F<TextBox>(f, Boxes[i]).Text = values[i];
            Ui.F<CheckBox>(f, "ReplayCheckBox").Checked = endless;
        });

        static void AssertShows(Form f, bool endless, params string[] values)
        {
            Assert.Equal(values, Boxes.Select(b => Text(f, b)));
            Assert.Equal(endless, Ui.Get(() => Ui.F<CheckBox>(f, "ReplayCheckBox").Checked));
        }

        /// <summary>Servo on with the Control window's button, as a user does.</summary>


        static int Count(Form f)
        {
            // Count takes the first word after the full-width colon, so a label ending in "： 12 …"
            // gives 12, and the "0" prefix makes an empty count read as 0.
            var s = Text(f, "NowContinueLabel");
            return int.Parse("0" + s.Substring(s.IndexOf('：') + 1).Trim().Split(' ')[0]);
        }

        /// <summary>
        /// The first word of the "pos" reply is "enc=" plus the count, so "enc=4000" gives 4000.
        /// </summary>
        static int Pos(Sim sim) => int.Parse(sim.Ask("pos").Split(' ')[0].Substring(4));

        [Fact]
        public void TwoStepRunAdvancesTheCountAndMovesTheDriverPauseHoldsItStopEndsIt()
        {
            using (var app = Start())
            {
                var te = Open(app);
                app.ServoOn();
                Ui.Run(() =>
                {
                    var g = Ui.F<DataGridView>(te, "EnduranceDataGridView");
                    // Step 1 goes out to 10000 and step 2 back to 0, so each loop runs in both
                    // directions.
                    g.Rows[0].Cells[1].Value = "A"; g.Rows[0].Cells[2].Value = "10000"; g.Rows[0].Cells[3].Value = "100";
                    g.Rows[1].Cells[1].Value = "A"; g.Rows[1].Cells[2].Value = "0"; g.Rows[1].Cells[3].Value = "100";
                });
                Fill(te, true, "0", "50", "1", "@mail.example");
                Ui.Run(() => Ui.Click(te, "EnduranceStartButton"));

                int far = 0;
                var dirs = new System.Collections.Generic.HashSet<string>();
                // The condition records the farthest position and every direction text it sees
                // each time it is evaluated, so both directions must show before the count reaches
                // 2.
                Ui.Until(() => { far = Math.Max(far, Pos(app.Sim)); dirs.Add(Text(te, "NowDirLabel")); return Count(te) >= 2; }, "the second loop");
                // The bound sits under 10000 because the position is read only each time the
                // condition is evaluated.
                Assert.True(far > 8000, "the driver went out to step 1's target: " + far);
                Assert.Contains("回転方向 ： CW", dirs);
                Assert.Contains("回転方向 ： CCW", dirs);

                // A pause lets the move under way end, then issues no further step.
                Ui.Run(() => Ui.Click(te, "PauseButton"));
                // The first wait lets the move under way finish, and the snapshot taken after it
                // must then hold for another 800 ms.
                Ui.Idle(800);
                int count = Count(te), pos = Pos(app.Sim);
                string dir = Text(te, "NowDirLabel");
                Ui.Idle(800);
                Assert.Equal(new object[] { count, dir, pos }, new object[] { Count(te), Text(te, "NowDirLabel"), Pos(app.Sim) });

                Ui.Run(() => Ui.Click(te, "PauseButton"));
                Ui.Until(() => Count(te) > count, "the run resumes");

                Ui.Run(() => Ui.Click(te, "EnduranceStartButton"));
                // The start button's caption going back to its idle text marks the end of the run,
                // and after that the position must stay still.
                Ui.Until(() => Text(te, "EnduranceStartButton") == "実行", "the run stops");
                Ui.Idle(600);
                pos = Pos(app.Sim);
                Ui.Idle(600);
                Assert.Equal(pos, Pos(app.Sim));
            }
        }

        [Fact]
        public void SettingsRoundTripThroughSaveAndLoad()
        {
            // Each run uses a unique temp file, and the finally block deletes it even when an
            // assertion fails.
            var file = Path.Combine(Path.GetTempPath(), "endurance-" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                // The program runs offline, since saving and loading need no driver.
                using (var app = Start(false))
                {
                    var te = Open(app);
                    Fill(te, true, "9", "300", "4", "a@b.example");
                    Ui.Post(() => Ui.Click(te, "SaveButton"));
                    Ui.FileDialog(file);
                    Assert.Contains("保存完了", Ui.Answer());

                    // Every box and the check box are changed before loading, so the load must
                    // restore each one.
                    Fill(te, false, "1", "1", "1", "x");
                    Ui.Post(() => Ui.Click(te, "LoadButton"));
                    Ui.FileDialog(file);
                    Assert.Contains("読込完了", Ui.Answer());
                    AssertShows(te, true, "9", "300", "4", "a@b.example");
                }
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void DefaultsWrittenOnExitAreReadOnTheNextStart()
        {
            // Disposing the first App exits the program, and that exit writes the defaults the
            // second start reads back.
            using (var app = Start(false))
                Fill(Open(app), true, "7", "250", "3", "next@start.example");
            using (var app = Start(false))
                AssertShows(Open(app), true, "7", "250", "3", "next@start.example");
        }

        [Fact]
        public void StartRefusesABoxThatIsNoWholeNumberInTheWindowsLanguage()
        {
            using (var app = Start(false, english: true))
            {
                var te = Open(app);
                Assert.Equal("Infinite repetition", Text(te, "ReplayCheckBox"));
                // Each case breaks one box (an empty count, a decimal interval, letters in
                // rotations) and expects the message to name that box.
                foreach (var (values, message) in new[]
                {
                    (new[] { "", "50", "1", "" }, "execution count"),
                    (new[] { "1", "5.5", "1", "" }, "interval time"),
                    (new[] { "1", "50", "x", "" }, "number of rotations"),
                })
                {
                    Fill(te, false, values);
                    Ui.Post(() => Ui.Click(te, "EnduranceStartButton"));
                    Assert.Contains(message, Ui.Answer());
                    // ContinueMode staying false shows the run was refused, not started.
                    Assert.False(Ui.Get(() => Ui.F<bool>(app.Main, "ContinueMode")));
                }
            }
        }
    }
}
