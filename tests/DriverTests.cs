/*
 * Each test starts the program through App.Start with a driver firmware string, works its main
 * window and connection dialog, and checks labels, fields and the parameters held by app.Sim.
 * app.Sim answers text commands such as "get n", "set n v", "pos", "alarm n" and "last k". The
 * using block disposes the App at the end of every test. The cases cover connecting to 3.x and 2.x
 * firmware, an unrecognised model, a connect with no port chosen, polling of position and alarm,
 * reopening a lost port, disconnecting and the version menu item.
 */
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace TalteVik.Tests
{
    public class DriverTests
    {
        static string Text(App app, string label) => Ui.Get(() => Ui.F<Label>(app.Main, label).Text);
        /// <summary>
        /// The ConnectionChecker label's back colour is the connection lamp: the tests expect
        /// LightGreen while the port is open, and LightGray once it is lost with reconnect off.
        /// </summary>
        static Color Lamp(App app) => Ui.Get(() => Ui.F<Label>(app.Main, "ConnectionChecker").BackColor);

        /// <summary>Opens the connection dialog from its menu item, as a second connection does.</summary>
        static Connection Reopen(App app)
        {
            Ui.Run(() => Ui.Click(app.Main, "comToolStripMenuItem"));
            // The dialog is returned only once it is visible, so callers set its controls on a
            // shown form.
            Ui.Until(() => app.Dialog.Visible, "the connection dialog");
            return app.Dialog;
        }

        [Fact]
        public void ConnectsToAV2DriverAndReadsItsParameters()
        {
            using (var app = App.Start("3.02.00"))
            {
                // The firmware string maps to _firmNo through its first two numbers: "3.02.00"
                // gives 302, and the third part goes to _firmNoSub, as the version test checks.
                Assert.Equal(302, Ui.Get(() => Ui.F<int>(app.Main, "_firmNo")));
                // Every listed parameter that the program read at connect must match the value
                // app.Sim reports for it.
                foreach (var n in new[] { 17, 106, 313, 410, 902 })
                    Assert.Equal(app.Sim.Ask("get " + n), app.Param(n));
                Assert.Contains("MDS-2006-2500E", Text(app, "MotorLabel"));
                // Labels put a full-width colon after the caption, and the driver model text is
                // compared whole here.
                Assert.Equal("Driver ： MC-200-7220", Text(app, "DriverLabel"));
                // The COM label shows the port name from its fourth character on, so app.Sim.Link
                // is cut the same way.
                Assert.Equal("COM ： " + app.Sim.Link.Substring(3), Text(app, "ComNoLabel"));
                Assert.Equal(1000, Ui.Get(() => Ui.F<ToolStripProgressBar>(app.Main, "toolStripProgressBar").Maximum));
                Assert.Equal("ドライバ接続完了", Ui.Get(() => Ui.F<ToolStripStatusLabel>(app.Main, "toolStripStatusLabel").Text));
            }
        }

        [Fact]
        public void ConnectsToAV1DriverAndReadsItsParameters()
        {
            using (var app = App.Start("2.20"))
            {
                // A 2.x firmware also gives a three-digit number: "2.20" becomes 220.
                Assert.Equal(220, Ui.Get(() => Ui.F<int>(app.Main, "_firmNo")));
                foreach (var n in new[] { 35, 62, 77, 199 })
                    Assert.Equal(app.Sim.Ask("get " + n), app.Param(n));
                Assert.Equal("0", app.Param(410));   // above the 2.20 range: not read
                Assert.Equal("Motor ： MDS-2006-2500E", Text(app, "MotorLabel"));
                // On this firmware the driver model is not shown, unlike the 3.x case.
                Assert.Equal("Driver ： Unknown", Text(app, "DriverLabel"));
            }
        }

        [Fact]
        public void AnUnknownDriverModelIsWarnedAboutOnConnect()
        {
            using (var app = App.Start("3.02.00"))
            {
                // Parameter 17 is cleared in app.Sim before the second connect, and the warning is
                // expected to name #17.
                app.Sim.Ask("set 17 0");
                var d = Reopen(app);
                // Steps whose message box is read by Ui.Answer go through Ui.Post, and the other
                // steps in these tests go through Ui.Run.
                Ui.Post(() =>
                {
                    Ui.F<RadioButton>(d, "ConnectRadioButtonON").Checked = true;
                    d.ModelCheckBox.Checked = false;
                    // The combo index is taken from the dialog's PortList, so the combo's items
                    // are expected in the same order as that list.
                    Ui.F<ComboBox>(d, "ComNoComboBox").SelectedIndex = Ui.F<System.Collections.Generic.List<string>>(d, "PortList").IndexOf(app.Sim.Link);
                    d.ConnectButton_Click(null, null);
                });
                Assert.Contains("#17", Ui.Answer());
                Assert.Equal("Driver ： Unknown", Text(app, "DriverLabel"));
                // The warning does not stop the connect: the Connecting flag still turns true
                // afterwards.
                Ui.Until(() => Ui.F<bool>(app.Main, "Connecting"), "the connection");
            }
        }

        [Fact]
        public void ConnectWithNoPortChosenSaysNotSelected()
        {
            using (var app = App.Start("3.02.00", online: false))
            {
                // The program was started offline, so the dialog shown at start is expected to
                // close on its own before it is reopened.
                Ui.Until(() => !app.Dialog.Visible, "the offline dialog closes");
                var d = Reopen(app);
                Ui.Post(() =>
                {
                    Ui.F<RadioButton>(d, "ConnectRadioButtonON").Checked = true;
                    Ui.F<ComboBox>(d, "ComNoComboBox").SelectedIndex = -1;
                    Ui.Click(d, "ConnectButton");
                });
                Assert.Contains("接続先が未選択です。", Ui.Answer());
                // A refused connect keeps the dialog shown and undisposed, and it leaves the main
                // window offline.
                Assert.True(Ui.Get(() => d.Visible && !d.IsDisposed));
                Assert.False(Ui.Get(() => Ui.F<bool>(app.Main, "_online")));
            }
        }

        [Fact]
        public void PollingShowsTheLampThePositionAMoveReachesAndTheAlarm()
        {
            using (var app = App.Start("3.02.00"))
            {
                Ui.Until(() => Lamp(app) == Color.LightGreen, "the green lamp");
                var control = app.ServoOn();
                Ui.Run(() =>
                {
                    Ui.F<TextBox>(control, "InstructionPositionTextBox").Text = "4000";
                    Ui.F<TextBox>(control, "PercentSpeedTextBox").Text = "50";
                    Ui.Click(control, "InstructionPositionButton");
                });
                // Positions read back as ten-digit zero-padded strings: 4000 becomes "0000004000".
                Ui.Until(() => app.Main.getCurrentPositionStatus() == "0000004000", "the polled position");
                Assert.Equal("0000004000", Ui.Get(() => app.Main.getCommandPositionStatus()));
                // The "pos" reply starts with "enc=" and the encoder count, which shows the move
                // reached the driver.
                Assert.StartsWith("enc=4000", app.Sim.Ask("pos"));

                app.Sim.Ask("alarm 3");
                // Alarm 3 set in app.Sim is read back by the main window as "4", and the lamp
                // stays green through it.
                Ui.Until(() => app.Main.getAlarmStatus() == "4", "the polled alarm");
                Assert.Equal(Color.LightGreen, Lamp(app));
            }
        }

        [Fact]
        public void ALostPortIsReopenedOnlyWhileAutoReconnectIsOn()
        {
            using (var app = App.Start("3.02.00"))
            {
                // The SerialPort object is read once, so the later IsOpen checks expect the
                // program to reopen this same object.
                var port = Ui.Get(() => Ui.F<SerialPort>(app.Main, "serialPort"));
                Ui.Until(() => Lamp(app) == Color.LightGreen, "the green lamp");
                Ui.Run(() => port.Close());
                // With auto-reconnect on, a port closed from the UI thread is expected to open
                // again with the lamp back to green.
                Ui.Until(() => port.IsOpen && Lamp(app) == Color.LightGreen, "the port reopened");

                // A double click on the COM label turns auto-reconnect off and brackets the port.
                var label = Ui.Get(() => Ui.F<Label>(app.Main, "ComNoLabel"));
                // OnDoubleClick is protected on Control, so it is called through reflection to
                // raise the label's DoubleClick.
                Ui.Run(() => typeof(System.Windows.Forms.Control).GetMethod("OnDoubleClick",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(label, new object[] { System.EventArgs.Empty }));
                Assert.Equal("COM ： (" + app.Sim.Link.Substring(3) + ")", Text(app, "ComNoLabel"));
                Ui.Run(() => port.Close());
                // With reconnect off, the lost port turns the lamp grey, and the port is still
                // closed a second later.
                Ui.Until(() => Lamp(app) == Color.LightGray, "the grey lamp");
                Ui.Idle(1000);
                Assert.False(Ui.Get(() => port.IsOpen));
            }
        }

        [Fact]
        public void DisconnectClosesThePortAndClearsTheLabels()
        {
            using (var app = App.Start("3.02.00"))
            {
                var port = Ui.Get(() => Ui.F<SerialPort>(app.Main, "serialPort"));
                var d = Reopen(app);
                Ui.Run(() =>
                {
                    Ui.F<RadioButton>(d, "ConnectRadioButtonOFF").Checked = true;
                    Ui.Click(d, "ConnectButton");
                });
                Assert.False(Ui.Get(() => port.IsOpen));
                // The disconnect sends "$G*", the same command the 3.x realtime graph sends when
                // it ends.
                Assert.Contains("$G*", app.Sim.Ask("last 3"));
                Assert.Equal("COM ： -", Text(app, "ComNoLabel"));
                Assert.Equal("Motor ： -", Text(app, "MotorLabel"));
                Assert.False(Ui.Get(() => Ui.F<bool>(app.Main, "_online") || Ui.F<bool>(app.Main, "Connecting")));
                // The program's copy of parameter 17 is reset to "0" on disconnect.
                Assert.Equal("0", app.Param(17));
            }
        }

        [Fact]
        public void TheVersionItemReportsTheDriversVersion()
        {
            using (var app = App.Start("3.01.02J"))
            {
                Ui.Post(() => Ui.Click(app.Main, "versionToolStripMenuItem"));
                Assert.Contains("Ver 3.01.02J", Ui.Answer());
                // The version text keeps its letter suffix, while _firmNoSub holds the third part:
                // "3.01.02J" gives 2.
                Assert.Equal(2, Ui.Get(() => Ui.F<int>(app.Main, "_firmNoSub")));
            }
        }
    }
}
