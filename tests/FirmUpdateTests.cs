/*
 * Drives the firmware update window from start to finish against the simulated driver that app.Sim
 * answers for. Each test starts the application at driver firmware 3.02.00, and most write a
 * temporary image and open the update window from its menu item. Start is clicked through Ui.Post
 * so that Ui.Answer can read the modal boxes the click raises. Results are checked in three
 * places: the window's labels and progress bar read by field name, the simulator's answers to text
 * queries such as "fw" and "log", and the report shown after the message's OK button leads to a
 * reconnect.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;

namespace TalteVik.Tests
{
    public class FirmUpdateTests
    {
        /// <summary>A firmware image: its number in the first 5 bytes (the stand-in's rule), then data.</summary>
        static string Image(string number, int length)
        {
            // The number is copied over the random bytes, so length must be at least the number's
            // length; the last byte is written as well, so a length of 0 fails.
            var data = new byte[length];
            // Seeding Random with the length makes the bytes the same on every run for a given
            // size, so a failing hash is repeatable.
            new Random(length).NextBytes(data);
            System.Text.Encoding.ASCII.GetBytes(number).CopyTo(data, 0);
            data[length - 1] = 0x55;                         // not the 0x1A pad
            // A new GUID in each name keeps tests that run side by side from writing to the same
            // file.
            var path = Path.Combine(Path.GetTempPath(), "fw" + Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(path, data);
            return path;
        }

        static string Sha(string path)
        {
            // Gives the SHA-256 as lowercase hex, the form the simulator's "fw" answer carries, so
            // it can be compared as a plain string.
            using (var sha = SHA256.Create())
                return string.Concat(sha.ComputeHash(File.ReadAllBytes(path)).Select(b => b.ToString("x2")));
        }

        /// <summary>
        /// Reads a private field through Ui.Get for the test's own asserts; inside Ui.Run and
        /// Ui.Until lambdas the bare Ui.F is used instead.
        /// </summary>
        static T F<T>(object o, string name) => Ui.Get(() => Ui.F<T>(o, name));

        static FirmUpdateMessage WaitMessage(App app)
        {
            // The field is tested for null before Visible because it stays null until the message
            // window is made. The long timeout covers the whole transfer.
            Ui.Until(() => Ui.F<FirmUpdateMessage>(app.Main, "_firmUpdateMessage") != null
                && Ui.F<FirmUpdateMessage>(app.Main, "_firmUpdateMessage").Visible, "the update message", 60000);
            return F<FirmUpdateMessage>(app.Main, "_firmUpdateMessage");
        }

        /// <summary>Opens the window from its menu item and picks the file. The file dialog only
        /// puts the chosen path into the text box, so the path is typed there.</summary>
        static FirmUpdate Pick(App app, string path)
        {
            var fu = app.Open<FirmUpdate>("firmUpdateToolStripMenuItem", "_firmUpdate");
            Ui.Run(() => Ui.F<TextBox>(fu, "firmDataTextBox").Text = path);
            return fu;
        }

        [Fact]
        public void AnUpdateDeliversTheFileAndReportsTheNewNumber()
        {
            using (var app = App.Start("3.02.00"))
            {
                var img = Image("30203", 600);
                var fu = Pick(app, img);
                // Ui.Post is used here because the click raises a modal box, which Ui.Answer reads
                // on the next line.
                Ui.Post(() => Ui.Click(fu, "firmWriteButton"));
                Assert.Contains("電源リセットして下さい", Ui.Answer());
                var msg = WaitMessage(app);

                Assert.Equal("完了", F<Label>(fu, "firmWriteLabel").Text);
                Assert.Equal(86, F<ProgressBar>(fu, "firmUpdateProgressBar").Value);   // the last of 5 blocks
                // A length of 600 and a matching hash show that the whole file arrived unchanged;
                // loader_len=0 shows that no ISP image was sent on this path.
                Assert.Equal($"fw=30203 len=600 sha256={Sha(img)} loader_len=0", app.Sim.Ask("fw"));

                Ui.Post(() => Ui.Click(msg, "OkButton"));
                // The report comes only after the application reconnects to the driver, so the
                // wait is longer than for the first box.
                var report = Ui.Answer(ms: 60000);
                Assert.Contains("ファームバージョンが更新された", report);
                // The number "30203" is shown as v3.02.03: one digit for the major part, then two
                // digits each for the minor and the sub part.
                Assert.Contains("更新前 v3.02.00,　更新後 v3.02.03", report);
                Ui.Until(() => fu.IsDisposed, "the update window closes");
                // _firmNoSub takes the last two digits of 30203, which is 3.
                Assert.Equal(3, Ui.Get(() => Ui.F<int>(app.Main, "_firmNoSub")));
                File.Delete(img);
            }
        }

        [Fact]
        public void ARejectedTransferReportsFailure()
        {
            using (var app = App.Start("3.02.00"))
            {
                var img = Image("30203", 300);
                var fu = Pick(app, img);
                // "nak 1" sets the simulator to refuse block 1, so the transfer cannot finish.
                app.Sim.Ask("nak 1");
                Ui.Post(() => Ui.Click(fu, "firmWriteButton"));
                // The first box raised by the click is answered and its text is not checked; the
                // failure box comes next.
                Ui.Answer();
                Assert.Contains("6 : Failed to write to FLASH.", Ui.Answer());
                var msg = WaitMessage(app);
                Assert.Equal("失敗", F<Label>(fu, "firmWriteLabel").Text);
                Assert.False(F<ProgressBar>(fu, "firmUpdateProgressBar").Visible);
                // Splitting on the marker gives one more piece than the marker occurs, so 3 means
                // block 1 was refused three times.
                Assert.Equal(3, app.Sim.Ask("log").Split(new[] { "<xmodem NAK 1>" }, StringSplitOptions.None).Length - 1);
                // The number stays 30200 with length 0, so nothing from the image was stored.
                Assert.StartsWith("fw=30200 len=0", app.Sim.Ask("fw"));

                // The driver stays in its boot loader, so the reconnect finds no number.
                Ui.Post(() => Ui.Click(msg, "OkButton"));
                Assert.Contains("ファームアップデートが正常に完了されなかった", Ui.Answer(ms: 60000));
                File.Delete(img);
            }
        }

        [Fact]
        public void AnOlderImageIsReportedAsADowngrade()
        {
            using (var app = App.Start("3.02.00"))
            {
                var img = Image("30105", 100);
                var fu = Pick(app, img);
                Ui.Post(() => Ui.Click(fu, "firmWriteButton"));
                Ui.Answer();
                var msg = WaitMessage(app);
                Ui.Post(() => Ui.Click(msg, "OkButton"));
                var report = Ui.Answer(ms: 60000);
                Assert.Contains("以前のファームバージョンに更新された", report);
                // 30105 is older than the running 30200, so the report uses the downgrade wording,
                // with v3.01.05 read digit by digit as above.
                Assert.Contains("更新前 v3.02.00,　更新後 v3.01.05", report);
                File.Delete(img);
            }
        }

        [Fact]
        public void StartStaysDisabledUntilABinFileIsChosen()
        {
            // With online: false, the connection dialog closes without a driver, and the window
            // can be opened but nothing can be sent.
            using (var app = App.Start("3.02.00", online: false))
            {
                Ui.Until(() => !app.Dialog.Visible, "the offline dialog closes");
                var fu = app.Open<FirmUpdate>("firmUpdateToolStripMenuItem", "_firmUpdate");
                Func<bool> enabled = () => Ui.F<Button>(fu, "firmWriteButton").Enabled;
                Assert.False(Ui.Get(enabled));
                // Only the extension is checked here: neither path is created, yet a ".bin" name
                // enables Start and ".txt" does not.
                Ui.Run(() => Ui.F<TextBox>(fu, "firmDataTextBox").Text = "/tmp/firm.txt");
                Assert.False(Ui.Get(enabled));
                Ui.Run(() => Ui.F<TextBox>(fu, "firmDataTextBox").Text = "/tmp/firm.bin");
                Assert.True(Ui.Get(enabled));

                // Offline, Start only warns and stays usable.
                Ui.Post(() => Ui.Click(fu, "firmWriteButton"));
                Assert.Contains("オフラインです。", Ui.Answer());
                Assert.True(Ui.Get(() => Ui.F<Button>(fu, "firmWriteButton").Visible));
                // No update message is created when offline, so the field stays null.
                Assert.Null(F<FirmUpdateMessage>(app.Main, "_firmUpdateMessage"));
            }
        }

        [Fact]
        public void TheSingleFlowLoadsTheIspImageThenTheMainImage()
        {
            // DLL_developer turns on the second tab with its two-file flow.
            using (var app = App.Start("3.02.00", m => m.DLL_developer = true))
            {
                var isp = Image("ISP:1", 200);
                var main = Image("30203", 300);
                var fu = app.Open<FirmUpdate>("firmUpdateToolStripMenuItem", "_firmUpdate");
                Assert.Equal(2, F<TabControl>(fu, "FirmUpdateTabControl").TabPages.Count);
                Assert.False(F<Button>(fu, "firmSingleWriteButton").Enabled);
                Ui.Run(() =>
                {
                    Ui.F<TabControl>(fu, "FirmUpdateTabControl").SelectedIndex = 1;
                    // Each text is set as its file dialog would set it, and only when both are
                    // filled is the single-flow button enabled.
                    Ui.F<TextBox>(fu, "firmIspTextBox").Text = isp;              // as the file dialogs fill them
                    Ui.F<TextBox>(fu, "firmMainTextBox").Text = main;
                });
                Assert.True(F<Button>(fu, "firmSingleWriteButton").Enabled);

                Ui.Post(() => Ui.Click(fu, "firmSingleWriteButton"));
                Assert.Contains("BOOTモード", Ui.Answer());
                WaitMessage(app);
                Assert.Equal("完了", F<Label>(fu, "firmSingleWriteLabel").Text);
                // loader_len=200 is the size of the ISP image, and the main image's length and
                // hash show that it was written after the ISP image.
                Assert.Equal($"fw=30203 len=300 sha256={Sha(main)} loader_len=200", app.Sim.Ask("fw"));
                Assert.Contains("<0x86 ISP>", app.Sim.Ask("log"));
                File.Delete(isp);
                File.Delete(main);
            }
        }
    }
}
