/*
 * Runs the model, parameter file, alarm, control window and keyboard jobs of the main form against
 * the simulated driver by reaching the same event methods a user's clicks and keys reach. Key and
 * Mouse invoke protected On... methods by reflection, ShiftCtrl presses modifiers in Mono's
 * keyboard state, and Boxes answers whatever modal boxes come up, chosen by their text. Results
 * are checked through the simulator's text queries ("get n", "pos", "log"), through app.Param and
 * through private fields read by name. Waits poll conditions rather than sleeping a fixed time,
 * and bgWorkerBool being true is taken as the sign that the main form's polling has resumed after
 * a job.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TalteVik.Tests
{
    /// <summary>Model, parameter file, Alarm, Control and keyboard jobs, run as a user runs them.</summary>
    public class JobTestsA
    {
        /// <summary>
        /// Static and non-public members are included because the fields and methods reached are
        /// private or protected, and the X11 keyboard is held in a static field.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Answers every modal box that comes up (by its text) until none has come for quietMs and done() holds.</summary>
        static List<string> Boxes(Func<string, DialogResult> pick, Func<bool> done, int quietMs = 1500, int ms = 60000)
        {
            // Each text is the box's title joined with all its string fields, because a message
            // box's body is not in its Text, and pick decides by substring.
            var texts = new List<string>();
            var sw = Stopwatch.StartNew();
            var quiet = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                // The first modal, visible form is taken, so stacked boxes are answered one at a
                // time, the first one listed first.
                var box = Ui.Get(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible));
                if (box != null)
                {
                    string text = Ui.Get(() => box.Text + "|" + string.Join("|", box.GetType().GetFields(Any)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                    texts.Add(text);
                    var answer = pick(text);
                    // DialogResult is set before Close so that the ShowDialog waiting in the
                    // application returns the chosen answer.
                    Ui.Run(() => { box.DialogResult = answer; box.Close(); });
                    // Restarting the quiet timer means done is tested only after quietMs have
                    // passed with no box, so a box that comes shortly after another is not missed.
                    quiet.Restart();
                }
                else if (quiet.ElapsedMilliseconds > quietMs && Ui.Get(done)) return texts;
                Thread.Sleep(50);
            }
            // The message lists every box seen, so a timeout shows how far the job got.
            throw new TimeoutException("boxes: " + string.Join(" / ", texts));
        }


        /// <summary>Holds or releases Shift+Ctrl in Mono's X11 keyboard state, which Control.ModifierKeys reads.</summary>
        static void ShiftCtrl(bool down)
        {
            var x11 = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
            var kb = x11.GetField("Keyboard", Any).GetValue(null);
            var table = (byte[])kb.GetType().GetField("key_state_table", Any).GetValue(kb);
            // 0x10 and 0x11 are the virtual-key codes of Shift and Control, and the high bit 0x80
            // marks a key as held down.
            table[0x10] = table[0x11] = (byte)(down ? 0x80 : 0);
        }

        /// <summary>A key as the form receives it (KeyPreview raises the form's KeyDown/KeyUp).</summary>
        static void Key(MainForm m, string ev, Keys k)
        {
            // The current modifiers are added to the key, so after ShiftCtrl(true) a plain Keys.O
            // reaches the form as Shift+Ctrl+O.
            var args = new KeyEventArgs(k | System.Windows.Forms.Control.ModifierKeys);
            typeof(System.Windows.Forms.Control).GetMethod(ev, Any).Invoke(m, new object[] { args });
        }

        static void Mouse(System.Windows.Forms.Control c, string ev)
        {
            // A single left click at (5, 5) inside the control; only the button and the event name
            // matter to the handlers.
            typeof(System.Windows.Forms.Control).GetMethod(ev, Any).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        /// <summary>
        /// Polls on the test thread itself, so cond may query the simulator but must not touch
        /// controls directly.
        /// </summary>
        static void Wait(Func<bool> cond, string what, int ms = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (!cond())
            {
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException(what);
                Thread.Sleep(30);
            }
        }

        /// <summary>
        /// An entry such as "106=1200", once spaces, quotes and brackets are trimmed, is a
        /// parameter write, so a log with none shows nothing was written.
        /// </summary>
        static bool Writes(App app) => app.Sim.Ask("log").Split(',').Any(c => System.Text.RegularExpressions.Regex.IsMatch(c.Trim(' ', '"', '[', ']'), @"^\d+="));

        /// <summary>
        /// The process id in the name keeps runs in separate processes from sharing a file.
        /// </summary>
        static string Temp(string name) => Path.Combine(Path.GetTempPath(), "jobsA-" + Process.GetCurrentProcess().Id + "-" + name);

        /// <summary>
        /// With a "pos" answer such as "enc=0 cmd=1000 ...", the second word is "cmd=1000", and
        /// Substring(4) leaves 1000.
        /// </summary>
        static int Cmd(App app) => int.Parse(app.Sim.Ask("pos").Split(' ')[1].Substring(4));

        [Fact]
        public void ModelOkWritesTheModelReadsItBackSavesAndAsksForThePowerReset()
        {
            using (var app = App.Start("3.02.00"))
            {
                var model = app.Open<Model>("modelForm", "_model");
                Ui.Run(() =>
                {
                    Ui.F<ComboBox>(model, "MotorComboBox").SelectedIndex = 4;        // MDS-30
                    Ui.F<ComboBox>(model, "MotorHeightComboBox").SelectedIndex = 0;
                    Ui.F<ComboBox>(model, "DriverComboBox").SelectedIndex = 1;      // MC-200C-6018
                });
                // The chosen motor, height and driver together give model number 9, which OK then
                // writes as parameter 1.
                Assert.Equal(9, Ui.Get(() => model._model));
                Ui.Post(() => Ui.Click(model, "ModelOKButton"));
                // Boxes containing 外部テキスト or 初期化 get No, those containing 調整済 get Yes and all
                // others get OK. The job is done when the model window is closed and polling has
                // resumed.
                var boxes = Boxes(t => t.Contains("外部テキスト") || t.Contains("初期化") ? DialogResult.No : t.Contains("調整済") ? DialogResult.Yes : DialogResult.OK,
                    () => model.IsDisposed && Ui.F<bool>(app.Main, "bgWorkerBool"));
                Assert.Equal(5, boxes.Count(b => b.Contains("電源リセット")));
                Assert.Equal("9", app.Sim.Ask("get 1"));
                Assert.Equal("9", app.Param(1));
                // _paramListRom holding 9 shows that the value was stored and read back, not only
                // sent.
                Assert.Equal("9", Ui.Get(() => Ui.F<string[]>(app.Main, "_paramListRom")[1]));     // saved and read back from ROM
                // Parameter 17 is changed along with the model.
                Assert.Equal("11", app.Sim.Ask("get 17"));
                Assert.Contains("MDS-30", Ui.Get(() => Ui.F<Label>(app.Main, "MotorLabel").Text));
                Assert.Contains("MC-200C-6018", Ui.Get(() => Ui.F<Label>(app.Main, "DriverLabel").Text));
                // The yellow power-on-reset lamp shows that the new model needs the driver to be
                // reset.
                Assert.Equal(Color.Yellow, Ui.Get(() => Ui.F<Label>(app.Main, "PowerOnResetChecker").BackColor));
            }
        }

        [Fact]
        public void ModelOkInEnglishAppliesTheModelWhenTheUserAgrees()
        {
            using (var app = App.Start("3.02.00"))
            {
                Ui.Run(() => Ui.Click(app.Main, "EnglishToolStripMenuItem"));
                var model = app.Open<Model>("modelForm", "_model");
                Ui.Run(() =>
                {
                    Ui.F<ComboBox>(model, "MotorComboBox").SelectedIndex = 4;        // MDS-30
                    Ui.F<ComboBox>(model, "MotorHeightComboBox").SelectedIndex = 0;
                    Ui.F<ComboBox>(model, "DriverComboBox").SelectedIndex = 1;
                });
                Ui.Post(() => Ui.Click(model, "ModelOKButton"));
                // The user agrees with the box's first button, as its English text asks.
                Form box = null;
                Ui.Until(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible)) != null, "the confirmation");
                // The English box is agreed to with its first button, reached through its private
                // buttons array, since the Boxes answers by DialogResult are not used for this
                // one.
                Ui.Run(() => Ui.F<Button[]>(box, "buttons")[0].PerformClick());
                Boxes(t => t.Contains("Transfer parameters") || t.Contains("initialize") ? DialogResult.No : DialogResult.OK,
                    () => model.IsDisposed && Ui.F<bool>(app.Main, "bgWorkerBool"));
                Assert.Equal("9", app.Sim.Ask("get 1"));
            }
        }

        [Fact]
        public void ModelOpensFromTheDialogCheckBoxAndTheLabelsAndCancelChangesNothing()
        {
            // The app is built by hand rather than with App.Start so the test can go through the
            // connection dialog itself.
            var app = new App { Sim = new Sim() };
            try
            {
                Ui.Run(() => { app.Main = new MainForm(); app.Main.Show(); });
                Ui.Until(() => app.Dialog != null && app.Dialog.Visible, "the connection dialog");
                Ui.Run(() =>
                {
                    Ui.F<RadioButton>(app.Dialog, "ConnectRadioButtonON").Checked = true;
                    // The port list is searched for the simulator's link so that the right port is
                    // chosen whatever its position.
                    Ui.F<ComboBox>(app.Dialog, "ComNoComboBox").SelectedIndex = Ui.F<List<string>>(app.Dialog, "PortList").IndexOf(app.Sim.Link);
                    // The model check box is already checked, so a successful connection opens the
                    // model window at once.
                    Assert.True(app.Dialog.ModelCheckBox.Checked);
                    Key(app.Main, "OnKeyDown", Keys.Return);                        // Enter connects
                });
                Ui.Until(() => Ui.F<bool>(app.Main, "Connecting"), "the connection");
                // The check box opened it first; then each label's double-click opens it again.
                foreach (var opener in new[] { "", "MotorLabel", "DriverLabel" })
                {
                    if (opener != "")
                        Ui.Run(() => typeof(System.Windows.Forms.Control).GetMethod("OnDoubleClick", Any).Invoke(Ui.F<Label>(app.Main, opener), new object[] { EventArgs.Empty }));
                    Ui.Until(() => Ui.F<Model>(app.Main, "_model") != null && !Ui.F<Model>(app.Main, "_model").IsDisposed && Ui.F<Model>(app.Main, "_model").Visible, "the model window " + opener);
                    var model = Ui.Get(() => Ui.F<Model>(app.Main, "_model"));
                    Ui.Run(() => Ui.F<ComboBox>(model, "MotorComboBox").SelectedIndex = 4);
                    Ui.Run(() => Ui.Click(model, "ModelCancelButton"));
                    Assert.True(Ui.Get(() => model.IsDisposed));
                }
                // Parameter 1 is still 3 and the log has no writes, so Cancel sent nothing in any
                // of the three passes.
                Assert.Equal("3", app.Sim.Ask("get 1"));
                Assert.Equal("3", app.Param(1));
                Assert.False(Writes(app));
                Assert.True(Ui.Get(() => Ui.F<ToolStripMenuItem>(app.Main, "paramToolStripMenuItem").Enabled));
            }
            finally { app.Dispose(); }
        }

        [Fact]
        public void ParameterFileSavesTheDriverValuesAndLoadsThemBack()
        {
            string path = Temp("params.txt");
            // The old file is deleted first, so File.Exists in the done test waits for the file
            // this save writes.
            File.Delete(path);
            using (var app = App.Start("3.02.00"))
            {
                Ui.Post(() => Ui.Click(app.Main, "saveToolStripMenuItem"));
                Ui.FileDialog(path);
                var boxes = Boxes(t => DialogResult.OK, () => File.Exists(path) && Ui.F<bool>(app.Main, "bgWorkerBool"));
                Assert.Contains(boxes, b => b.Contains("パラメータ出力完了"));
                var lines = File.ReadAllLines(path);
                Assert.StartsWith("作成日：", lines[0]);
                Assert.Contains("#106,1500", lines);
                Assert.Contains("#427,30200", lines);
                Assert.Contains("#998,198", lines);
                // Numbers with no parameter, such as 25, are left out of the file.
                Assert.DoesNotContain(lines, l => l.StartsWith("#25,"));           // the gaps are not saved

                // A blank line after the header is skipped without moving the values after it.
                File.WriteAllLines(path, new[] { lines[0], "" }.Concat(lines.Skip(1).Select(l => l == "#106,1500" ? "#106,1200" : l)));
                Ui.Post(() => Ui.Click(app.Main, "loadToolStripMenuItem"));
                Ui.FileDialog(path);
                // A longer quiet time lets boxes that come after a pause in the transfer still be
                // answered.
                boxes = Boxes(t => DialogResult.OK, () => Ui.F<bool>(app.Main, "bgWorkerBool"), 5000);
                Assert.Contains(boxes, b => b.Contains("上記ファイルのパラメータを転送します"));
                Assert.Contains(boxes, b => b.Contains("パラメータ転送完了"));
                Assert.Equal("1200", app.Sim.Ask("get 106"));
                Assert.Equal("1200", app.Param(106));
            }
            File.Delete(path);
        }

        [Fact]
        public void AParameterFileWithoutItsFirmwareMarkersIsRefused()
        {
            string path = Temp("other.txt");
            // A 3.00.00 file without the 3.x markers (198/199 at #998/#999 or #908/#909).
            File.WriteAllLines(path, new[] { "作成日：2020/01/01 0:00:00", "#0,5", "#1,7", "#106,900", "#427,30000", "#998,0", "#999,0" });
            using (var app = App.Start("3.02.00"))
            {
                Ui.Post(() => Ui.Click(app.Main, "loadToolStripMenuItem"));
                Ui.FileDialog(path);
                // done returns true at once, so Boxes returns after the first quiet period, and
                // exactly one box is expected.
                var boxes = Boxes(t => DialogResult.OK, () => true);
                Assert.Single(boxes);
                Assert.Contains("パラメータデータ 読込失敗", boxes[0]);
                Ui.Until(() => Ui.F<bool>(app.Main, "bgWorkerBool"), "polling resumes after the refusal", 3000);
                // 106 is still 1500 both in the driver and in the form's copy, so the refused file
                // was not sent.
                Assert.Equal("1500", app.Sim.Ask("get 106"));
                Assert.Equal("1500", app.Param(106));
                Assert.False(Writes(app));
            }
            File.Delete(path);
        }

        [Fact]
        public void ARaisedAlarmOpensTheAlarmWindowAndControlsResetClearsIt()
        {
            using (var app = App.Start("3.02.00"))
            {
                var control = app.Open<Control>("controlToolStripMenuItem", "_control");
                // "alarm 3" makes the simulator report alarm 3, which the main form finds on its
                // own while polling.
                app.Sim.Ask("alarm 3");
                Ui.Until(() => Ui.F<Alarm>(app.Main, "_alarm") != null && Ui.F<Alarm>(app.Main, "_alarm").Visible, "the alarm window");
                var alarm = Ui.Get(() => Ui.F<Alarm>(app.Main, "_alarm"));
                Ui.Until(() => (string)alarm.AlarmGridView.Rows[0].Cells[0].Value == "3", "the alarm row");
                Assert.Equal("ドライバ過熱", Ui.Get(() => alarm.AlarmGridView.Rows[0].Cells[1].Value));
                // Row 1 stays empty, so only the one alarm is listed.
                Assert.Equal("", Ui.Get(() => alarm.AlarmGridView.Rows[1].Cells[0].Value));
                Ui.Until(() => Ui.F<Label>(control, "AlarmChecker").BackColor == Color.Red, "the alarm lamp");

                Ui.Run(() => Ui.Click(control, "AlarmResetButton"));
                // The reset button clears parameter 425 to 0 on the driver.
                Assert.Equal("0", app.Sim.Ask("get 425"));
                Ui.Until(() => Ui.F<Label>(control, "AlarmChecker").BackColor == Color.LightGray, "the alarm lamp goes out");
                // A pause lets several polls pass, so an alarm that came back would show in the
                // grid again.
                Ui.Idle(500);
                Assert.Equal("", Ui.Get(() => alarm.AlarmGridView.Rows[1].Cells[0].Value));
            }
        }

        [Fact]
        public void ControlWindowButtonsDriveTheMotorAndTheLampsFollow()
        {
            using (var app = App.Start("3.02.00"))
            {
                var c = app.Open<Control>("controlToolStripMenuItem", "_control");
                Ui.Run(() => Ui.Click(c, "ServoButton"));
                Ui.Until(() => Ui.F<Button>(c, "ServoButton").Text == "ON", "servo on");
                Assert.Contains("servo=1", app.Sim.Ask("pos"));
                Ui.Until(() => Ui.F<Label>(c, "InpositionChecker").BackColor == Color.LightGreen, "in position");

                Ui.Run(() => Ui.F<TextBox>(c, "PercentSpeedTextBox").Text = "10");
                // sign turns the distance around for CCW; from a start of 5000, the CCW jog must
                // bring the command below 3000.
                foreach (var (button, sign) in new[] { ("InstructionJogCWButton", 1), ("InstructionJogCCWButton", -1) })
                {
                    int start = Cmd(app);
                    Ui.Run(() => Mouse(Ui.F<Button>(c, button), "OnMouseDown"));
                    Wait(() => sign * (Cmd(app) - start) > 2000, "jog " + button);
                    Ui.Run(() => Mouse(Ui.F<Button>(c, button), "OnMouseUp"));
                    // After release, the command is read once and then again 200 ms later; equal
                    // values show that the jog has stopped.
                    Thread.Sleep(100);
                    int stopped = Cmd(app);
                    Thread.Sleep(200);
                    Assert.Equal(stopped, Cmd(app));
                }

                // setpos 0 sets the command to 0 so the steps below can be checked against exact
                // values.
                Ui.Run(() => { Ui.F<TextBox>(c, "InstructionPositionTextBox").Text = "1000"; app.Sim.Ask("setpos 0"); });
                Ui.Run(() => Ui.Click(c, "InstructionStepCWButton"));
                Wait(() => Cmd(app) == 1000, "step +");
                // Two CCW steps of 1000 from +1000 bring the command to -1000.
                Ui.Run(() => Ui.Click(c, "InstructionStepCCWButton"));
                Ui.Run(() => Ui.Click(c, "InstructionStepCCWButton"));
                Wait(() => Cmd(app) == -1000, "step -");
                Ui.Run(() => { Ui.F<TextBox>(c, "InstructionPositionTextBox").Text = "3000"; Ui.Click(c, "InstructionPositionButton"); });
                Wait(() => Cmd(app) == 3000, "position");
                Ui.Until(() => Ui.F<Label>(c, "InpositionChecker").BackColor == Color.LightGreen, "in position after the move");
                Ui.Run(() => Ui.Click(c, "InstructionZeroButton"));
                Wait(() => Cmd(app) == 0, "home");

                // At 1 % speed towards 1000000 the move is still running when Stop is clicked, so
                // the stop can be seen.
                Ui.Run(() => { Ui.F<TextBox>(c, "PercentSpeedTextBox").Text = "1"; Ui.F<TextBox>(c, "InstructionPositionTextBox").Text = "1000000"; Ui.Click(c, "InstructionPositionButton"); });
                Wait(() => Cmd(app) > 100, "a long move");
                Ui.Run(() => Ui.Click(c, "InstructionStopButton"));
                Thread.Sleep(100);
                int at = Cmd(app);
                Thread.Sleep(200);
                Assert.Equal(at, Cmd(app));

                Ui.Run(() => Ui.Click(c, "CounterClearButton"));
                // Clearing the counters sets them to zero and leaves the servo on.
                Assert.StartsWith("enc=0 cmd=0", app.Sim.Ask("pos"));
                Assert.Contains("servo=1", app.Sim.Ask("pos"));
                Ui.Run(() => Ui.Click(c, "AlarmResetButton"));
                // Alarm reset sends "$C" to the driver even when no alarm is raised.
                Assert.Contains("\"$C\"", app.Sim.Ask("log"));

                Ui.Run(() => Ui.Click(c, "ServoButton"));
                Ui.Until(() => Ui.F<Button>(c, "ServoButton").Text == "OFF", "servo off");
                Assert.Contains("servo=0", app.Sim.Ask("pos"));
            }
        }

        [Fact]
        public void ShiftCtrlKeysDoWhatTheControlButtonsDo()
        {
            using (var app = App.Start("3.02.00"))
            {
                var c = app.Open<Control>("controlToolStripMenuItem", "_control");
                Ui.Run(() => { Ui.F<TextBox>(c, "PercentSpeedTextBox").Text = "10"; Ui.F<TextBox>(c, "InstructionPositionTextBox").Text = "1000"; });
                // The try ensures that Shift and Ctrl are released even when an assert fails, so
                // they are not held in later tests.
                try
                {
                    ShiftCtrl(true);
                    // With Shift+Ctrl held, each key acts like a control button: O servo on,
                    // arrows jog, Add and Subtract step, P position, Z home, S stop, C clear
                    // counters, R reset alarms and F servo off.
                    Ui.Run(() => Key(app.Main, "OnKeyUp", Keys.O));
                    Ui.Until(() => Ui.F<bool>(app.Main, "_servoOn"), "servo on");
                    foreach (var (key, sign) in new[] { (Keys.Right, 1), (Keys.Left, -1) })
                    {
                        int start = Cmd(app);
                        Ui.Run(() => Key(app.Main, "OnKeyDown", key));
                        Ui.Run(() => Key(app.Main, "OnKeyDown", key));              // auto-repeat sends nothing more
                        Wait(() => sign * (Cmd(app) - start) > 2000, "jog " + key);
                        Ui.Run(() => Key(app.Main, "OnKeyUp", key));
                        Thread.Sleep(100);
                        int stopped = Cmd(app);
                        Thread.Sleep(200);
                        Assert.Equal(stopped, Cmd(app));
                    }
                    // Two jogs give exactly two "$J" entries, so the repeated KeyDown did not send
                    // another.
                    Assert.Equal(2, app.Sim.Ask("log").Split(',').Count(x => x.Contains("$J")));   // one a held key

                    app.Sim.Ask("setpos 0");
                    Ui.Run(() => Key(app.Main, "OnKeyUp", Keys.Add));
                    Wait(() => Cmd(app) == 1000, "step +");
                    Ui.Run(() => Key(app.Main, "OnKeyUp", Keys.Subtract));
                    Ui.Run(() => Key(app.Main, "OnKeyUp", Keys.Subtract));
                    Wait(() => Cmd(app) == -1000, "step -");
                    Ui.Run(() => Key(app.Main, "OnKeyUp", Keys.P));
                    Wait(() => Cmd(app) == 1000, "position");
                    Ui.Run(() => Key(app.Main, "OnKeyUp", Keys.Z));
                    Wait(() => Cmd(app) == 0, "home");

                    Ui.Run(() => { Ui.F<TextBox>(c, "PercentSpeedTextBox").Text = "1"; Ui.F<TextBox>(c, "InstructionPositionTextBox").Text = "1000000"; });
                    Ui.Run(() => Key(app.Main, "OnKeyUp", Keys.P));
                    Wait(() => Cmd(app) > 100, "a long move");
                    Ui.Run(() => Key(app.Main, "OnKeyUp", Keys.S));
                    Thread.Sleep(100);
                    int at = Cmd(app);
                    Thread.Sleep(200);
                    Assert.Equal(at, Cmd(app));

                    Ui.Run(() => Key(app.Main, "OnKeyUp", Keys.C));
                    Assert.StartsWith("enc=0 cmd=0", app.Sim.Ask("pos"));

                    app.Sim.Ask("alarm 5");
                    // _alarmOn[0] is waited for, so the reset below runs after the form has seen
                    // the alarm.
                    Ui.Until(() => Ui.F<bool[]>(app.Main, "_alarmOn")[0], "the alarm seen");
                    Ui.Run(() => Key(app.Main, "OnKeyUp", Keys.R));
                    Assert.Equal("0", app.Sim.Ask("get 425"));

                    Ui.Run(() => Key(app.Main, "OnKeyUp", Keys.O));
                    Ui.Until(() => Ui.F<bool>(app.Main, "_servoOn"), "servo on again");
                    Ui.Run(() => Key(app.Main, "OnKeyUp", Keys.F));
                    Assert.Contains("servo=0", app.Sim.Ask("pos"));
                }
                finally { ShiftCtrl(false); }
            }
        }

        [Fact]
        public void AFileFromBefore3_00_01IsRenumberedForThisFirmwareOnLoad()
        {
            string path = Temp("old.txt");
            using (var app = App.Start("3.02.00"))
            {
                // The driver's own values as a 3.00.00 file: the old marker pair #908/#909, #407..#415 one place up.
                var nos = Enumerable.Range(0, 25).Concat(Enumerable.Range(100, 20)).Concat(Enumerable.Range(200, 85)).Concat(Enumerable.Range(300, 25))
                    .Concat(Enumerable.Range(400, 35)).Concat(Enumerable.Range(900, 8));
                var file = new List<string> { "作成日：2020/01/01 0:00:00" };
                foreach (int n in nos)
                {
                    // #427 holds the firmware number, here 30000. #407 to #415 get 7000 + n, so
                    // each value shows where it lands; #407 becomes 7407.
                    string v = n == 427 ? "30000" : n >= 407 && n <= 415 ? (7000 + n).ToString() : app.Sim.Ask("get " + n);
                    file.Add("#" + n + "," + v);
                }
                file.Add("#908,198");
                file.Add("#909,199");
                File.WriteAllLines(path, file);

                Ui.Post(() => Ui.Click(app.Main, "loadToolStripMenuItem"));
                Ui.FileDialog(path);
                var boxes = Boxes(t => DialogResult.OK, () => Ui.F<bool>(app.Main, "bgWorkerBool"), 5000);
                Assert.Contains(boxes, b => b.Contains("異なるファーム（3.00.00）"));
                Assert.Contains(boxes, b => b.Contains("パラメータ転送完了"));
                // Each value moves down one number: 7407 is read at 406 and 7413 at 412.
                Assert.Equal("7407", app.Sim.Ask("get 406"));
                Assert.Equal("7413", app.Sim.Ask("get 412"));
                Assert.Equal("7415", app.Sim.Ask("get 19"));       // #415 of 3.00.00 is #19 from 3.01.00 on
                // With their values moved, 414 and 415 end at 0.
                Assert.Equal("0", app.Sim.Ask("get 414"));
                Assert.Equal("0", app.Sim.Ask("get 415"));
            }
            File.Delete(path);
        }

        [Fact]
        public void AlarmWordsListTheDetailedAndTheLimitRows()
        {
            using (var app = App.Start("3.02.00", online: false))
            {
                Ui.Until(() => !app.Dialog.Visible, "offline");
                var alarm = app.Open<Alarm>("alarmToolStripMenuItem", "_alarm");
                Func<DataGridView, int, string> row = (g, i) => Ui.Get(() => g.Rows[i].Cells[0].Value + " " + g.Rows[i].Cells[1].Value);
                // ALM 8, ALM 14, limit 1 and limit 5 with sub bits 1 (CS signal), 3 (ABS not established), 6 (USB) and 7 (DIN).
                int word = 1 << 7 | 1 << 13 | 1 << 16 | 1 << 20, sub = 1 << 1 | 1 << 3 | 1 << 6 | 1 << 7;
                Ui.Run(() => alarm.AlarmUpdateGridView(word.ToString(), sub.ToString()));
                Assert.Equal("8 CS相異常(CS信号検出)", row(alarm.AlarmGridView, 0));
                Assert.Equal("14 非常停止(USBコマンド発行)", row(alarm.AlarmGridView, 1));
                Assert.Equal("14 非常停止(外部DIN発行)", row(alarm.AlarmGridView, 2));
                // Row 3 gives " " because its two empty cells are joined with a space, so only
                // three detailed rows were listed.
                Assert.Equal(" ", row(alarm.AlarmGridView, 3));
                Assert.Equal("1 ＋側リミット", row(alarm.LimitAlarmGridView, 0));
                Assert.Equal("5 ABS有効データ受信無し(通信未確立)", row(alarm.LimitAlarmGridView, 1));

                // Without sub bits ALM 8 and ALM 14 are listed under their plain names; bit 30 goes to both grids.
                Ui.Run(() => alarm.AlarmUpdateGridView((1 << 7 | 1 << 13 | 1 << 30).ToString(), "-1"));
                Assert.Equal("8 CS相異常", row(alarm.AlarmGridView, 3));
                Assert.Equal("14 非常停止", row(alarm.AlarmGridView, 4));
                Assert.Equal("17 位置決め完了エラー", row(alarm.AlarmGridView, 5));
                Assert.Equal("17 位置決め未完了", row(alarm.LimitAlarmGridView, 2));

                // Clicking a row explains it; a plain row explains every cause.
                Func<int, string> click = i => Ui.Get(() =>
                {
                    // CurrentCell is set before the click is raised, and the comment label is read
                    // after the click has been handled.
                    alarm.AlarmGridView.CurrentCell = alarm.AlarmGridView.Rows[i].Cells[0];
                    typeof(DataGridView).GetMethod("OnCellClick", Any).Invoke(alarm.AlarmGridView, new object[] { new DataGridViewCellEventArgs(0, i) });
                    return Ui.F<Label>(alarm, "AlarmCommentLabel").Text;
                });
                Assert.Contains("エンコーダ(CN3)", click(0));
                Assert.Contains("パラメータ設定(#0)", click(3));
                Assert.Contains("SPI(CN4)", click(4));
            }
        }

        [Fact]
        public void ControlRefusesMovesWithTheServoOffOrInExternalInputMode()
        {
            using (var app = App.Start("3.02.00"))
            {
                var c = app.Open<Control>("controlToolStripMenuItem", "_control");
                // Jogging with the servo off is refused with a box, so the press is posted and the
                // box is read.
                Ui.Post(() => Mouse(Ui.F<Button>(c, "InstructionJogCWButton"), "OnMouseDown"));
                Assert.Contains("モータがサーボON状態ではありません", Ui.Answer());
                Ui.Run(() => Mouse(Ui.F<Button>(c, "InstructionJogCWButton"), "OnMouseUp"));

                // Setting parameter 100 to 4 puts the driver into external input mode.
                app.Sim.Ask("set 100 4");                                   // external input mode
                Ui.Run(() => Ui.Click(c, "ServoButton"));
                Ui.Until(() => Ui.F<bool>(app.Main, "_servoOn"), "servo on");
                Ui.Post(() => Ui.Click(c, "InstructionStepCWButton"));
                Assert.Contains("動作モードが外部入力モードです", Ui.Answer());
                Ui.Idle(300);
                // The command is still 0 and no "$I" was sent, so the step was stopped before it
                // reached the driver.
                Assert.StartsWith("enc=0 cmd=0", app.Sim.Ask("pos"));
                Assert.DoesNotContain("$I", app.Sim.Ask("log"));
            }
        }
    }
}
