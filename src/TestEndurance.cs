/*
 * Shows and edits the endurance test settings and step table for the main form, and asks the main
 * form to start, stop, pause, load or save a run. The constructor and setProgramList fill the
 * boxes and the grid. Each box's change handler then passes its value back to the main form at
 * once; rotation is passed only when it parses. A timer copies the main form's run status onto the
 * start button each tick and locks the settings while a run is going on. The start and pause
 * handlers take their state from that button text and from the pause button's colour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalteVik
{
    public partial class TestEndurance : Form
    {
        /// <summary>
        /// Receives every setting change, run command, load and save, and supplies the status texts
        /// read each tick.
        /// </summary>
        MainForm _mainForm;
        /// <summary>
        /// Set only by languageLibrary, and picks the error messages and pause button texts. With a
        /// value other than Japanese or English, no error box is shown, but a failed check still
        /// ends the start.
        /// </summary>
        MainForm.LanguageSel _language;

        /// <summary>
        /// The main form's parameter table, refreshed through ParamUpdate.
        /// </summary>
        string[] _paramList;
        int _firmNo;

        /// <summary>
        /// The step lists are the main form's own lists (A step no., B target, C speed,
        /// D method). Grid edits are written into them directly, and they are handed back by
        /// reference when a run starts.
        /// </summary>
        List<string> _progListA;
        List<string> _progListB;
        List<string> _progListC;
        List<string> _progListD;

        //-------------------------------------------------------------------------------------------------
        // フォーム作成
        //-------------------------------------------------------------------------------------------------
        public TestEndurance(MainForm mainForm, string[] paramList,
                             string replay, string interval, bool replayCheck,
                             List<string> progListA, List<string> progListB, List<string> progListC, List<string> progListD,
                             int rotation, string mailAddress, int firmNo)
        {
            // Creates the controls that every later line writes to, so it must come first.
            InitializeComponent();

            // _mainForm is set before any text is assigned, because the TextChanged handlers pass
            // each value on to the main form.
            _mainForm = mainForm;
            _paramList = paramList;
            _firmNo = firmNo;
            // The caller passes no language, so the main form's current one is used.
            languageLibrary(mainForm._languageSelect);

            // メインフォームの中央に耐久試験画面を出す
            Location = new Point((mainForm.Width - Width) / 2, (mainForm.Height - Height) / 2);
            // The maximum is the designed size, so the window cannot be enlarged beyond it.
            this.MaximumSize = new Size(this.Size.Width, this.Size.Height);

            // データグリッド表の列を並べ替え不可にする
            foreach (DataGridViewColumn Cr in EnduranceDataGridView.Columns)
            {
                // CellValueChanged writes each cell into the step lists at its row index. Sorting
                // would move rows out of list order, so it is switched off.
                Cr.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Fills the controls and takes the step lists before the timer starts, so the first
            // tick and any click find them set.
            setProgramList(replay, interval, replayCheck, progListA, progListB, progListC, progListD, rotation, mailAddress);

            // From here on, each tick replaces the start button text set by languageLibrary with
            // the main form's status.
            timerEndurance.Enabled = true;
        }

        // 耐久試験画面がマウスでクリックされた時，他の画面より前に出す
        private void TestEndurance_Click(object sender, EventArgs e) { this.BringToFront(); }

        //-------------------------------------------------------------------------------------------------
        // 耐久試験状態を読み込んで表示するメソッド
        //-------------------------------------------------------------------------------------------------
        public void setProgramList(string replay, string interval, bool replayCheck,
                                   List<string> progListA, List<string> progListB, List<string> progListC, List<string> progListD,
                                   int rotation, string mailAddress)
        {
            // Assigning the boxes raises their change handlers, which send the same values back
            // to the main form.
            try
            {
                ReplayTextBox.Text = replay;
                IntervalTextBox.Text = interval;
                ReplayCheckBox.Checked = replayCheck;
                RotationTextBox.Text = rotation.ToString();
                MailAddressTextBox.Text = mailAddress;

                // Only references are stored. A later call with other lists, such as after a load,
                // moves the grid onto those lists.
                _progListA = progListA;
                _progListB = progListB;
                _progListC = progListC;
                _progListD = progListD;

                // One grid row per step: No. (A), Mode (D), Position (B), Velocity (C).
                EnduranceDataGridView.Rows.Clear();
                // The row count comes from list A. A shorter B, C or D throws at its first missing
                // index, and the catch ends the fill with the rows added so far kept. A null list
                // A throws after the grid is cleared, leaving it empty. An empty list A gives no
                // rows, and a later start then sends a last step of "0".
                for (int R = 0; R < _progListA.Count; R++)
                {
                    EnduranceDataGridView.Rows.Add(_progListA[R], _progListD[R], _progListB[R], _progListC[R]);
                }
            }
            catch
            {
            }
        }

        //-------------------------------------------------------------------------------------------------
        // "EnduranceStartButton" が押された時の処理【耐久試験 実行/停止】
        //-------------------------------------------------------------------------------------------------
        private void EnduranceStartButton_Click(object sender, EventArgs e)
        {
            // rotation is the only parsed number that is passed on; the other boxes go to the main
            // form as their text.
            int data = 0;
            int rotation = 0;
            // As in the program window, the button text set each tick from the main form decides
            // the action: "実行"/"Start" starts a run, any other text stops it.
            bool start = (EnduranceStartButton.Text == "実行" || EnduranceStartButton.Text == "Start");
            // The same call below serves both start and stop, with start telling the main form
            // which one. On stop, none of the checks run.
            if (start)
            {
                // A cell still being edited is committed first, so that it reaches the step lists.
                EnduranceDataGridView.EndEdit();

                // The checks run in the order Replay, Interval, Rotation, and the first that fails
                // shows its message and returns before the main form is called. Replay is checked
                // even when infinite repetition is ticked. int.TryParse accepts surrounding
                // spaces, so " 5" passes and is sent with its spaces.
                if (!int.TryParse(ReplayTextBox.Text, out data))
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("実行回数を設定してください", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case MainForm.LanguageSel.English:
                            MessageBox.Show("Please set the execution count.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    return;
                }
                else if (!int.TryParse(IntervalTextBox.Text, out data))
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("インターバル時間を設定してください", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case MainForm.LanguageSel.English:
                            MessageBox.Show("Please set the interval time.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    return;
                }
                else if (!int.TryParse(RotationTextBox.Text, out rotation))
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("回転数を設定してください", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case MainForm.LanguageSel.English:
                            MessageBox.Show("Please set the number of rotations.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    return;
                }

            }
            else
            {
                // On stop the rotation text is not checked. Text that is not a whole number leaves
                // rotation at 0, and the stop still goes ahead.
                int.TryParse(RotationTextBox.Text, out rotation);
            }

            // The run goes through every step in the table, from step 1 to the last one.
            _mainForm.EnduranceTestStartChanged(start, 1,
                "1", _progListA.Count.ToString(),
                ReplayTextBox.Text, IntervalTextBox.Text, ReplayCheckBox.Checked,
                _progListA, _progListB, _progListC, _progListD,
                rotation, MailAddressTextBox.Text);
        }

        //-------------------------------------------------------------------------------------------------
        // "PauseButton" が押された時の処理【一時停止/再開】
        //-------------------------------------------------------------------------------------------------
        private void PauseButton_Click(object sender, EventArgs e)
        {
            // The back colour is the pause state: Aquamarine means paused, which is how the main
            // form reads it.
            if (PauseButton.BackColor == Color.Aquamarine)
            {
                PauseButton.BackColor = Color.White;
                PauseButton.Text = (_language == MainForm.LanguageSel.English) ? "Pause" : "一時停止";
            }
            else
            {
                PauseButton.BackColor = Color.Aquamarine;
                PauseButton.Text = (_language == MainForm.LanguageSel.English) ? "Resume" : "再開";
            }
            // Called with the new colour on every click, whether or not a run is going on.
            _mainForm.EndurancePauseChanged(PauseButton.BackColor);
        }

        //-------------------------------------------------------------------------------------------------
        // 設定の読込・保存
        //-------------------------------------------------------------------------------------------------
        private void LoadButton_Click(object sender, EventArgs e)
        {
            // The main form reads the file and shows the values here through setProgramList.
            _mainForm.loadEnduranceItem();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // No values are passed here. The settings reach the main form only through the change
            // handlers and the shared step lists.
            _mainForm.saveEnduranceItem();
        }

        //-------------------------------------------------------------------------------------------------
        // 動作中は状態表示を定周期で行う
        //-------------------------------------------------------------------------------------------------
        private void timerEndurance_Tick(object sender, EventArgs e)
        {
            // This text is the only run state this form holds, and both the click handler and the
            // idle test below compare it with the two idle words.
            EnduranceStartButton.Text = _mainForm.getContinueMoveStatus();

            // The settings can be changed only while no run is going on.
            bool idle = (EnduranceStartButton.Text == "実行" || EnduranceStartButton.Text == "Start");
            EnduranceDataGridView.Enabled = idle;
            ReplayTextBox.Enabled = idle;
            ReplayCheckBox.Enabled = idle;
            IntervalTextBox.Enabled = idle;
            RotationTextBox.Enabled = idle;
            MailAddressTextBox.Enabled = idle;
            // PauseButton and SaveButton stay enabled in both states.
            LoadButton.Enabled = idle;

            // 現在の回転方向と回数を表示する
            NowDirLabel.Text = _mainForm.getEnduranceTestNowDirStatus();
            NowContinueLabel.Text = _mainForm.getEnduranceTestNowContinueStatus();
        }

        //-------------------------------------------------------------------------------------------------
        // 送信設定部がかかれたらその文字をメインフォームに渡す
        //-------------------------------------------------------------------------------------------------
        private void ReplayTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the call, including one from a null _mainForm, is swallowed,
                // so the box keeps the typed text and no message appears.
                _mainForm.setEnduranceReplayNumberStatus(ReplayTextBox.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// As with the replay box, every change is sent as it stands. Typing "15" sends "1" and
        /// then "15", and an empty box sends an empty string.
        /// </summary>
        private void IntervalTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _mainForm.setEnduranceIntervalNumberStatus(IntervalTextBox.Text);
            }
            catch
            {
            }
        }

        private void ReplayCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                _mainForm.setEnduranceReplayCheckStatus(ReplayCheckBox.Checked);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deleting "25" back to "2" sends 2. Clearing the box makes int.Parse throw, so nothing is
        /// sent and the main form keeps 2.
        /// </summary>
        private void RotationTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text that is not a whole number is not passed on.
                _mainForm.setEnduranceRotationStatus(int.Parse(RotationTextBox.Text));
            }
            catch
            {
            }
        }

        private void MailAddressTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _mainForm.setEnduranceMailAddressStatus(MailAddressTextBox.Text);
            }
            catch
            {
            }
        }

        // データ表のセルの値が変更されたらステップリストに書き込む
        private void EnduranceDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Convert.ToString gives an empty string for a null cell, so a cleared cell stores
                // "" in its list. A row index of -1 or past the end of the lists throws and is
                // caught, and that value then stays in the grid only.
                string value = Convert.ToString(EnduranceDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                // Column 0, the step number, is not written back, so list A keeps its numbers
                // whatever is typed there. Columns 1 to 3 map to D, B and C, matching the order of
                // Rows.Add in setProgramList.
                switch (e.ColumnIndex)
                {
                    case 1:
                        _progListD[e.RowIndex] = value;
                        break;
                    case 2:
                        _progListB[e.RowIndex] = value;
                        break;
                    case 3:
                        _progListC[e.RowIndex] = value;
                        break;
                }
            }
            catch
            {
            }
        }

        //-------------------------------------------------------------------------------------------------
        // パラメータ更新
        //-------------------------------------------------------------------------------------------------
        public void ParamUpdate(string[] paramList)
        {
            _paramList = paramList;
        }

        //-------------------------------------------------------------------------------------------------
        // 表示言語切替
        //-------------------------------------------------------------------------------------------------
        public void languageLibrary(MainForm.LanguageSel language)
        {
            // The start button, direction and count texts come from the main form's status.
            _language = language;
            // Only these two languages set texts; any other value changes _language alone.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    ReplayLabel.Text = "実行回数 ：";
                    ReplayUnitLabel.Text = "回";
                    ReplayCheckBox.Text = "無限繰返し";
                    IntervalLabel.Text = "インターバル ：";
                    RotationLabel.Text = "1動作の回転数 ：";
                    RotationUnitLabel.Text = "回転";
                    MailAddressLabel.Text = "メールアドレス ：";
                    // The click and tick handlers treat exactly "実行" and "Start" as idle, so the
                    // main form's status must use these words when no run is going on. Until the
                    // next tick, this text stands in for that status.
                    EnduranceStartButton.Text = "実行";
                    PauseButton.Text = "一時停止";
                    LoadButton.Text = "読込";
                    SaveButton.Text = "保存";
                    break;
                case MainForm.LanguageSel.English:
                    ReplayLabel.Text = "Number of times ：";
                    ReplayUnitLabel.Text = "";
                    ReplayCheckBox.Text = "Infinite repetition";
                    IntervalLabel.Text = "Interval ：";
                    RotationLabel.Text = "Rotations per move ：";
                    RotationUnitLabel.Text = "turn";
                    MailAddressLabel.Text = "Mail address ：";
                    EnduranceStartButton.Text = "Start";
                    PauseButton.Text = "Pause";
                    LoadButton.Text = "Load";
                    SaveButton.Text = "Save";
                    break;
            }
        }
    }
}
