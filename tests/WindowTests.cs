/*
 * Drives the Command, Status and About windows of a running app against the simulator, then checks
 * what they show against what the simulator reports. Each window is opened through its menu item
 * and the main-form field that holds it. The simulator is queried with text requests such as "get
 * 17", "last 20" or "log" to see what the program actually sent. Helpers type into the command box
 * and fire key presses, and toggle a window's collapse button with a pause for late resize
 * notices. A last test round-trips rows through the CSV writer.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TalteVik.Tests
{
    public class WindowTests
    {
        static string Text(object form, string field) => Ui.Get(() => Ui.F<System.Windows.Forms.Control>(form, field).Text);

        /// <summary>
        /// Sets the command box text unless text is null, then raises OnKeyDown directly with the
        /// key: Return sends the text, while Up and Down walk the history.
        /// </summary>
        static void Type(Command cmd, string text, Keys key = Keys.Return) => Ui.Run(() =>
        {
            var box = Ui.F<TextBox>(cmd, "CommandTextBox");
            if (text != null) box.Text = text;
            Ui.Call(box, "OnKeyDown", new KeyEventArgs(key));
        });

        [Fact]
        public void CommandWindowSendsTheTypedCommandAndShowsTheReply()
        {
            using (var app = App.Start())
            {
                var cmd = app.Open<Command>("commandToolStripMenuItem", "_cmd");
                Ui.Run(() => Ui.F<TextBox>(cmd, "CommandTextBox").Text = "17");
                Ui.Run(() => Ui.Click(cmd, "CommandButton"));
                Type(cmd, "$V");
                string history = Text(cmd, "CommandLabel");
                // The history numbers every line: 0001 is the sent 17, and 0002 is its reply,
                // shown after the padded prefix 017_; 0004 is the reply to $V.
                Assert.Contains("0001 送信 : 17", history);
                Assert.Contains("0002 受信 : 017_" + app.Sim.Ask("get 17"), history);
                Assert.Contains("0004 受信 : " + app.Sim.Ask("version"), history);
                // The simulator's recent traffic confirms that $V actually went out, not just into
                // the history.
                Assert.Contains("$V", app.Sim.Ask("last 20"));

                // Up walks back from the newest command, Down forward again.
                Type(cmd, null, Keys.Up);
                Assert.Equal("$V", Text(cmd, "CommandTextBox"));
                Type(cmd, null, Keys.Up);
                Assert.Equal("17", Text(cmd, "CommandTextBox"));
                Type(cmd, null, Keys.Down);
                Assert.Equal("$V", Text(cmd, "CommandTextBox"));
            }
        }

        [Fact]
        public void CommandListFollowsTheFirmware()
        {
            using (var app = App.Start("3.02.00"))
            {
                var cmd = app.Open<Command>("commandToolStripMenuItem", "_cmd");
                // Collects the first cell of each grid row, the command names.
                var rows = Ui.Get(() => Ui.F<DataGridView>(cmd, "CommandDataGridView").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList());
                // Firmware 3.02.00 lists 18 commands including $G.
                Assert.Equal(18, rows.Count);
                Assert.Contains("$G", rows);
            }
            using (var app = App.Start("2.20", online: false))
            {
                var cmd = app.Open<Command>("commandToolStripMenuItem", "_cmd");
                var rows = Ui.Get(() => Ui.F<DataGridView>(cmd, "CommandDataGridView").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList());
                // Firmware 2.20 lists 24 commands, with $y but without $G.
                Assert.Equal(24, rows.Count);
                Assert.Contains("$y", rows);
                Assert.DoesNotContain("$G", rows);
            }
        }

        /// <summary>Clicks the window's ▶/▼ button and lets Mono's late X11 resize notices arrive before the size is read
        /// (without the pause a notice of the previous size sometimes lands after the click).</summary>
        static Size Toggle(Form form)
        {
            Ui.Run(() => Ui.Click(form, "SubDisplayButton"));
            Ui.Idle(300);
            return Ui.Get(() => form.Size);
        }

        [Fact]
        public void CollapseButtonsSwitchBetweenTheSubSizeAndTheFullSize()
        {
            using (var app = App.Start("3.02.00", online: false))
            {
                var cmd = app.Open<Command>("commandToolStripMenuItem", "_cmd");
                // Waits for the same late resize notices that Toggle allows for before the size is
                // read.
                Ui.Idle(300);
                // A fresh CommandSub supplies the expected collapsed size.
                Size sub = Ui.Get(() => new CommandSub().Size);
                Assert.Equal(sub, Ui.Get(() => cmd.Size));
                // Collapsed, the history and the ▶ button that expands it again stay in view.
                Assert.True(Ui.Get(() => Ui.F<Button>(cmd, "SubDisplayButton").Right <= cmd.ClientSize.Width && Ui.F<Panel>(cmd, "CommandPanel").Bottom <= cmd.ClientSize.Height));
                Size full = Toggle(cmd);
                // Expanding must widen the window; both sizes go into the failure message.
                Assert.True(full.Width > sub.Width, full + " " + sub);
                // Toggling twice more must land exactly on each size again, so repeated toggles
                // cause no drift.
                Assert.Equal(sub, Toggle(cmd));
                Assert.Equal(full, Toggle(cmd));

                var status = app.Open<Status>("statusToolStripMenuItem", "_status");
                Ui.Idle(300);
                Size ssub = Ui.Get(() => new StatusSub().Size);
                Assert.Equal(ssub, Ui.Get(() => status.Size));
                // The Status window collapses vertically, so its button must stay above the bottom
                // of the client area and expanding must add height.
                Assert.True(Ui.Get(() => Ui.F<Button>(status, "SubDisplayButton").Bottom <= status.ClientSize.Height));
                Size sfull = Toggle(status);
                Assert.True(sfull.Height > ssub.Height, sfull + " " + ssub);
                Assert.Equal(ssub, Toggle(status));
            }
        }

        [Fact]
        public void StatusFollowsTheDriverAndItsDinButtonSwitchesTheInput()
        {
            using (var app = App.Start())
            {
                var status = app.Open<Status>("statusToolStripMenuItem", "_status");
                // setpos, din and alarm change the simulated driver state, and the window picks
                // these up without any action, so each check below waits instead of asserting at
                // once.
                app.Sim.Ask("setpos 12345");
                app.Sim.Ask("din 2 1");
                app.Sim.Ask("alarm 1");
                Ui.Until(() => Text(status, "CurrentPositionLabel").Contains("12345"), "the position");
                Ui.Until(() => Text(status, "Din2Button") == "ON", "the DIN2 lamp");
                Ui.Until(() => Ui.F<Label>(status, "Alarm0Checker").BackColor == Color.Red, "the alarm lamp");

                Ui.Run(() => Ui.Click(status, "Din2Button"));
                // Clicking the lit DIN2 button sends $i2,0 to switch that input off.
                Assert.Contains("$i2,0", app.Sim.Ask("last 50"));
                Ui.Until(() => Text(status, "Din2Button") == "OFF", "the DIN2 lamp off");
            }
        }

        [Fact]
        public void DinButtonSwitchesOnOnlyAnInputWithAFunction()
        {
            using (var app = App.Start())
            {
                // The DIN function written in the Command window goes into the program's list too.
                var cmd = app.Open<Command>("commandToolStripMenuItem", "_cmd");
                // Typing 304=1 writes parameter 304, and app.Param shows that the program's own
                // copy changed as well.
                Type(cmd, "304=1");
                Assert.Equal("1", app.Param(304));
                var status = app.Open<Status>("statusToolStripMenuItem", "_status");

                // $O turns the servo on, and the DIN clicks come only after _servoOn reflects it.
                Type(cmd, "$O");
                Ui.Until(() => Ui.F<bool>(app.Main, "_servoOn"), "the servo on");
                // No function assigned (#305 = 0): no switching on.
                Ui.Run(() => Ui.Click(status, "Din2Button"));
                Ui.Run(() => Ui.Click(status, "Din1Button"));
                Ui.Until(() => Text(status, "Din1Button") == "ON", "the DIN1 lamp");

                // The full log shows that $i1,1 went out for DIN1 and no switch-on was sent for
                // DIN2, and parameter 304 in the simulator still holds 1.
                string log = app.Sim.Ask("log");
                Assert.Contains("$i1,1", log);
                Assert.DoesNotContain("$i2,1", log);
                Assert.Equal("1", app.Sim.Ask("get 304"));
            }
        }

        [Fact]
        public void AboutShowsTheVersionAndFollowsTheLanguage()
        {
            using (var app = App.Start("3.02.00", online: false))
            {
                var about = app.Open<SoftVersion>("aboutToolStripMenuItem", "_softVersion");
                // The expected text is the assembly version, so the check follows the build rather
                // than a fixed string.
                Assert.Equal(typeof(SoftVersion).Assembly.GetName().Version.ToString(), Text(about, "VersionTextLabel"));
                // Switching the language retitles the About window that is already open.
                Ui.Run(() => Ui.Click(app.Main, "EnglishToolStripMenuItem"));
                Assert.Equal("About", Ui.Get(() => about.Text));
                Ui.Run(() => Ui.Click(app.Main, "JapaneseToolStripMenuItem"));
                Assert.Equal("バージョン情報", Ui.Get(() => about.Text));
            }
        }

        [Fact]
        public void CsvWriterOutputReadsBackAsTheRowsWritten()
        {
            // The record list is one flat run of cells, five to a row, as MainForm builds it.
            var rows = new[] { new[] { "1", "'00：00：00.700", "123", "", "" }, new[] { "end", "'00：00：02.700", "-5", "", "" } };
            string path = Path.GetTempFileName();
            using (var wr = new CHARTINFO.CsvWriter(path))
            {
                // Write takes a list of flat cell lists; here one list carries both rows.
                wr.Write(new List<List<string>> { rows.SelectMany(r => r).ToList() });
                wr.Close();
            }
            // The file is read back as Shift_JIS, and splitting each line on commas keeps the
            // empty trailing cells, giving five per row.
            var back = File.ReadAllLines(path, Encoding.GetEncoding("shift_jis")).Select(l => l.Split(',')).ToArray();
            File.Delete(path);
            // Comparing the arrays checks the row count, their order and every cell, so each row
            // must end after five cells with no quoting added.
            Assert.Equal(rows, back);
        }
    }
}
