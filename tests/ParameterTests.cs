/*
 * Tests the parameter window against a simulated driver. Each test starts the app with a version
 * string and opens the window from its menu item. It then compares grid rows with what the
 * simulator answers to "get n" for the same number, so a row index is used as the parameter number
 * throughout. Version "2.20" shows the paramCtrl panel with nine tabs, and "3.02.00" shows the
 * paramCtrlV2 panel with eight. The helpers below read the Param and ParamRom columns, edit the
 * Param column, switch tabs and press buttons, so each test is a sequence of those steps.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TalteVik.Tests
{
    public class ParameterTests
    {
        static Parameter Open(App app) => app.Open<Parameter>("paramToolStripMenuItem", "_param");

        /// <summary>
        /// A cell whose Value is null comes back as null rather than an empty string, so comparing
        /// it with a simulator answer fails instead of passing.
        /// </summary>
        static string Value(Parameter p, int row) => Ui.Get(() => p.ParamDataGridView.Rows[row].Cells[(int)Parameter.pgwContents.Param].Value?.ToString());

        static string Rom(Parameter p, int row) => Ui.Get(() => p.ParamDataGridView.Rows[row].Cells[(int)Parameter.pgwContents.ParamRom].Value?.ToString());

        /// <summary>
        /// This changes only the grid cell. Nothing reaches the simulator until Transfer runs, and
        /// then only if the row is on the selected tab and not locked.
        /// </summary>
        static void Edit(Parameter p, int row, string v) => Ui.Run(() => p.ParamDataGridView.Rows[row].Cells[(int)Parameter.pgwContents.Param].Value = v);

        /// <summary>
        /// This selects the tab and returns the indices of the rows that stay visible, which is how
        /// the tests check the row range and the hidden rows of each tab.
        /// </summary>
        static int[] ShowTab(Parameter p, int tab)
        {
            Ui.Run(() => Ui.F<TabControl>(p, "ParamTabControl").SelectedIndex = tab);
            return Ui.Get(() => p.ParamDataGridView.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Index).ToArray());
        }

        /// <summary>
        /// The message text is returned so each caller can check it for the transfer-complete
        /// message "パラメータ転送完了".
        /// </summary>
        static string Transfer(Parameter p)
        {
            Ui.Post(() => Ui.Click(p, "ParamTransferButton"));
            return Ui.Answer();
        }

        /// <summary>
        /// The assertion fails unless clicking the change checkbox raises the unlock prompt. Tests
        /// call this before touching locked rows.
        /// </summary>
        static void Unlock(Parameter p)
        {
            Ui.Post(() => Ui.Click(p, "ParamChangeCheckBox"));
            Assert.Contains("パラメータ変更の制限を解除します", Ui.Answer());
        }

        [Fact]
        public void V1WindowOpensOnTheDriversValuesWithTheV1Panel()
        {
            using (var app = App.Start("2.20"))
            {
                var p = Open(app);
                // Each listed row must match the simulator's own value, so the window is filled
                // from the driver when it opens.
                foreach (var n in new[] { 30, 35, 38, 62, 77 })
                    Assert.Equal(app.Sim.Ask("get " + n), Value(p, n));
                Assert.True(Ui.Get(() => Ui.F<UserControl>(p, "paramCtrl").Visible));
                // The "2.20" layout has nine tabs, so tab 8 is the last one used in the transfer
                // test below.
                Assert.Equal(9, Ui.Get(() => Ui.F<TabControl>(p, "ParamTabControl").TabCount));
                // From 2.20 the gain tab ends at #47; #36 and #40-47 are reserved.
                Assert.Equal(new[] { 30, 31, 32, 33, 34, 35, 37, 38, 39 }, ShowTab(p, 4));
            }
        }

        [Fact]
        public void V2WindowOpensOnTheDriversValuesWithTheV2PanelAndTabsHideReservedRows()
        {
            using (var app = App.Start("3.02.00"))
            {
                var p = Open(app);
                foreach (var n in new[] { 0, 5, 17, 106, 401 })
                    Assert.Equal(app.Sim.Ask("get " + n), Value(p, n));
                var v2 = Ui.F<UserControl>(p, "paramCtrlV2");
                Assert.True(Ui.Get(() => v2.Visible && !Ui.F<UserControl>(p, "paramCtrl").Visible));
                // The V2 panel takes the same position as the V1 panel it replaces.
                Assert.Equal(Ui.Get(() => Ui.F<UserControl>(p, "paramCtrl").Location), Ui.Get(() => v2.Location));
                Assert.Equal(8, Ui.Get(() => Ui.F<TabControl>(p, "ParamTabControl").TabCount));
                // #20-24 are "メーカ使用" and stay hidden on the first range tab as on the others.
                Assert.Equal(Enumerable.Range(0, 20).ToArray(), ShowTab(p, 2));
                // On tab 3, rows 104 and 105 are hidden, leaving 16 of the rows from 100 to 117.
                Assert.Equal(new[] { 100, 101, 102, 103, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117 }, ShowTab(p, 3));
                // Moving the current cell to row 101 must bring up that parameter's group box on
                // the V2 panel.
                Ui.Run(() => p.ParamDataGridView.CurrentCell = p.ParamDataGridView[5, 101]);
                Assert.True(Ui.Get(() => Ui.F<GroupBox>(v2, "Param101GroupBox").Visible));
            }
        }

        [Fact]
        public void WindowLiesWholeInsideTheMainPanel()
        {
            using (var app = App.Start("3.02.00"))
            {
                var p = Open(app);
                var panel = Ui.F<Panel>(app.Main, "MainPanel");
                Assert.Same(panel, Ui.Get(() => p.Parent));
                // The second argument is the failure message, which prints both rectangles when
                // the window spills outside the panel.
                Assert.True(Ui.Get(() => panel.ClientRectangle.Contains(p.Bounds)), Ui.Get(() => p.Bounds + " in " + panel.ClientRectangle));
            }
        }

        [Fact]
        public void TransferSendsTheChangedRowsOfTheSelectedTab()
        {
            using (var app = App.Start("3.02.00"))
            {
                var p = Open(app);
                // Tab 3 covers rows 100–117, so the edit to row 106 is on it and the edit to row
                // 200 is not.
                ShowTab(p, 3);
                Edit(p, 106, "777");
                Edit(p, 200, "5");
                Assert.Contains("パラメータ転送完了", Transfer(p));
                Assert.Equal("777", app.Sim.Ask("get 106"));
                // Row 200 still reads "200" because rows outside the selected tab are not sent.
                Assert.Equal("200", app.Sim.Ask("get 200"));
            }
        }

        [Fact]
        public void TransferOnTheLastV1TabEndsAtTheLastRow()
        {
            using (var app = App.Start("2.20"))
            {
                var p = Open(app);
                // Row 140 sits on the last tab, so this shows the transfer loop reaches the last
                // row.
                ShowTab(p, 8);
                Edit(p, 140, "5");
                Assert.Contains("パラメータ転送完了", Transfer(p));
                Assert.Equal("5", app.Sim.Ask("get 140"));
            }
        }

        [Fact]
        public void SaveShowsWhatChangedInTheDriversRom()
        {
            using (var app = App.Start("3.02.00"))
            {
                var p = Open(app);
                // Changing the driver directly makes its value differ from what the window holds,
                // which is the change the save dialog must list.
                app.Sim.Ask("set 106 777");
                Ui.Run(() => Ui.Click(p, "ParamSaveButton"));
                var msg = Ui.Get(() => Ui.F<ParamSaveMessage>(app.Main, "_paramSaveMessage"));
                // While the save message is open, the parameter window is disabled, and the OK
                // button enables it again.
                Assert.True(Ui.Get(() => msg.Visible && !p.Enabled));
                // Label A lists one line per changed parameter in the form number, old value, new
                // value. Here it is #106 going from 1500 to 777. Label B stays empty because only
                // one parameter changed.
                Assert.Equal("#106 ： 1500 → 777" + Environment.NewLine, Ui.Get(() => Ui.F<Label>(msg, "MessageLabelA").Text));
                Assert.Equal("", Ui.Get(() => Ui.F<Label>(msg, "MessageLabelB").Text));
                Assert.Equal("777", Rom(p, 106));
                Ui.Run(() => Ui.Click(msg, "OkButton"));
                Assert.True(Ui.Get(() => p.Enabled));

                // A later write changes the working value only; the ROM column keeps what was saved.
                Assert.True(Ui.Get(() => app.Main.ParameterSet(106, 888)));
                Ui.Run(() => Ui.Click(p, "ParamUpdateButton"));
                Assert.Equal("888", Value(p, 106));
                Assert.Equal("777", Rom(p, 106));
            }
        }

        [Fact]
        public void V2PanelsWriteTheirEncodedValueIntoTheirRows()
        {
            using (var app = App.Start("3.02.00"))
            {
                var p = Open(app);
                var v2 = Ui.F<UserControl>(p, "paramCtrlV2");
                Unlock(p);

                // #2 shares its panel with #4/#5, which write back the pulse counts they show.
                Ui.Run(() => p.ParamDataGridView.CurrentCell = p.ParamDataGridView[5, 2]);
                // Choosing option B for #2 also rewrites #4 and #5, giving 1, 0 and 2500.
                Ui.Run(() => { Ui.F<RadioButton>(v2, "Param02RadioButtonB").Checked = true; Ui.Click(v2, "Param02_04_05Button"); });
                Assert.Equal(new[] { "1", "0", "2500" }, new[] { Value(p, 2), Value(p, 4), Value(p, 5) });

                Ui.Run(() => p.ParamDataGridView.CurrentCell = p.ParamDataGridView[5, 317]);
                // Choosing option B on the #316/#317 panel fills rows 314 to 317 with 100, 500, 0
                // and 1.
                Ui.Run(() => { Ui.F<RadioButton>(v2, "Param317RadioButtonB").Checked = true; Ui.Click(v2, "Param316_317Button"); });
                Assert.Equal(new[] { "100", "500", "0", "1" }, new[] { Value(p, 314), Value(p, 315), Value(p, 316), Value(p, 317) });
            }
        }

        [Fact]
        public void LockedRowsStayUnsentUntilUnlocked()
        {
            using (var app = App.Start("3.02.00"))
            {
                var p = Open(app);
                ShowTab(p, 2);
                // Row 0 starts read-only until the change lock is released.
                Assert.True(Ui.Get(() => p.ParamDataGridView.Rows[0].Cells[5].ReadOnly));
                Edit(p, 0, "2");
                Edit(p, 3, "60");
                Assert.Contains("パラメータ転送完了", Transfer(p));
                // The edit to row 0 stayed in the grid but was not sent, so the driver still holds
                // 5, while the unlocked row 3 went through as 60.
                Assert.Equal("5", app.Sim.Ask("get 0"));
                Assert.Equal("60", app.Sim.Ask("get 3"));

                Unlock(p);
                Assert.False(Ui.Get(() => p.ParamDataGridView.Rows[0].Cells[5].ReadOnly));
                // After unlocking, the same pending edit to row 0 is sent without being entered
                // again.
                Assert.Contains("パラメータ転送完了", Transfer(p));
                Assert.Equal("2", app.Sim.Ask("get 0"));
            }
        }
    }
}
