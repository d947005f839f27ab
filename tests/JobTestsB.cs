using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TalteVik.Tests
{
    public class JobTestsB
    {
        /// <summary>
        /// The program grid: column 1 holds the mode, 2 the position, 3 the speed and 4 the
        /// completion.
        /// </summary>
        static DataGridView Grid(ProgAction p) => Ui.F<DataGridView>(p, "ContinueMovingDataGridView");

        /// <summary>Types one step into the program grid as a user does: select the cell, enter the value.</summary>
        static void Step(ProgAction p, int row, string mode, string pos, string speed)
        {
            // Each cell is made current before its value is set, as typing into it would.
            var g = Grid(p);
            g.CurrentCell = g[1, row];
            g[1, row].Value = mode;
            g.CurrentCell = g[2, row];
            g[2, row].Value = pos;
            // A null speed leaves column 3 as it is, as with the "#" command row.
            if (speed != null)
            {
                g.CurrentCell = g[3, row];
                g[3, row].Value = speed;
            }
        }

        /// <summary>Sets a step's completion (Fin. button) to "Inpos" or "Time" by clicking it.</summary>
        static void Fin(ProgAction p, int row, string fin)
        {
            var g = Grid(p);
            g.CurrentCell = g[4, row];
            // The click toggles the value, so it is sent only when the value differs; asking for
            // the current value does nothing.
            if ((string)g[4, row].Value != fin)
                Ui.Call(p, "ContinueMovingDataGridView_CellContentClick", g, new DataGridViewCellEventArgs(4, row));
        }

        static void Text(Form f, string box, string text) => Ui.F<TextBox>(f, box).Text = text;


        /// <summary>
        /// Convert.ToString turns an empty cell into "".
        /// </summary>
        static string[] Row(ProgAction p, int row) =>
            Ui.Get(() => Enumerable.Range(1, 4).Select(c => Convert.ToString(Grid(p)[c, row].Value)).ToArray());

        [Fact]
        public void ProgramRunsItsStepsOnTheDriverAndStops()
        {
            using (var app = App.Start("3.02.00"))
            {
                var p = app.Open<ProgAction>("programToolStripMenuItem", "_progAct");
                Ui.Run(() =>
                {
                    Step(p, 0, "I", "20000", "50");
                    Fin(p, 0, "Inpos");
                    Step(p, 1, "A", "5000", "50");
                    Fin(p, 1, "Time");
                    Step(p, 2, "#", "$C", null);
                    // Steps are numbered from 1, so 1..3 runs rows 0..2 once.
                    Text(p, "StartNumberTextBox", "1");
                    Text(p, "EndNumberTextBox", "3");
                    Text(p, "ReplayTextBox", "1");
                    Text(p, "IntervalTextBox", "100");
                    Text(p, "InpositionTextBox", "50");
                    Ui.F<CheckBox>(p, "ReplayCheckBox").Checked = false;
                    Ui.F<RadioButton>(p, "SpeedUnitRadioButtonB").Checked = true;
                });
                Ui.Run(() => Ui.Click(p, "ServoButton"));
                Ui.Until(() => Ui.F<Button>(p, "ServoButton").Text == "ON", "servo on");

                Ui.Run(() => Ui.Click(p, "ContinueMoveStartButton"));
                Ui.Until(() => Ui.F<Button>(p, "ContinueMoveStartButton").Text == "停止", "the program runs");
                // Starting writes the program speed to parameter 103.
                Assert.Equal("50", app.Sim.Ask("get 103"));
                Ui.Until(() => Ui.F<Button>(p, "ContinueMoveStartButton").Text == "実行", "the program ends", 30000);
                var log = app.Sim.Ask("log");
                // LastIndexOf finds the $C the program sent, after both moves.
                int i = log.IndexOf("$I20000,50"), a = log.IndexOf("$A5000,50"), c = log.LastIndexOf("\"$C\"");
                Assert.True(i >= 0 && a > i && c > a, log);
                Assert.StartsWith("enc=5000 ", app.Sim.Ask("pos"));

                // An endless run goes on until Stop.
                Ui.Run(() => Ui.F<CheckBox>(p, "ReplayCheckBox").Checked = true);
                Ui.Run(() => Ui.Click(p, "ContinueMoveStartButton"));
                Ui.Until(() => Ui.F<Label>(p, "NowContinueLabel").Text.EndsWith("2"), "the second round");
                Ui.Run(() => Ui.Click(p, "ContinueMoveStartButton"));
                Ui.Until(() => Ui.F<Button>(p, "ContinueMoveStartButton").Text == "実行", "the program stops");
                // Commands logged after the stop are fetched with "last"; none may be a move.
                int stopped = int.Parse(app.Sim.Ask("count"));
                Ui.Idle(600);
                var since = app.Sim.Ask("last " + (int.Parse(app.Sim.Ask("count")) - stopped));
                Assert.DoesNotContain("$A", since);
                Assert.DoesNotContain("$I", since);
            }
        }

        [Fact]
        public void ProgramFilesSaveAndLoadAndTheDefaultProgramOutlivesARestart()
        {
            // The process id keeps parallel runs apart.
            string file = Path.Combine(Path.GetTempPath(), "jobsB_prog_" + System.Diagnostics.Process.GetCurrentProcess().Id + ".txt");
            // Removing the default program makes the second start read only what this run wrote.
            File.Delete("C:\\RALREVAN\\DefaultProgram.config");
            using (var app = App.Start("3.02.00", online: false))
            {
                var p = app.Open<ProgAction>("programToolStripMenuItem", "_progAct");
                Ui.Run(() =>
                {
                    Step(p, 4, "I", "-300", "20");
                    Fin(p, 4, "Time");
                    Text(p, "StartNumberTextBox", "5");
                    Text(p, "EndNumberTextBox", "5");
                    Text(p, "ReplayTextBox", "7");
                    Ui.F<RadioButton>(p, "SpeedUnitRadioButtonA").Checked = true;
                });
                Ui.Post(() => Ui.Click(app.Main, "saveProgToolStripMenuItem"));
                Ui.FileDialog(file);
                Assert.Contains("保存完了", Ui.Answer());
                var lines = File.ReadAllLines(file);
                Assert.Equal(201, lines.Length);
                Assert.Equal("5,5,7,100,False,rpm", lines[0]);
                Assert.Equal("5,I,-300,20,Time", lines[5]);

                // Row 5 and the replay count are changed, so the load must restore both.
                Ui.Run(() => { Step(p, 4, "A", "1", "1"); Text(p, "ReplayTextBox", "1"); });
                Ui.Post(() => Ui.Click(app.Main, "loadProgToolStripMenuItem"));
                Ui.FileDialog(file);
                Assert.Contains("読込完了", Ui.Answer());
                Assert.Equal(new[] { "I", "-300", "20", "Time" }, Row(p, 4));
                Assert.Equal("7", Ui.Get(() => Ui.F<TextBox>(p, "ReplayTextBox").Text));
            }
            File.Delete(file);

            // Closing wrote the default program; the next start reads it back.
            using (var app = App.Start("3.02.00", online: false))
            {
                var p = app.Open<ProgAction>("programToolStripMenuItem", "_progAct");
                Assert.Equal(new[] { "I", "-300", "20", "Time" }, Row(p, 4));
                Assert.Equal("7", Ui.Get(() => Ui.F<TextBox>(p, "ReplayTextBox").Text));
                Assert.True(Ui.Get(() => Ui.F<RadioButton>(p, "SpeedUnitRadioButtonA").Checked));
            }
        }

        [Fact]
        public void CommutationOffsetRunsOnAnAbsoluteAxisAndShowsParameter39()
        {
            using (var app = App.Start("2.20", null, true, "--absolute"))
            {
                Ui.Until(() => Ui.F<bool>(app.Main, "_absolute"), "the absolute axis");
                Ui.Post(() => Ui.Click(app.Main, "cmtOffsetToolStripMenuItem"));
                Assert.Contains("アブソリュート", Ui.Answer());
                Ui.Until(() => Ui.F<CommutationOffset>(app.Main, "_commutationOffset")?.Visible == true, "the window");
                var w = Ui.Get(() => Ui.F<CommutationOffset>(app.Main, "_commutationOffset"));

                Ui.Post(() => Ui.Click(w, "CommutationOffsetButton"));
                Ui.Until(() => Ui.F<Label>(w, "CommutationLabel").Text.Contains("y offset"), "the routine's output", 15000);
                string result = app.Sim.Ask("get 39");
                Ui.Until(() => Ui.F<TextBox>(w, "Param39TextBox").Text == result, "#39 shown");
                // A value other than 3300 shows the routine wrote #39.
                Assert.NotEqual("3300", result);
                var text = Ui.Get(() => Ui.F<Label>(w, "CommutationLabel").Text);
                // The output must give phase U, then phase W, then the y offset.
                Assert.True(text.IndexOf("phase U") < text.IndexOf("phase W") && text.IndexOf("phase W") < text.IndexOf("y offset"), text);
                Assert.Equal(result, app.Param(39));
            }
        }

        [Fact]
        public void AbsPositionReceiverListsTheOtherPortsAndShowsWhatTheReceiverSends()
        {
            string abs = "/dev/ttyUSB" + System.Diagnostics.Process.GetCurrentProcess().Id + "_abs";
            try
            {
                using (var app = App.Start("3.02.00", m => m.DLL_ABSPOSReceiver = true, true, "--abs-link", abs))
                {
                    app.Sim.Ask("setpos 123456");
                    Thread.Sleep(300);      // the receiver sends its text every 200 ms
                    var w = app.Open<ABSPOSReceiver>("posRecepToolStripMenuItem", "_absPOSReceiver");
                    var ports = Ui.Get(() => Ui.F<ComboBox>(w, "AprComNoComboBox").Items.Cast<string>().ToList());
                    Assert.Contains(abs, ports);
                    // The main link is left out of the receiver's port list.
                    Assert.DoesNotContain(app.Sim.Link, ports);

                    Ui.Run(() => Ui.F<ComboBox>(w, "AprComNoComboBox").SelectedItem = abs);
                    Ui.Run(() => Ui.Click(w, "AprButton"));
                    Assert.Equal("P=0000123456 T=+0012 S=0003456", Ui.Get(() => Ui.F<TextBox>(w, "AprResultTextBox").Text).Trim());
                }
            }
            finally
            {
                File.Delete(abs);
            }
        }

        /// <summary>Commands the stand-in receives in the given time.</summary>
        static int Polled(Sim sim, int ms)
        {
            // Counts the commands the simulator receives in ms.
            int n = int.Parse(sim.Ask("count"));
            Thread.Sleep(ms);
            return int.Parse(sim.Ask("count")) - n;
        }

        [Fact]
        public void DebuggerSkipBoxesAndWaitOverrideChangeThePolling()
        {
            using (var app = App.Start("3.02.00", m => m.DLL_debugger = true))
            {
                Ui.Run(() => Ui.Click(app.Main, "DebuggerButton"));
                var d = Ui.Get(() => Ui.F<Debugger>(app.Main, "_debugger"));
                Ui.Until(() => d.Visible && d.Parent != null, "the debugger window");
                var link = Ui.Get(() => Ui.F<Label>(app.Main, "ConnectionChecker"));
                Ui.Until(() => link.BackColor == Color.LightGreen, "the driver answers $X");

                // Skipping the driver status marks the link as assumed; skipping everything stops the polling.
                Ui.Run(() => Ui.Click(d, "LoopDelDrvStatusCheckBox"));
                // Blue marks the link as assumed while the status poll is skipped.
                Ui.Until(() => link.BackColor == Color.LightBlue, "status polling skipped");
                Ui.Run(() => Ui.Click(d, "LoopDelAllCheckBox"));
                Ui.Until(() => link.BackColor == Color.LightGray, "all polling skipped");
                // Lets a command already under way finish before counting for zero.
                Thread.Sleep(100);
                Assert.Equal(0, Polled(app.Sim, 500));
                Ui.Run(() => { Ui.Click(d, "LoopDelAllCheckBox"); Ui.Click(d, "LoopDelDrvStatusCheckBox"); });
                Ui.Until(() => link.BackColor == Color.LightGreen, "polling again");

                // The wait override replaces the baud-rate delay after every command.
                int normal = Polled(app.Sim, 1000);
                Ui.Run(() => { Ui.F<TextBox>(d, "ComWaitTimeTextBox").Text = "250"; Ui.Click(d, "ComWaitTimeCheckBox"); });
                // Lets the last delay before the override pass before measuring.
                Thread.Sleep(300);
                int slow = Polled(app.Sim, 1000);
                // A 250 ms wait allows at most 4 commands a second, hence at most 5 in the window.
                Assert.True(slow <= 5 && normal >= 4 * slow, normal + " then " + slow);
            }
        }

        [Fact]
        public void LanguageSwitchesTheOpenWindowsAndTheCheckMarks()
        {
            using (var app = App.Start("3.02.00", online: false))
            {
                var p = app.Open<ProgAction>("programToolStripMenuItem", "_progAct");
                var t = app.Open<AutoTuning>("autoTuningToolStripMenuItem", "_autoTuning");
                var f = app.Open<FirmUpdate>("firmUpdateToolStripMenuItem", "_firmUpdate");
                Func<string, bool> check = item => Ui.Get(() => Ui.F<ToolStripMenuItem>(app.Main, item).Checked);

                Ui.Run(() => Ui.Click(app.Main, "EnglishToolStripMenuItem"));
                Assert.True(check("EnglishToolStripMenuItem"));
                Assert.False(check("JapaneseToolStripMenuItem"));
                Assert.Equal("Range ：", Ui.Get(() => Ui.F<Label>(p, "MovingNumberLabel").Text));
                Assert.Equal("Speed auto tuning", Ui.Get(() => Ui.F<GroupBox>(t, "SpeedGroupBox").Text));
                Assert.Equal("Search", Ui.Get(() => Ui.F<Button>(f, "firmDataButton").Text));
                // Waited for rather than read at once, since this button changes later than the
                // labels.
                Ui.Until(() => Ui.F<Button>(p, "ContinueMoveStartButton").Text == "Start", "the start button in English");

                Ui.Run(() => Ui.Click(app.Main, "JapaneseToolStripMenuItem"));
                Assert.True(check("JapaneseToolStripMenuItem"));
                Assert.False(check("EnglishToolStripMenuItem"));
                Assert.Equal("動作範囲 ：", Ui.Get(() => Ui.F<Label>(p, "MovingNumberLabel").Text));
                Assert.Equal("速度自動調整", Ui.Get(() => Ui.F<GroupBox>(t, "SpeedGroupBox").Text));
                Assert.Equal("検索", Ui.Get(() => Ui.F<Button>(f, "firmDataButton").Text));
                Ui.Until(() => Ui.F<Button>(p, "ContinueMoveStartButton").Text == "実行", "the start button in Japanese");
            }
        }

        [Fact]
        public void ProgramStartWithTheServoOffIsRefused()
        {
            using (var app = App.Start("3.02.00"))
            {
                var p = app.Open<ProgAction>("programToolStripMenuItem", "_progAct");
                Ui.Run(() => Step(p, 0, "I", "1000", "50"));
                // Waits until the window shows the servo off, so the start is refused for that
                // reason.
                Ui.Until(() => Ui.F<Button>(p, "ServoButton").Text == "OFF", "the servo shown off");
                Ui.Post(() => Ui.Click(p, "ContinueMoveStartButton"));
                Assert.Contains("サーボＯＮ状態ではありません", Ui.Answer());
                Ui.Idle(300);
                // ContinueMode stays off, so the refused start begins no run.
                Assert.False(Ui.Get(() => Ui.F<bool>(app.Main, "ContinueMode")));
                Assert.DoesNotContain("$I1000", app.Sim.Ask("log"));
                Assert.Equal("実行", Ui.Get(() => Ui.F<Button>(p, "ContinueMoveStartButton").Text));
            }
        }
    }
}
