using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TalteVik.Tests
{
    public class RecordTests
    {
        /// <summary>
        /// Same order as the values passed to Fill.
        /// </summary>
        static readonly string[] Boxes = { "ReplayTextBox", "IntervalTextBox", "StartPositionTextBox", "EndPositionTextBox", "FrequencyTextBox" };

        /// <summary>
        /// Turns on DLL_record, which the Record window needs, and optionally selects English
        /// before the program starts.
        /// </summary>
        static App Start(bool online = true, bool english = false) => App.Start("3.02.00", m =>
        {
            m.DLL_record = true;
            if (english) m._languageSelect = MainForm.LanguageSel.English;
        }, online);

        static Record Open(App app) => app.Open<Record>("recordToolStripMenuItem", "_record");

        static string Text(Form f, string box) => Ui.Get(() => Ui.F<System.Windows.Forms.Control>(f, box).Text);

        /// <summary>
        /// Needs at least five values, in Boxes order; endless sets ReplayCheckBox.
        /// </summary>
        static void Fill(Form f, bool endless, params string[] values) => Ui.Run(() =>
        {
            for (int i = 0; i < Boxes.Length; i++) Ui.F<TextBox>(f, Boxes[i]).Text = values[i];
            Ui.F<CheckBox>(f, "ReplayCheckBox").Checked = endless;
        });

        /// <summary>Servo on with the Control window's button, as a user does.</summary>


        /// <summary>Starts a run of two steps, out to 10000 and back to 0, in the given mode.</summary>
        static Record Run(App app, bool periodic, string replay)
        {
            // The servo is turned on before Start is clicked.
            var rec = Open(app);
            app.ServoOn();
            Ui.Run(() =>
            {
                var g = Ui.F<DataGridView>(rec, "RecordDataGridView");
                // Cells 1 to 3 of each step take "A", the target position and 100.
                g.Rows[0].Cells[1].Value = "A"; g.Rows[0].Cells[2].Value = "10000"; g.Rows[0].Cells[3].Value = "100";
                g.Rows[1].Cells[1].Value = "A"; g.Rows[1].Cells[2].Value = "0"; g.Rows[1].Cells[3].Value = "100";
                Ui.F<RadioButton>(rec, periodic ? "PeriodicRadioButton" : "InpositionRadioButton").Checked = true;
            });
            // A replay count of "0" also checks ReplayCheckBox. The 50 in the last box is the
            // sampling period behind the 0, 50, 100… time column.
            Fill(rec, replay == "0", replay, "50", "0", "10000", "50");
            Ui.Run(() => Ui.Click(rec, "RecordStartButton"));
            return rec;
        }

        /// <summary>
        /// Searches every folder below the working directory, so a test finds its file by comparing
        /// against the list taken before the run.
        /// </summary>
        static string[] Csvs() => Directory.GetFiles(".", "*_RecordData.csv", SearchOption.AllDirectories);

        static string[][] NewCsv(string[] before)
        {
            string file = null;
            Ui.Until(() => (file = Csvs().Except(before).FirstOrDefault()) != null, "the record CSV");
            // A short wait so the writer can finish before the file is read.
            Ui.Idle(200);
            return File.ReadAllLines(file, Encoding.GetEncoding("shift_jis")).Select(l => l.Split(',')).ToArray();
        }

        static int Count(Form f)
        {
            var s = Text(f, "NowContinueLabel");
            // Takes the text after the full-width colon. The leading "0" turns an empty count into
            // 0, so "：3" parses as 3 and "：" as 0.
            return int.Parse("0" + s.Substring(s.IndexOf('：') + 1).Trim());
        }

        /// <summary>The a/b rows of an in-position CSV: the driver's position at each step's start.</summary>
        static void AssertLoops(string[][] rows, int loops)
        {
            // The header carries both targets, 0 for a and 10000 for b.
            Assert.Equal(new[] { "No", "Time-a", "Posi-a：0", "Time-b", "Posi-b：10000" }, rows[1]);
            for (int i = 0; i < loops; i++)
            {
                var r = rows[2 + i];
                Assert.Equal((i + 1).ToString(), r[0]);
                Assert.StartsWith("'00：00：", r[1]);
                // The ranges leave 1500 of slack around each target.
                Assert.InRange(long.Parse(r[2]), 0, 1500);
                Assert.StartsWith("'00：00：", r[3]);
                Assert.InRange(long.Parse(r[4]), 8500, 10000);
            }
            Assert.Equal("end", rows.Last()[0]);
        }

        [Fact]
        public void PeriodicRunWritesACsvOfTheDriversPositions()
        {
            using (var app = Start())
            {
                var before = Csvs();
                var rec = Run(app, true, "0");
                // After the second loop, Start is clicked again to stop the run and write the CSV.
                Ui.Until(() => Count(rec) >= 2, "the second loop");
                Ui.Idle(300);
                Ui.Run(() => Ui.Click(rec, "RecordStartButton"));
                var rows = NewCsv(before);

                Assert.Equal("条件", rows[0][0]);
                Assert.Equal(new[] { "Time[ms]", "Posi" }, rows[1].Take(2));
                var data = rows.Skip(2).ToArray();
                Assert.True(data.Length >= 10, "rows: " + data.Length);
                // Times go up by the 50 ms period: 0, 50, 100, and so on.
                Assert.Equal(Enumerable.Range(0, data.Length).Select(i => (i * 50).ToString()), data.Select(r => r[0]));
                var pos = data.Select(r => long.Parse(r[1])).ToArray();
                Assert.InRange(pos.Max(), 8500, 10000);
                // First sample at 8500 or beyond. From there on, the positions must come back to
                // within 1500 of 0.
                int outside = Array.FindIndex(pos, p => p >= 8500);
                Assert.True(pos.Skip(outside).Min() <= 1500, "back towards step 2's target: " + string.Join(" ", pos));
            }
        }

        [Fact]
        public void InPositionRunWritesItsABRows()
        {
            using (var app = Start(english: true))
            {
                var before = Csvs();
                var rec = Run(app, false, "0");
                Ui.Until(() => Count(rec) >= 3, "the third loop");
                Ui.Run(() => Ui.Click(rec, "RecordStartButton"));
                var rows = NewCsv(before);
                Assert.Equal("Conditions", rows[0][0]);
                // Only two loops are checked, though the count has reached three.
                AssertLoops(rows, 2);
                Ui.Until(() => Text(rec, "RecordStartButton") == "Start", "the run stops");
            }
        }

        [Fact]
        public void ARunThatEndsByItselfIsWrittenByTheWindow()
        {
            using (var app = Start())
            {
                var before = Csvs();
                var rec = Run(app, false, "1");
                var rows = NewCsv(before);
                AssertLoops(rows, 1);
                // Conditions, header, the single loop and "end".
                Assert.Equal(4, rows.Length);
                // A run that ends by itself must leave continuous mode off.
                Assert.False(Ui.Get(() => Ui.F<bool>(app.Main, "ContinueMode")));
            }
        }

        [Fact]
        public void OnlyThePeriodicModeNeedsAPositiveSamplingPeriod()
        {
            using (var app = Start(false))
            {
                var rec = Open(app);
                // The sampling period is 0. Periodic mode must refuse it, and in-position mode
                // must start anyway.
                Fill(rec, false, "1", "50", "0", "10000", "0");
                Ui.Run(() => Ui.F<RadioButton>(rec, "PeriodicRadioButton").Checked = true);
                Ui.Post(() => Ui.Click(rec, "RecordStartButton"));
                Assert.Contains("サンプリング周期", Ui.Answer());
                Assert.False(Ui.Get(() => Ui.F<bool>(app.Main, "ContinueMode")));

                Ui.Run(() => Ui.F<RadioButton>(rec, "InpositionRadioButton").Checked = true);
                Ui.Run(() => Ui.Click(rec, "RecordStartButton"));
                Assert.True(Ui.Get(() => Ui.F<bool>(app.Main, "ContinueMode")));
            }
        }

        [Fact]
        public void SettingsRoundTripThroughSaveAndLoad()
        {
            // A unique temp file, deleted in finally even when an assertion fails.
            var file = Path.Combine(Path.GetTempPath(), "record-" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                using (var app = Start(false, english: true))
                {
                    var rec = Open(app);
                    Fill(rec, true, "9", "300", "-500", "4000", "20");
                    Ui.Post(() => Ui.Click(rec, "SaveButton"));
                    Ui.FileDialog(file);
                    Assert.Contains("Saving of record motion command value is completed", Ui.Answer());

                    // Overwrites every box so that the load visibly restores the saved values.
                    Fill(rec, false, "1", "1", "1", "1", "1");
                    Ui.Post(() => Ui.Click(rec, "LoadButton"));
                    Ui.FileDialog(file);
                    Assert.Contains("Reading of record motion command value is completed", Ui.Answer());
                    Assert.Equal(new[] { "9", "300", "-500", "4000", "20" }, Boxes.Select(b => Text(rec, b)));
                    Assert.True(Ui.Get(() => Ui.F<CheckBox>(rec, "ReplayCheckBox").Checked));
                }
            }
            finally { File.Delete(file); }
        }
    }
}
