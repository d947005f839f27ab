/*
 * Starts the main window against a simulated driver with a given firmware version, or offline, and
 * checks which menus the connection dialog and the tool-menu modes leave enabled. It also checks
 * the converter overloads that split an int or float into two 16-bit words and join them back.
 * Tests that start through App.Start dispose the app in a using block. The first-dialog test
 * builds its form by hand so it can act before any choice is made.
 */
using System.Windows.Forms;
using Xunit;

namespace TalteVik.Tests
{
    public class StartTests
    {
        static bool Enabled(App app, string item) => Ui.Get(() => Ui.F<ToolStripMenuItem>(app.Main, item).Enabled);

        [Fact]
        public void StartOpensTheConnectionDialogAndOfflineEnablesTheOnlineMenus()
        {
            // The firmware string "3.02.00" is expected to turn up as the number 302 in _firmNo
            // once the dialog has closed.
            using (var app = App.Start("3.02.00", online: false))
            {
                Ui.Until(() => !app.Dialog.Visible, "the dialog closes");
                Assert.Equal(302, Ui.Get(() => Ui.F<int>(app.Main, "_firmNo")));
                Assert.True(Enabled(app, "paramToolStripMenuItem"));
                Assert.True(Enabled(app, "graphToolStripMenuItem"));
                // Offline, the parameter and graph menus are enabled but recording stays disabled.
                Assert.False(Enabled(app, "recordToolStripMenuItem"));
            }
        }

        [Fact]
        public void CancellingTheFirstDialogEndsTheProgram()
        {
            // A bare App with the form created here, instead of App.Start, leaves the first
            // connection dialog open for the test to cancel.
            var app = new App();
            Ui.Run(() => { app.Main = new MainForm(); app.Main.Show(); });
            Ui.Until(() => app.Dialog != null && app.Dialog.Visible, "the connection dialog");
            Assert.False(Enabled(app, "paramToolStripMenuItem"));
            Ui.Run(() => Ui.Click(app.Dialog, "NonConnectButton"));
            // Either disposal or hiding of the main form counts as the program ending.
            Ui.Until(() => app.Main.IsDisposed || !app.Main.Visible, "the main window closes");
        }

        [Fact]
        public void ToolMenuModesSetAndRestoreTheMenus()
        {
            using (var app = App.Start("3.02.00", online: false))
            {
                // toolMenuItemEnabled takes a mode string: "true" enables recording, while
                // "online" disables it again but keeps the command menu enabled.
                Ui.Run(() => Ui.Call(app.Main, "toolMenuItemEnabled", "true"));
                Assert.True(Enabled(app, "recordToolStripMenuItem"));
                Ui.Run(() => Ui.Call(app.Main, "toolMenuItemEnabled", "online"));
                Assert.False(Enabled(app, "recordToolStripMenuItem"));
                Assert.True(Enabled(app, "commandToolStripMenuItem"));

                // A second dialog disables the menus, and cancelling it brings them back.
                Ui.Run(() => Ui.Click(app.Main, "comToolStripMenuItem"));
                Ui.Until(() => app.Dialog.Visible, "the second dialog");
                Assert.False(Enabled(app, "commandToolStripMenuItem"));
                Ui.Run(() => Ui.Click(app.Dialog, "NonConnectButton"));
                // No wait is used, so the menus must already be restored when the cancel click
                // returns.
                Assert.True(Enabled(app, "commandToolStripMenuItem"));
                Assert.True(Ui.Get(() => app.Main.Visible));
            }
        }

        [Fact]
        public void ConverterSplitsAndJoinsIntsAndFloats()
        {
            var m = Ui.Get(() => new MainForm());
            short low = 0, high = 0;
            // -123456789 is 0xF8A432EB as a 32-bit int, so the high word is 0xF8A4 (negative as a
            // short) and the low word 0x32EB.
            m.converter(-123456789, ref low, ref high);
            Assert.Equal(unchecked((short)0xF8A4), high);
            Assert.Equal(0x32EB, low);
            int back = 0;
            m.converter(low, high, ref back);
            Assert.Equal(-123456789, back);

            ushort ul = 0, uh = 0;
            // 70000 is 0x11170, so the unsigned high word is 1 and the low word 0x1170.
            m.converter(70000, ref ul, ref uh);
            Assert.Equal(1, uh);
            int uback = 0;
            m.converter(ul, uh, ref uback);
            Assert.Equal(70000, uback);

            // 1.5f has the bit pattern 0x3FC00000, giving a high word of 0x3FC0 and a low word of
            // 0.
            m.converter(1.5f, ref low, ref high);
            Assert.Equal(0x3FC0, high);
            float f = 0;
            m.converter(low, high, ref f);
            Assert.Equal(1.5f, f);
            // This overload reinterprets the int's bits as a float rather than converting its
            // value.
            m.converter(0x3FC00000, ref f);
            Assert.Equal(1.5f, f);
            Ui.Run(() => m.Dispose());
        }
    }
}
