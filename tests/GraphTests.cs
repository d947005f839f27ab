/*
 * Tests of the graph window, which each test opens from the main window's menu and runs against
 * app.Sim. Each test selects signals through parameter 902 where needed, clicks the window's
 * buttons, and checks series points, axes, the commands app.Sim last received and the CSV files
 * the program writes. The 2.x batch capture is started and stopped through parameter 120. The
 * realtime view uses #120 values on 2.x and "$G" commands on 3.x. Further cases cover the tab set
 * for each firmware and flag, data output, the four-signal check, the range panel, map file
 * loading and the WT1800 tab.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace TalteVik.Tests
{
    public class GraphTests
    {
        /// <summary>
        /// C is Ui.F narrowed to the graph window, and the helpers below use it.
        /// </summary>
        static T C<T>(Graph g, string name) => Ui.F<T>(g, name);
        static string Text(Graph g, string name) => Ui.Get(() => C<System.Windows.Forms.Control>(g, name).Text);
        static void Type(Graph g, string name, string text) => Ui.Run(() => C<System.Windows.Forms.Control>(g, name).Text = text);
        /// <summary>
        /// Count and Ys read a series inside Ui.Get, and Ys keeps only the first Y value of each
        /// point.
        /// </summary>
        static int Count(Graph g, string series) => Ui.Get(() => C<Series>(g, series).Points.Count);
        static double[] Ys(Graph g, string series) => Ui.Get(() => C<Series>(g, series).Points.Select(p => p.YValues[0]).ToArray());
        static Axis AxisOf(Graph g, string area, Func<ChartArea, Axis> axis) => Ui.Get(() => axis(C<ChartArea>(g, area)));
        /// <summary>
        /// Tab names come back in the control's order, and the tab test compares them joined by
        /// spaces.
        /// </summary>
        static string[] Tabs(Graph g) => Ui.Get(() => C<TabControl>(g, "GraphTabControl").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray());

        static Graph Open(App app) => app.Open<Graph>("graphToolStripMenuItem", "_graph");

        static void ShowTab(Graph g, string page) =>
            Ui.Run(() => C<TabControl>(g, "GraphTabControl").SelectedTab = C<TabPage>(g, page));

        /// <summary>Selects the realtime signals as the Parameter window does: parameter 902 through MainForm.</summary>
        static void Select(App app, int bits) => Assert.True(Ui.Get(() => app.Main.ParameterSet(902, bits)));

        /// <summary>The stand-in's last received commands (its background polls are interleaved).</summary>
        static string[] Sent(App app, int k = 12) =>
            app.Sim.Ask("last " + k).Trim('[', ']').Split(new[] { ", " }, StringSplitOptions.None).Select(s => s.Trim('"')).ToArray();

        /// <summary>The CSV the program wrote to C:\RALREVAN\Graph\ with the prefix between two times, read through the program's own path.</summary>
        static string[] Saved(char prefix, DateTime from, DateTime to)
        {
            // File names carry the time to the second as yyMMddHHmmss, so every second from one
            // before from to one after to is tried. With prefix 's', a write at 12:00:05 is found
            // under a name ending in 120005.csv. The first file found is read, and a
            // FileNotFoundException is thrown when none exists.
            for (var t = from.AddSeconds(-1); t <= to.AddSeconds(1); t = t.AddSeconds(1))
            {
                string f = @"C:\RALREVAN\Graph\" + prefix + t.ToString("yyMMddHHmmss") + ".csv";
                if (File.Exists(f)) return File.ReadAllLines(f, System.Text.Encoding.GetEncoding("shift_jis"));
            }
            throw new FileNotFoundException(prefix + "<time>.csv");
        }

        static void StartRealtime(Graph g, int points = 5)
        {
            // Clicks the realtime start and returns once series A holds more than points points.
            Ui.Run(() => Ui.Click(g, "CaptureRButton"));
            Ui.Until(() => C<Series>(g, "_seriesA").Points.Count > points, "realtime points");
        }

        [Fact]
        public void GraphOpensWithTheDriversTriggerAndTheBatchUploadIsDrawnAndSaved()
        {
            using (var app = App.Start("2.20"))
            {
                // Trigger parameters as the driver holds them: level 70000 over #123 (high word) and #124 (low word).
                foreach (var p in new[] { (121, 3), (122, 1), (123, 1), (124, 70000 & 0xFFFF), (125, 1), (126, 20) })
                    Assert.True(Ui.Get(() => app.Main.ParameterSet(p.Item1, p.Item2)));
                var g = Open(app);
                Assert.Equal("3", Text(g, "Param121TextBox"));
                Assert.Equal(1, Ui.Get(() => C<ComboBox>(g, "Param122ComboBox").SelectedIndex));
                // The box joins #123 as the high word and #124 as the low word: 1 × 65536 + (70000
                // & 0xFFFF = 4464) = 70000.
                Assert.Equal("70000", Text(g, "Param123TextBox"));
                // From here the window's controls sit one number behind the parameters:
                // Param124ComboBox shows #125 and Param125TextBox shows #126.
                Assert.Equal(1, Ui.Get(() => C<ComboBox>(g, "Param124ComboBox").SelectedIndex));
                Assert.Equal("20", Text(g, "Param125TextBox"));

                ShowTab(g, "BatchGraphTabPage");
                Type(g, "Param121TextBox", "1");
                // 131073 is 0x20001, so it splits into 2 for #123 and 1 for #124.
                Type(g, "Param123TextBox", "131073");
                Ui.Run(() => C<ComboBox>(g, "Param124ComboBox").SelectedIndex = 0);

                // Capture, and stop it while it measures.
                Ui.Run(() => Ui.Click(g, "CaptureButton"));
                // The click writes the typed trigger to the driver: #121 = 1, #123 = 2, #124 = 1,
                // and #125 = 0 from the combo's index 0.
                Assert.Equal("1 2 1 0", string.Join(" ", new[] { 121, 123, 124, 125 }.Select(n => app.Sim.Ask("get " + n))));
                // Starting a capture writes 120=1, and a click while measuring writes 120=2.
                Assert.Contains("120=1", Sent(app));
                Ui.Until(() => C<Button>(g, "CaptureButton").Text == "ストップ", "measuring");
                Ui.Run(() => Ui.Click(g, "CaptureButton"));
                Assert.Contains("120=2", Sent(app, 4));
                Ui.Until(() => C<Button>(g, "CaptureButton").Text == "スタート", "stopped");

                // Capture to the end while the position moves, then upload.
                bool moving = true;
                // A background thread swings app.Sim's position as a sine of amplitude 900 every
                // 20 ms, so the upload holds varied data. The flag is read and written with
                // Volatile so the loop sees the stop.
                var mover = new Thread(() =>
                {
                    for (int i = 0; Volatile.Read(ref moving); i++, Thread.Sleep(20))
                        app.Sim.Ask("setpos " + (int)(900 * Math.Sin(i / 10.0)));
                });
                mover.Start();
                Ui.Run(() => Ui.Click(g, "CaptureButton"));
                // GraphButton turning enabled marks the end of the capture, with a 30 s limit.
                Ui.Until(() => C<Button>(g, "GraphButton").Enabled, "the capture ends", 30000);
                Volatile.Write(ref moving, false);
                // The thread is joined before the upload, so no position changes under it.
                mover.Join();

                Ui.Run(() => C<CheckBox>(g, "GraphRangeUnificationCheckBoxA").Checked = true);   // Align chart A's two axes
                // t0 is taken before the click, so the Saved search window covers the file's
                // timestamp.
                var t0 = DateTime.Now;
                Ui.Run(() => Ui.Click(g, "GraphButton"));
                var a = Ys(g, "_seriesA");
                // The upload gives 501 points, at 0 to 500 on the time axis.
                Assert.Equal(501, a.Length);
                Assert.Equal(a, Ys(g, "_seriesB"));            // command and encoder position agree with the servo off
                // A spread over 500 shows the sine movement reached the samples.
                Assert.True(a.Max() - a.Min() > 500);
                // 501 samples 1 ms apart fill the time axis.
                Assert.Equal(500, Ui.Get(() => C<Series>(g, "_seriesA").Points[500].XValue));
                Assert.Equal(500, AxisOf(g, "_chartAreaA", c => c.AxisX).Maximum);
                // Aligned, chart A's current axis takes the position scale; chart B's speed axis keeps its own.
                double position = AxisOf(g, "_chartAreaA", c => c.AxisY).Maximum;
                // Chart A's position axis ends above the largest sample, and the aligned current
                // axis and chart B's position axis share that maximum.
                Assert.True(position > a.Max());
                Assert.Equal(position, AxisOf(g, "_chartAreaA", c => c.AxisY2).Maximum);
                Assert.Equal(position, AxisOf(g, "_chartAreaB", c => c.AxisY).Maximum);
                Assert.NotEqual(position, AxisOf(g, "_chartAreaB", c => c.AxisY2).Maximum);

                var saved = Saved('s', t0, DateTime.Now);
                Assert.Equal(502, saved.Length);
                var first = saved[1].Split(',');
                var row = saved[251].Split(',');
                // Column 1 repeats the plotted series A value.
                Assert.Equal(a[250], double.Parse(row[1]));
                // The raw upload follows, channel 4 first and channel 1 last, each from its own sample.
                Assert.Equal(a[0], double.Parse(first[8]));
                Assert.Equal(a[250], double.Parse(row[8]));
                Assert.Equal(Ys(g, "_seriesD")[250], double.Parse(row[5]));
            }
        }

        [Fact]
        public void TabsFollowTheFirmwareAndTheFlagsAndWT1800StaysHiddenWithoutTheLinker()
        {
            // Each case gives a firmware, an optional MainForm setup and the expected tab names:
            // only 2.20 adds the batch tab, and the developer flag leaves the tabs unchanged.
            foreach (var (firm, flags, tabs) in new (string, Action<MainForm>, string)[]
            {
                ("2.10", null, "RealtimeGraphTabPage"),
                ("2.20", null, "RealtimeGraphTabPage BatchGraphTabPage"),
                ("3.02.00", null, "RealtimeGraphTabPage"),
                ("3.02.00", m => m.DLL_developer = true, "RealtimeGraphTabPage"),
            })
                using (var app = App.Start(firm, flags, online: false))
                {
                    // No WT1800Linker.dll stands beside the program here, so MainForm leaves the flag off.
                    Assert.False(app.Main.DLL_WT1800Linker);
                    var g = Open(app);
                    Assert.Equal(tabs, string.Join(" ", Tabs(g)));
                    // MapLoadButton is expected to be visible exactly when a setup action is
                    // given, which here is only the developer case.
                    Assert.Equal(flags != null, Ui.Get(() => C<Button>(g, "MapLoadButton").Visible));
                }
        }

        [Fact]
        public void RealtimeOnV1StreamsPausesAndStopsThroughParameter120()
        {
            using (var app = App.Start("2.20"))
            {
                // Parameter 902 is set to 92 as the signal selection for this run.
                Select(app, 92);
                app.Sim.Ask("setpos 1234");
                var g = Open(app);
                Ui.Run(() => Ui.Click(g, "CaptureRButton"));
                // On 2.x the realtime view is driven by writes to parameter 120: 17 to stream, 32
                // to pause, 17 again to resume and 2 to end.
                Assert.Contains("120=17", Sent(app, 4));
                Ui.Until(() => C<Series>(g, "_seriesA").Points.Count > 5, "realtime points");
                // Every point equals the position set in app.Sim, so series A carries that
                // position.
                Assert.All(Ys(g, "_seriesA"), y => Assert.Equal(1234, y));

                Ui.Run(() => Ui.Click(g, "StopRButton"));
                Assert.Equal("一時停止中...", Text(g, "StopRButton"));
                Assert.Contains("120=32", Sent(app, 4));
                // The 300 ms wait lets points already on the way arrive, and the count must then
                // stay unchanged for 700 ms.
                Ui.Idle(300);
                int paused = Count(g, "_seriesA");
                Ui.Idle(700);
                Assert.Equal(paused, Count(g, "_seriesA"));

                Ui.Run(() => Ui.Click(g, "StopRButton"));
                Assert.Equal("一時停止", Text(g, "StopRButton"));
                Assert.Contains("120=17", Sent(app, 4));
                Ui.Until(() => C<Series>(g, "_seriesA").Points.Count > paused + 5, "points after resume");

                Ui.Run(() => Ui.Click(g, "CaptureEndRButton"));
                var log = Sent(app, 6).ToList();
                // Ending after a resume must still put 120=2 later than any 120=32 in the recent
                // commands.
                Assert.True(log.LastIndexOf("120=2") > log.LastIndexOf("120=32"));
                Assert.Equal("0", app.Sim.Ask("get 88"));
            }
        }

        [Fact]
        public void RealtimeOnV2ScrollsWithTheStreamAndStops()
        {
            using (var app = App.Start("3.02.03"))
            {
                Select(app, 0b1011001);            // command position, command and encoder speed, command current
                app.Sim.Ask("setpos 1234");
                var g = Open(app);
                Type(g, "Param121TextBox", "1");   // 1 ms: a 500 ms wide time axis
                Ui.Run(() => Ui.Click(g, "CaptureRButton"));
                var sent = Sent(app, 6);
                // On 3.x the start writes 901=1 and sends "$GGG+" instead of the #120 writes.
                Assert.Contains("901=1", sent);
                Assert.Contains("$GGG+", sent);
                // The time axis minimum passing 500 shows the window has scrolled while keeping
                // its 500 ms width.
                Ui.Until(() => C<ChartArea>(g, "_chartAreaA").AxisX.Minimum > 500, "the chart scrolls");
                var x = AxisOf(g, "_chartAreaA", c => c.AxisX);
                Assert.Equal(500, x.Maximum - x.Minimum);
                Assert.True(Ui.Get(() => C<Series>(g, "_seriesA").Points[0].XValue) > 0);   // the first points have left the window
                Assert.All(Ys(g, "_seriesA"), y => Assert.Equal(1234, y));
                Ui.Run(() => Ui.Click(g, "CaptureEndRButton"));
                // Ending sends "$G*", after which the point count must stop growing.
                Assert.Contains("$G*", Sent(app, 4));
                Ui.Idle(300);
                int n = Count(g, "_seriesA");
                Ui.Idle(500);
                Assert.Equal(n, Count(g, "_seriesA"));
            }
        }

        [Fact]
        public void DataOutputWritesThePlottedValues()
        {
            using (var app = App.Start("3.02.00"))
            {
                Select(app, 0b1011001);
                // A negative position checks that the sign reaches the CSV.
                app.Sim.Ask("setpos -77");
                var g = Open(app);
                StartRealtime(g);
                Ui.Run(() => Ui.Click(g, "CaptureEndRButton"));
                var t0 = DateTime.Now;
                DataPoint[] a = null, d = null;
                // Mono 6.6 and later hand no folder to xdg-open (mono/mono#17204): the folder opening
                // after the write throws there.
                try
                {
                    Ui.Run(() =>
                    {
                        // The points are copied in the same UI call as the click, so the arrays
                        // match what the output wrote.
                        a = C<Series>(g, "_seriesA").Points.ToArray();
                        d = C<Series>(g, "_seriesD").Points.ToArray();
                        Ui.Click(g, "GraphDataOutputButton");
                    });
                }
                catch (Exception e) when (e.InnerException is System.ComponentModel.Win32Exception) { }
                var rows = Saved('o', t0, DateTime.Now);
                // The file holds one header line plus one line per series A point.
                Assert.Equal(a.Length + 1, rows.Length);
                Assert.All(rows.Skip(1), r => Assert.Equal("-77", r.Split(',')[1]));
                // The last row starts with series A's last x and y in their default string form,
                // and its column 4 holds series D's y.
                Assert.Equal(a.Last().XValue + "," + a.Last().YValues[0], string.Join(",", rows.Last().Split(',').Take(2)));
                Assert.Equal(d.Last().YValues[0].ToString(), rows.Last().Split(',')[4]);
            }
        }

        [Fact]
        public void StartWithThreeSignalsSelectedIsRefused()
        {
            using (var app = App.Start("3.02.00"))
            {
                // 0b111 selects three signals, one short of the four the message asks for through
                // #902.
                Select(app, 0b111);
                var g = Open(app);
                Ui.Post(() => Ui.Click(g, "CaptureRButton"));
                Assert.Contains("#902の設定にて、グラフデータが4つとなるよう設定してください", Ui.Answer());
                // A refused start sends no "$G" command.
                Assert.DoesNotContain(Sent(app), c => c.StartsWith("$G"));
            }
        }

        [Fact]
        public void RangePanelSetsResetsFixesAndHides()
        {
            using (var app = App.Start("3.02.00"))
            {
                Select(app, 0b1011001);
                app.Sim.Ask("setpos 1234");
                var g = Open(app);
                StartRealtime(g);
                // The Y axis maximum follows the streamed data up to 1234, and the range box then
                // shows that value.
                Ui.Until(() => C<ChartArea>(g, "_chartAreaA").AxisY.Maximum == 1234, "the Y range grows to the data");
                Ui.Run(() => Ui.Click(g, "CaptureEndRButton"));
                Assert.Equal("1234", Text(g, "GraphRangeTextBoxA4"));

                // A maximum applies with ten divisions and reaches the twin box; a minimum above it does not.
                Type(g, "GraphRangeTextBoxA4", "2000");
                var y = AxisOf(g, "_chartAreaA", c => c.AxisY);
                Assert.Equal(2000, y.Maximum);
                // The axis has ten divisions over the span from -1234 to 2000: 3234 / 10 = 323.4.
                Assert.Equal(323.4, y.Interval, 6);
                Assert.Equal("2000", Text(g, "GraphRangeTextBoxA4B"));
                Type(g, "GraphRangeTextBoxA3", "3000");
                // A minimum typed above the maximum is not applied, and the minimum stays at
                // -1234.
                Assert.Equal(-1234, y.Minimum);

                // Reset returns to the drawn range.
                Ui.Run(() => Ui.Click(g, "GraphRangeResetButton"));
                // y is the axis object fetched earlier, so its later values are read without
                // fetching it again.
                Assert.Equal(1234, y.Maximum);
                Assert.Equal("1234", Text(g, "GraphRangeTextBoxA4"));

                // Fixed: the typed range survives the next start and the stream.
                Ui.Run(() => C<CheckBox>(g, "GraphRangeFixedCheckBox").Checked = true);
                // With the range fixed, the typed maximum of 5000 stays through a new start and
                // 300 ms of streaming.
                Type(g, "GraphRangeTextBoxA4", "5000");
                StartRealtime(g);
                Ui.Idle(300);
                Assert.Equal(5000, AxisOf(g, "_chartAreaA", c => c.AxisY).Maximum);
                Ui.Run(() => Ui.Click(g, "CaptureEndRButton"));

                // Hide a trace and show it again.
                Ui.Run(() => Ui.Click(g, "GraphRangeCheckBoxA3"));
                // The check box toggles series A between Transparent and Green.
                Assert.Equal(Color.Transparent, Ui.Get(() => C<Series>(g, "_seriesA").Color));
                Ui.Run(() => Ui.Click(g, "GraphRangeCheckBoxA3"));
                Assert.Equal(Color.Green, Ui.Get(() => C<Series>(g, "_seriesA").Color));
            }
        }


        [Fact]
        public void MapLoadFillsTheChannelPickersAndAPickWritesItsAddress()
        {
            string map = Path.GetFullPath("graph-test.map");
            // Each symbol takes two lines, the name and then 34 spaces, the hex address and a
            // size. The xx4 symbol is expected to be left out of the pickers.
            File.WriteAllLines(map, new[]
            {
                "  _gs4__pos_err", new string(' ', 34) + "0000A100  4",
                "  _gs2_count", new string(' ', 34) + "0000A104  2",
                "  _gf4_trqref", new string(' ', 34) + "0000A108  4",
                "  _xx4_other", new string(' ', 34) + "0000A10C  4",
            });
            using (var app = App.Start("3.02.00", m => m.DLL_developer = true))
            {
                var g = Open(app);
                // The add check boxes stay disabled until a map is loaded.
                Assert.False(Ui.Get(() => C<CheckBox>(g, "GraphAdd1CheckBox").Enabled));
                Ui.Post(() => Ui.Click(g, "MapLoadButton"));
                Ui.FileDialog(map);
                Ui.Until(() => C<ComboBox>(g, "GraphAdd1ComboBox").Items.Count == 4, "the symbols");
                // Item 0 is a leading entry, and the three symbols follow it without their leading
                // underscore.
                Assert.Equal(new[] { "gs4__pos_err", "gs2_count", "gf4_trqref" },
                    Ui.Get(() => C<ComboBox>(g, "GraphAdd4ComboBox").Items.Cast<object>().Skip(1).Select(o => o.ToString()).ToArray()));
                Assert.True(Ui.Get(() => C<CheckBox>(g, "GraphAdd1CheckBox").Enabled));

                Ui.Run(() => Ui.Click(g, "GraphAdd2CheckBox"));
                // Index 3 is the third symbol after the leading entry.
                Ui.Run(() => C<ComboBox>(g, "GraphAdd2ComboBox").SelectedIndex = 3);   // gf4_trqref, a float
                // The pick writes the address to #137 in decimal: 0xA108 is 41224.
                Assert.Equal(0xA108.ToString(), app.Sim.Ask("get 137"));
                // Bits 4 to 7 of #140 hold 3 for this float pick.
                Assert.Equal(3, (int.Parse(app.Sim.Ask("get 140")) >> 4) & 0xF);
                // Chart B's axis title takes the picked symbol's name.
                Assert.Equal("gf4_trqref", AxisOf(g, "_chartAreaB", c => c.AxisY).Title);
            }
        }

        /// <summary>
        /// Loads WT1800Linker.dll from the current folder and calls the named method with one
        /// string on a new DllWT1800Linker.Action. It returns the result field of the object the
        /// method gives back.
        /// </summary>
        static object Linker(string method, string arg)
        {
            var type = Assembly.LoadFrom("WT1800Linker.dll").GetType("DllWT1800Linker.Action");
            var r = type.GetMethod(method).Invoke(Activator.CreateInstance(type), new object[] { arg });
            return r.GetType().GetField("result").GetValue(r);
        }

        [Fact]
        public void WithTheLinkerBesideTheProgramTheWT1800TabPlotsItsReadings()
        {
            // MainForm sets the flag when WT1800Linker.dll stands beside the program; under the test
            // host the program's folder is this one, where the test project puts the stand-in.
            using (var app = App.Start("3.02.00", m => m.DLL_WT1800Linker = File.Exists("WT1800Linker.dll")))
            {
                Select(app, 0b1011001);
                var g = Open(app);
                // With the flag on, the 3.02.00 window adds the WT1800 tab beside the realtime
                // one.
                Assert.Equal("RealtimeGraphTabPage WT1800TabPage", string.Join(" ", Tabs(g)));
                ShowTab(g, "WT1800TabPage");
                Ui.Run(() => Ui.Click(g, "WT1800SearchButton"));
                Assert.Equal("WT1800-STANDIN", Text(g, "WT1800SerialNoTextBox"));
                Ui.Run(() => Ui.Click(g, "WT1800ConnectButton"));
                string handle = Text(g, "WT1800ConnectTextBox");
                // Connecting puts an integer handle in the box, and the same handle is passed to
                // Linker at the end.
                Assert.True(int.TryParse(handle, out _));
                Ui.Run(() => Ui.Click(g, "InputDataWT1800Button"));
                double reading = double.Parse(Text(g, "WT1800DataTextBox"));
                Assert.InRange(reading, 4.9, 10.1);     // the largest of three phases of amplitude 10

                // Once checked, the WT1800 readings take chart A's first trace, and its axis is
                // titled WT1800.
                Ui.Run(() => Ui.Click(g, "WT1800CheckBox"));
                ShowTab(g, "RealtimeGraphTabPage");
                StartRealtime(g);
                Assert.Equal("WT1800", AxisOf(g, "_chartAreaA", c => c.AxisY).Title);
                Assert.All(Ys(g, "_seriesA"), v => Assert.InRange(v, 4.9, 10.1));
                Ui.Run(() => Ui.Click(g, "CaptureEndRButton"));

                // The handle still answers while the graph window is open, and the same call after
                // Close must give "Error".
                Assert.NotEqual("Error", Linker("InputDataWT1800Linker", handle));
                Ui.Run(() => g.Close());
                Assert.Equal("Error", Linker("InputDataWT1800Linker", handle));   // finished on close
            }
        }
    }
}
