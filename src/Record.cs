using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalteVik
{
    public partial class Record : Form
    {
        MainForm _mainForm;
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

        /// <summary>
        /// True from a start in this window until its record data has been written, either by
        /// the stop button or, when the run ends by itself, by the timer.
        /// </summary>
        bool _sampling = false;

        //-------------------------------------------------------------------------------------------------
        // フォーム作成
        //-------------------------------------------------------------------------------------------------
        public Record(MainForm mainForm, string[] paramList,
                      string replay, string interval, bool replayCheck,
                      List<string> progListA, List<string> progListB, List<string> progListC, List<string> progListD,
                      string startPosition, string endPosition, string frequency, int firmNo)
        {
            InitializeComponent();

            // _mainForm is set before any text is assigned, because the TextChanged handlers pass
            // each value on to the main form.
            _mainForm = mainForm;
            _paramList = paramList;
            _firmNo = firmNo;
            // The caller passes no language, so the main form's current one is used.
            languageLibrary(mainForm._languageSelect);

            // メインフォームの中央にレコード画面を出す
            Location = new Point((mainForm.Width - Width) / 2, (mainForm.Height - Height) / 2);
            this.MaximumSize = new Size(this.Size.Width, this.Size.Height);

            // データグリッド表の列を並べ替え不可にする
            foreach (DataGridViewColumn Cr in RecordDataGridView.Columns)
            {
                Cr.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            setProgramList(replay, interval, replayCheck, progListA, progListB, progListC, progListD, startPosition, endPosition, frequency);

            timerSampling.Enabled = true;
        }

        // レコード画面がマウスでクリックされた時，他の画面より前に出す
        private void Record_Click(object sender, EventArgs e) { this.BringToFront(); }

        //-------------------------------------------------------------------------------------------------
        // レコード状態を読み込んで表示するメソッド
        //-------------------------------------------------------------------------------------------------
        public void setProgramList(string replay, string interval, bool replayCheck,
                                   List<string> progListA, List<string> progListB, List<string> progListC, List<string> progListD,
                                   string startPosition, string endPosition, string frequency)
        {
            // Assigning the boxes raises their change handlers, which send the same values back
            // to the main form.
            try
            {
                ReplayTextBox.Text = replay;
                IntervalTextBox.Text = interval;
                ReplayCheckBox.Checked = replayCheck;
                StartPositionTextBox.Text = startPosition;
                EndPositionTextBox.Text = endPosition;
                FrequencyTextBox.Text = frequency;

                _progListA = progListA;
                _progListB = progListB;
                _progListC = progListC;
                _progListD = progListD;

                // One grid row per step: No. (A), Mode (D), Position (B), Velocity (C).
                RecordDataGridView.Rows.Clear();
                for (int R = 0; R < _progListA.Count; R++)
                {
                    RecordDataGridView.Rows.Add(_progListA[R], _progListD[R], _progListB[R], _progListC[R]);
                }
            }
            catch
            {
            }
        }

        //-------------------------------------------------------------------------------------------------
        // "RecordStartButton" が押された時の処理【レコード 実行/停止】
        //-------------------------------------------------------------------------------------------------
        private void RecordStartButton_Click(object sender, EventArgs e)
        {
            int data = 0;
            int startPosition = 0;
            int endPosition = 0;
            int frequency = 0;
            // As in the program window, the button text set each tick from the main form decides
            // the action: "実行"/"Start" starts a run, any other text stops it.
            bool start = (RecordStartButton.Text == "実行" || RecordStartButton.Text == "Start");
            if (start)
            {
                // A cell still being edited is committed first, so that it reaches the step lists.
                RecordDataGridView.EndEdit();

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
                else if (!int.TryParse(StartPositionTextBox.Text, out startPosition))
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("開始位置を設定してください", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case MainForm.LanguageSel.English:
                            MessageBox.Show("Please set the start position.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    return;
                }
                else if (!int.TryParse(EndPositionTextBox.Text, out endPosition))
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("終了位置を設定してください", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case MainForm.LanguageSel.English:
                            MessageBox.Show("Please set the end position.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    return;
                }
                // The periodic mode uses the frequency as the record timer interval, which must
                // be positive.
                else if (!int.TryParse(FrequencyTextBox.Text, out frequency) || (PeriodicRadioButton.Checked && frequency <= 0))
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("サンプリング周期を設定してください", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case MainForm.LanguageSel.English:
                            MessageBox.Show("Please set the sampling period.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    return;
                }

            }
            else
            {
                // The settings are locked during a run, so the boxes still hold the values the run
                // was started with.
                int.TryParse(StartPositionTextBox.Text, out startPosition);
                int.TryParse(EndPositionTextBox.Text, out endPosition);
                int.TryParse(FrequencyTextBox.Text, out frequency);
            }

            // The run goes through every step in the table, from step 1 to the last one. The
            // start and end positions are also the positions named in the in-position header.
            // The stop call writes the record data of the run to the CSV file. It then builds a
            // fresh header for the next run; that header is built in the in-position form, so
            // that the periodic record timer is not started again while nothing runs.
            _sampling = start;
            _mainForm.SamplingStartChanged(start, 2,
                "1", _progListA.Count.ToString(),
                ReplayTextBox.Text, IntervalTextBox.Text, ReplayCheckBox.Checked,
                _progListA, _progListB, _progListC, _progListD,
                !start || InpositionRadioButton.Checked,
                startPosition, endPosition, frequency,
                startPosition, endPosition);
        }

        //-------------------------------------------------------------------------------------------------
        // 設定の読込・保存
        //-------------------------------------------------------------------------------------------------
        private void LoadButton_Click(object sender, EventArgs e)
        {
            // The main form reads the file and shows the values here through setProgramList.
            _mainForm.loadSamplingItem();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            _mainForm.saveSamplingItem();
        }

        //-------------------------------------------------------------------------------------------------
        // 動作中は状態表示を定周期で行う
        //-------------------------------------------------------------------------------------------------
        private void timerSampling_Tick(object sender, EventArgs e)
        {
            RecordStartButton.Text = _mainForm.getContinueMoveStatus();

            // The settings can be changed only while no run is going on.
            bool idle = (RecordStartButton.Text == "実行" || RecordStartButton.Text == "Start");
            RecordDataGridView.Enabled = idle;
            ReplayTextBox.Enabled = idle;
            ReplayCheckBox.Enabled = idle;
            IntervalTextBox.Enabled = idle;
            StartPositionTextBox.Enabled = idle;
            EndPositionTextBox.Enabled = idle;
            FrequencyTextBox.Enabled = idle;
            InpositionRadioButton.Enabled = idle;
            PeriodicRadioButton.Enabled = idle;
            LoadButton.Enabled = idle;

            // 現在の回転方向と回数を表示する
            NowDirLabel.Text = _mainForm.getSamplingNowDirStatus();
            NowContinueLabel.Text = _mainForm.getSamplingNowContinueStatus();

            // A run that ended by itself (its count reached, or the servo went off) has not been
            // written yet; the record data is written to the CSV file here.
            if (_sampling && !_mainForm.getContinueModeStatus())
            {
                _sampling = false;
                _mainForm.RecordDataCsvWriter();
            }
        }

        //-------------------------------------------------------------------------------------------------
        // 送信設定部がかかれたらその文字をメインフォームに渡す
        //-------------------------------------------------------------------------------------------------
        private void ReplayTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _mainForm.setSamplingReplayNumberStatus(ReplayTextBox.Text);
            }
            catch
            {
            }
        }

        private void IntervalTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _mainForm.setSamplingIntervalNumberStatus(IntervalTextBox.Text);
            }
            catch
            {
            }
        }

        private void ReplayCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                _mainForm.setSamplingReplayCheckStatus(ReplayCheckBox.Checked);
            }
            catch
            {
            }
        }

        private void StartPositionTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _mainForm.setSamplingStartPositionStatus(StartPositionTextBox.Text);
            }
            catch
            {
            }
        }

        private void EndPositionTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _mainForm.setSamplingEndPositionStatus(EndPositionTextBox.Text);
            }
            catch
            {
            }
        }

        private void FrequencyTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _mainForm.setSamplingFrequencyStatus(FrequencyTextBox.Text);
            }
            catch
            {
            }
        }

        // データ表のセルの値が変更されたらステップリストに書き込む
        private void RecordDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string value = Convert.ToString(RecordDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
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
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    ReplayLabel.Text = "実行回数 ：";
                    ReplayUnitLabel.Text = "回";
                    ReplayCheckBox.Text = "無限繰返し";
                    IntervalLabel.Text = "インターバル ：";
                    StartPositionLabel.Text = "開始位置 ：";
                    EndPositionLabel.Text = "終了位置 ：";
                    FrequencyLabel.Text = "サンプリング周期 ：";
                    RecordModeLabel.Text = "記録方法 ：";
                    InpositionRadioButton.Text = "インポジション";
                    PeriodicRadioButton.Text = "定周期";
                    RecordStartButton.Text = "実行";
                    LoadButton.Text = "読込";
                    SaveButton.Text = "保存";
                    break;
                case MainForm.LanguageSel.English:
                    ReplayLabel.Text = "Number of times ：";
                    ReplayUnitLabel.Text = "";
                    ReplayCheckBox.Text = "Infinite repetition";
                    IntervalLabel.Text = "Interval ：";
                    StartPositionLabel.Text = "Start position ：";
                    EndPositionLabel.Text = "End position ：";
                    FrequencyLabel.Text = "Sampling period ：";
                    RecordModeLabel.Text = "Record mode ：";
                    InpositionRadioButton.Text = "Inposition";
                    PeriodicRadioButton.Text = "Periodic";
                    RecordStartButton.Text = "Start";
                    LoadButton.Text = "Load";
                    SaveButton.Text = "Save";
                    break;
            }
        }
    }
}
