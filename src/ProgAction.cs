/*
 * Shows a 200-step motion program in a grid and starts or stops its continuous run through
 * MainForm. MainForm owns the program as five parallel string lists in _progList, one per grid
 * column. The constructor fills the grid from those lists while _startProgList is set. After that,
 * every cell edit and every settings change goes to MainForm at once through its setter methods,
 * and the Mode column decides which cells of a row can be edited. Pressing Start validates the
 * settings, writes the in-position range to the driver, copies the whole grid back into _progList
 * and asks MainForm to run. A timer then polls MainForm for driver status, run caption, step and
 * count, and keeps the buttons, lamps and input enablement in line with them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalteVik
{
    public partial class ProgAction : Form
    {
        /// <summary>
        /// These fields hold a snapshot of the run settings. They are set from the constructor
        /// arguments and refreshed from the controls when a run starts or programUpdate runs, and
        /// they are what ContinueMoveStartChanged receives. Typing alone updates MainForm through
        /// the change handlers but leaves these fields as they were.
        /// </summary>
        public bool _replayCheck = false;
        public string _startNumber = "";
        public string _endNumber = "";
        public string _replay = "";
        public string _interval = "";
        /// <summary>
        /// Holds "rpm" when the first radio button is checked and "%" otherwise. Any value other
        /// than "rpm" passed to the constructor or to setProgramList selects "%".
        /// </summary>
        public string _speedUnit = "rpm";

        MainForm _mainForm;
        /// <summary>
        /// Selects the message box text. The switches below have only Japanese and English cases,
        /// so any other language value shows no message at all.
        /// </summary>
        MainForm.LanguageSel _language;

        /// <summary>
        /// Compared against 300 in three places: it picks the parameter number written at Start,
        /// how the driver status integer is read, and which status bit lights the in-position lamp.
        /// </summary>
        int _firmNo;

        /// <summary>
        /// Per-column clipboard filled by programCopy and read by programPaste. A holds Mode
        /// values, B holds Position and C holds Velocity, each in the order SelectedCells
        /// enumerated the cells.
        /// </summary>
        List<string> _progCopyListA = new List<string>();
        List<string> _progCopyListB = new List<string>();
        List<string> _progCopyListC = new List<string>();

        /// <summary>
        /// Counts timer ticks between colour swaps of the RST button while the alarm lamp is red.
        /// </summary>
        int _alarmResetFlashing = 0;
        /// <summary>
        /// Servo state as last read by the timer. Start refuses to run while it is false, so no run
        /// can start before the first tick has reported servo on.
        /// </summary>
        bool _servo = false;
        /// <summary>
        /// True only from the start of the constructor until its grid fill has ended.
        /// </summary>
        bool _startProgList = true;

        // DataGridViewXの前処理で用いる文字
        string _readOnlyValue = "///";

        // 動作終了時のインポジ/待機の背景色
        Color _inposColor = Color.LightGreen;
        Color _timeColor = Color.LightCyan;

        //-------------------------------------------------------------------------------------------------
        // フォーム作成
        //-------------------------------------------------------------------------------------------------
        // プログラム連続動作状態の設定メソッド
        public ProgAction(MainForm mainForm, 
                          string startNumber, string endNumber, string replay, string interval, 
                          bool replayCheck, string speedUnit, MainForm.LanguageSel Language, int firmNo)
        {    
            // The flag is raised before InitializeComponent because filling the grid raises
            // CellValueChanged for every cell. While it is true, that handler neither forwards
            // values (the grid is filled from them, and the blank rows added first must not
            // overwrite them) nor applies the Mode rules, which the loop below applies row by row.
            _startProgList = true;
            // Wires the designer's event handlers, so every later assignment in this constructor
            // to a text box, check box, radio button or cell already raises them.
            InitializeComponent();
            _firmNo = firmNo;

            _language = Language;
            languageLibrary(Language);

            // メインフォームの中央にプログラム連続動作画面を出す
            Location = new Point((mainForm.Width - Width) / 2, (mainForm.Height - Height) / 2);

            // Capping the size at the initial size stops the user from enlarging the fixed layout.
            // The designer also turns off the maximise box.
            this.MaximumSize = new Size(this.Size.Width, this.Size.Height);

            // メインフォーム画面の読み込み
            _mainForm = mainForm;

            // データグリッド表の列を並べ替え不可にし，行を作る
            foreach (DataGridViewColumn Cr in ContinueMovingDataGridView.Columns)
            {
                // Sorting is turned off so that row R always stays step R+1 and lines up with
                // index R of each _progList list. The designer had turned on automatic sort for
                // the Mode column.
                Cr.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Creates the 200 fixed rows. Only four values are given for five columns, so the Fin.
            // cell starts null until the fill loop below sets it.
            for (int R = 0; R < 200; R++)
            {
                ContinueMovingDataGridView.Rows.Add((R + 1).ToString(), "", "", "");
            }

            // プログラム連続動作状態を書き込む
            StartNumberTextBox.Text = startNumber;
            // Each text box is written before its field, which raises TextChanged. Because
            // _mainForm is already assigned, that handler sends the same value straight back to
            // MainForm.
            _startNumber = startNumber;
            EndNumberTextBox.Text = endNumber;
            _endNumber = endNumber;
            ReplayTextBox.Text = replay;
            _replay = replay;
            IntervalTextBox.Text = interval;
            _interval = interval;
            ReplayCheckBox.Checked = replayCheck;
            _replayCheck = replayCheck;

            // Shows MainForm's current in-position value. The value is kept in no field and is
            // read back only when Start is pressed.
            InpositionTextBox.Text = mainForm.getInpositionValueStatus();
            
            _speedUnit = speedUnit;
            // Checking one radio button unchecks the other in the same container. Each
            // CheckedChanged handler forwards the unit only for the button that became checked.
            if (_speedUnit == "rpm")
            {
                SpeedUnitRadioButtonA.Checked = true;
            }
            else
            {
                SpeedUnitRadioButtonB.Checked = true;
            }

            // Any exception, such as a _progList list shorter than 200 entries, ends the fill at
            // that row. The remaining rows keep their blank defaults, and the flag is still
            // cleared below.
            try
            {
                for (int R = 0; R < 200; R++)
                {
                    // Column order is 0 No., 1 Mode, 2 Position, 3 Velocity, 4 Fin. Each list in
                    // _progList holds one of these columns.
                    ContinueMovingDataGridView.Rows[R].Cells[0].Value = mainForm._progList[0][R];
                    ContinueMovingDataGridView.Rows[R].Cells[1].Value = mainForm._progList[1][R];
                    ContinueMovingDataGridView.Rows[R].Cells[2].Value = mainForm._progList[2][R];
                    ContinueMovingDataGridView.Rows[R].Cells[3].Value = mainForm._progList[3][R];
                    ContinueMovingDataGridView.Rows[R].Cells[4].Value = mainForm._progList[4][R];

                    // _readOnlyValue を挿入しているところは編集不可にする
                    if (mainForm._progList[3][R] == _readOnlyValue) ContinueMovingDataGridView.Rows[R].Cells[3].ReadOnly = true;

                    // The Mode rules are applied here directly, because the value-changed handler
                    // skips them while the flag is set. For example, a row with Mode "" gets
                    // Position and Velocity locked and is drawn red, while a row with "#" and
                    // Velocity "///" keeps Position editable.
                    if (mainForm._progList[1][R] != "A" && mainForm._progList[1][R] != "I" && mainForm._progList[1][R] != "#")
                    {
                        // Mode が入っていない行は赤表示
                        ContinueMovingDataGridView.Rows[R].Cells[2].ReadOnly = true;
                        ContinueMovingDataGridView.Rows[R].Cells[3].ReadOnly = true;
                        ContinueMovingDataGridView.Rows[R].DefaultCellStyle.ForeColor = Color.Red;
                    }

                    // Only the exact text "Inpos" gets the in-position colour. "Time", "" or any
                    // other text gets the wait colour.
                    if (mainForm._progList[4][R] == "Inpos")
                    {
                        ContinueMovingDataGridView.Rows[R].Cells[4].Style.BackColor = _inposColor;
                    }
                    else
                    {
                        ContinueMovingDataGridView.Rows[R].Cells[4].Style.BackColor = _timeColor;
                    }
                }
            }
            catch
            {
            }
            // From here on every cell edit is forwarded to MainForm and checked again against the
            // Mode rules.
            _startProgList = false;
            // Polling starts only after the grid is filled. The tick handler reads MainForm's
            // state and never writes to the grid.
            timerProgAct.Enabled = true;
        }

        //-------------------------------------------------------------------------------------------------
        // プログラム連続動作画面がマウスでクリックされた時，他の画面より前に出す
        //-------------------------------------------------------------------------------------------------
        // プログラム連続動作画面
        private void ProgAction_Click(object sender, EventArgs e) { this.BringToFront(); }

        // ステップルーティーング表
        private void ContinueMovingDataGridView_Click(object sender, EventArgs e) { this.BringToFront(); }

        // 範囲設定部
        private void MovingNumberLabel_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void StartNumberTextBox_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void MoveNumberLabel_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void EndNumberTextBox_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void ReplayLabel_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void ReplayTextBox_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void ReplayUnitLabel_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void ReplayCheckBox_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void IntervalLabel_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void IntervalTextBox_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void IntervalUnitLabel_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void InpositionLabel_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void InpositionTextBox_Click(object sender, EventArgs e) { this.BringToFront(); }

        // ステップ番号表示部
        private void NowStepLabel_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void NowContinueLabel_Click(object sender, EventArgs e) { this.BringToFront(); }

        // ドライバステータス・モータ操作部
        private void InpositionChecker_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void AlarmChecker_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void DriverStatusTableLayoutPanel_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void InstructionServoLabel_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void InstructionCounterClearLabel_Click(object sender, EventArgs e) { this.BringToFront(); }
        private void InstructionAlarmResetLabel_Click(object sender, EventArgs e) { this.BringToFront(); }

        //-------------------------------------------------------------------------------------------------
        // "ServoButton" が押された時の処理【サーボオンオフ】
        //-------------------------------------------------------------------------------------------------
        private void ServoButton_Click(object sender, EventArgs e)
        {
            // MainForm returns "OK" on success and error text otherwise. Neither the button
            // caption nor _servo changes here; the next timer tick updates both from the driver
            // status.
            string message = _mainForm.controlServo();
            if (message != "OK") MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //-------------------------------------------------------------------------------------------------
        // "CounterClearButton" が押された時の処理【カウントクリア】
        //-------------------------------------------------------------------------------------------------
        private void CounterClearButton_Click(object sender, EventArgs e)
        {
            // Uses the same "OK" convention as the servo button. Any other returned text is shown
            // as the error message.
            string message = _mainForm.controlCounterClear();
            if (message != "OK") MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //-------------------------------------------------------------------------------------------------
        // "AlarmResetButton" が押された時の処理【アラームリセット】
        //-------------------------------------------------------------------------------------------------
        private void AlarmResetButton_Click(object sender, EventArgs e)
        {
            // Same "OK" convention. The RST button's flashing stops only once the timer sees the
            // alarm lamp turn grey.
            string message = _mainForm.controlAlarmReset();
            if (message != "OK") MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //-------------------------------------------------------------------------------------------------
        // "ContinueMoveStartButton" が押された時の処理【プログラム連続動作】
        //-------------------------------------------------------------------------------------------------
        private void ContinueMoveStartButton_Click(object sender, EventArgs e)
        {
            // data only receives parse results. The parsed range, count and interval numbers are
            // not used here; all that matters is whether each text is an integer.
            int data = 0;
            int onofLimit = 0;
            // The timer copies this caption from MainForm. Either language's idle caption means no
            // run is active, so the press starts one; any other caption sends a stop.
            if (ContinueMoveStartButton.Text == "実行" || ContinueMoveStartButton.Text == "Start")
            {
                // _servo reflects the last timer tick, not a fresh read from the driver.
                if (_servo)
                {
                    // TextBoxに何か入っていなかったらエラーを出す
                    if (!int.TryParse(StartNumberTextBox.Text, out data) || !int.TryParse(EndNumberTextBox.Text, out data))
                    {
                        // Only Japanese and English have messages. For any other language the
                        // switch shows nothing, but the method still returns.
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                MessageBox.Show("動作範囲を設定してください", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case MainForm.LanguageSel.English:
                                MessageBox.Show("Please set the operating range.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                        return;
                    }
                    else if (!int.TryParse(ReplayTextBox.Text, out data))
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
                    else if (!int.TryParse(InpositionTextBox.Text, out onofLimit))
                    {
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                MessageBox.Show("インポジション範囲を設定してください", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case MainForm.LanguageSel.English:
                                MessageBox.Show("Please set the inposition range.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                        return;
                    }

                    // ONOFF範囲の設定，インポジション/待機に使われる
                    bool sendOk = false;
                    // The in-position value is sent to the driver before anything else changes,
                    // with the parameter number chosen by the split at 300. If sending fails, no
                    // field, list or run state changes, and only the failure message appears.
                    if (_firmNo < 300) sendOk = _mainForm.ParameterSet(20, onofLimit);
                    else sendOk = _mainForm.ParameterSet(103, onofLimit);

                    if (sendOk)
                    {
                        // 値をグローバル変数に格納
                        StartNumberTextBox.Enabled = false;
                        _startNumber = StartNumberTextBox.Text;

                        EndNumberTextBox.Enabled = false;
                        _endNumber = EndNumberTextBox.Text;

                        ReplayTextBox.Enabled = false;
                        _replay = ReplayTextBox.Text;

                        ReplayCheckBox.Enabled = false;
                        _replayCheck = ReplayCheckBox.Checked;

                        IntervalTextBox.Enabled = false;
                        _interval = IntervalTextBox.Text;

                        // The in-position text is not stored in a field, because its value has
                        // already gone to the driver above.
                        InpositionTextBox.Enabled = false;

                        // 速度単位
                        if (SpeedUnitRadioButtonA.Checked) _speedUnit = "rpm";
                        else _speedUnit = "%";
                        SpeedUnitRadioButtonA.Enabled = false;
                        SpeedUnitRadioButtonB.Enabled = false;

                        // Empties each of the five column lists in place, so MainForm keeps the
                        // same list objects. They are then refilled from all 200 grid rows.
                        for (short I = 0; I < 5; I++)
                        {
                            _mainForm._progList[I].RemoveRange(0, _mainForm._progList[I].Count);
                        }

                        // A null cell, such as a Fin. cell that was never filled, becomes "". That
                        // way every list ends with exactly 200 entries and index R still matches
                        // row R.
                        for (short R = 0; R < 200; R++)
                        {
                            if (ContinueMovingDataGridView.Rows[R].Cells[0].Value != null) _mainForm._progList[0].Add(ContinueMovingDataGridView.Rows[R].Cells[0].Value.ToString());
                            else _mainForm._progList[0].Add("");

                            if (ContinueMovingDataGridView.Rows[R].Cells[1].Value != null) _mainForm._progList[1].Add(ContinueMovingDataGridView.Rows[R].Cells[1].Value.ToString());
                            else _mainForm._progList[1].Add("");

                            if (ContinueMovingDataGridView.Rows[R].Cells[2].Value != null) _mainForm._progList[2].Add(ContinueMovingDataGridView.Rows[R].Cells[2].Value.ToString());
                            else _mainForm._progList[2].Add("");

                            if (ContinueMovingDataGridView.Rows[R].Cells[3].Value != null) _mainForm._progList[3].Add(ContinueMovingDataGridView.Rows[R].Cells[3].Value.ToString());
                            else _mainForm._progList[3].Add("");

                            if (ContinueMovingDataGridView.Rows[R].Cells[4].Value != null) _mainForm._progList[4].Add(ContinueMovingDataGridView.Rows[R].Cells[4].Value.ToString());
                            else _mainForm._progList[4].Add("");
                        }

                        // The settings passed here are the ones just copied from the controls, so
                        // MainForm runs with the values on screen at this moment.
                        _mainForm.ContinueMoveStartChanged(true, 0, _startNumber, _endNumber, _replay, _interval, _replayCheck, _speedUnit);
                    }
                    else
                    {
                        switch (_language)
                        {
                            case MainForm.LanguageSel.Japanese:
                                MessageBox.Show("インポジション範囲転送失敗", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case MainForm.LanguageSel.English:
                                MessageBox.Show("Inposition range transfer failed.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    }
                }
                else
                {
                    switch (_language)
                    {
                        case MainForm.LanguageSel.Japanese:
                            MessageBox.Show("モータがサーボＯＮ状態ではありません", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case MainForm.LanguageSel.English:
                            MessageBox.Show("Motor is not in servo on state.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                }
            }
            else _mainForm.ContinueMoveStartChanged(false, 0, _startNumber, _endNumber, _replay, _interval, _replayCheck, _speedUnit);
        }


        //-------------------------------------------------------------------------------------------------
        // プログラムをアップデートする時，起動時の文字をグローバル変数に格納
        //-------------------------------------------------------------------------------------------------
        private void programUpdate()
        {
            // Makes the same copy as the start path, but with no parsing, no driver write and no
            // null check. Every one of the 200 rows must hold a non-null value in all five
            // columns; otherwise ToString throws out of this method after the lists have already
            // been emptied.
            _startNumber = StartNumberTextBox.Text;
            _endNumber = EndNumberTextBox.Text;

            _replay = ReplayTextBox.Text;
            _replayCheck = ReplayCheckBox.Checked;

            _interval = IntervalTextBox.Text;

            // 速度単位
            if (SpeedUnitRadioButtonA.Checked) _speedUnit = "rpm";
            else _speedUnit = "%";

            for (short I = 0; I < 5; I++)
            {
                _mainForm._progList[I].RemoveRange(0, _mainForm._progList[I].Count);
            }

            for (int R = 0; R < 200; R++)
            {
                _mainForm._progList[0].Add(ContinueMovingDataGridView.Rows[R].Cells[0].Value.ToString());
                _mainForm._progList[1].Add(ContinueMovingDataGridView.Rows[R].Cells[1].Value.ToString());
                _mainForm._progList[2].Add(ContinueMovingDataGridView.Rows[R].Cells[2].Value.ToString());
                _mainForm._progList[3].Add(ContinueMovingDataGridView.Rows[R].Cells[3].Value.ToString());
                _mainForm._progList[4].Add(ContinueMovingDataGridView.Rows[R].Cells[4].Value.ToString());
            }
        }


        //-------------------------------------------------------------------------------------------------
        // プログラムをコピーをする時の処理
        //-------------------------------------------------------------------------------------------------
        private void programCopy()
        {
            // Each copy replaces the previous clipboard. The lists are emptied only here, so one
            // copy can be pasted any number of times.
            _progCopyListA.RemoveRange(0, _progCopyListA.Count);
            _progCopyListB.RemoveRange(0, _progCopyListB.Count);
            _progCopyListC.RemoveRange(0, _progCopyListC.Count);

            // Only columns 1 to 3 are collected; No. and Fin. cells in the selection are ignored.
            // A selected cell with a null value throws inside the try and is left out, so later
            // values in that column's list move up one place.
            foreach (DataGridViewCell Cr in ContinueMovingDataGridView.SelectedCells)
            {
                try
                {
                    switch (Cr.ColumnIndex)
                    {
                        case 1:
                            _progCopyListA.Add(ContinueMovingDataGridView.Rows[Cr.RowIndex].Cells[1].Value.ToString());
                            break;

                        case 2:
                            _progCopyListB.Add(ContinueMovingDataGridView.Rows[Cr.RowIndex].Cells[2].Value.ToString());
                            break;

                        case 3:
                            _progCopyListC.Add(ContinueMovingDataGridView.Rows[Cr.RowIndex].Cells[3].Value.ToString());
                            break;
                    }
                }
                catch
                {
                }
            }
        }


        //-------------------------------------------------------------------------------------------------
        // プログラムをペーストをする時の処理
        //-------------------------------------------------------------------------------------------------
        private void programPaste()
        {
            // Does nothing until something has been copied.
            if (_progCopyListA.Count > 0 || _progCopyListB.Count > 0 || _progCopyListC.Count > 0)
            {
                // Each column has its own cursor, so the n-th selected Mode cell receives the n-th
                // copied Mode value however many Position or Velocity cells come before it.
                int I = 0, II = 0, III = 0;

                // Pairing relies on SelectedCells giving the same order at copy and paste time.
                // Say 2 Position values were copied and 3 Position cells are selected: the third
                // lookup throws, is caught, and that cell keeps its value. Each write raises
                // CellValueChanged, which forwards the value and applies the Mode rules again.
                foreach (DataGridViewCell Cr in ContinueMovingDataGridView.SelectedCells)
                {
                    try
                    {
                        switch (Cr.ColumnIndex)
                        {
                            case 1:
                                ContinueMovingDataGridView.Rows[Cr.RowIndex].Cells[1].Value = _progCopyListA[I];
                                I++;
                                break;

                            case 2:
                                ContinueMovingDataGridView.Rows[Cr.RowIndex].Cells[2].Value = _progCopyListB[II];
                                II++;
                                break;

                            case 3:
                                ContinueMovingDataGridView.Rows[Cr.RowIndex].Cells[3].Value = _progCopyListC[III];
                                III++;
                                break;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }


        //-------------------------------------------------------------------------------------------------
        // プログラムをデリートをする時の処理
        //-------------------------------------------------------------------------------------------------
        private void programDelete()
        {
            foreach (DataGridViewCell Cr in ContinueMovingDataGridView.SelectedCells)
            {
                // Every selected cell is set to "", whatever its column, including No. and Fin. A
                // Fin. cell keeps its old background colour. Clearing a Mode cell this way puts
                // the row into the locked red state through CellValueChanged. This runs inside the
                // try of the KeyDown handler.
                ContinueMovingDataGridView.Rows[Cr.RowIndex].Cells[Cr.ColumnIndex].Value = "";
            }
        }


        //-------------------------------------------------------------------------------------------------
        // 動作中はデータ受信を定周期で行う
        //-------------------------------------------------------------------------------------------------
        // データ受信の定周期実行内容
        private void timerProgAct_Tick(object sender, EventArgs e)
        {
            // The split at 300 decides how the integer from getIntDriverStatus is read: below 300
            // as one of four codes, otherwise as bit flags.
            if (_firmNo < 300)
            {
                // ドライバステータスの受信値に応じたボタン類の挙動
                switch (_mainForm.getIntDriverStatus())
                {
                    // Code 0 is shown as servo on and code 1 as servo off, both with a grey alarm
                    // lamp. Codes 2 and 3 disable the servo button and turn the lamp red, leaving
                    // _servo and the caption as they were. Any other code changes nothing.
                    case 0:
                        AlarmChecker.BackColor = Color.LightGray;
                        ServoButton.Enabled = true;
                        ServoButton.Text = "ON";
                        ServoButton.ForeColor = Color.Green;
                        _servo = true;
                        break;

                    case 1:
                        AlarmChecker.BackColor = Color.LightGray;
                        ServoButton.Enabled = true;
                        ServoButton.Text = "OFF";
                        ServoButton.ForeColor = Color.Blue;
                        _servo = false;
                        break;

                    case 2:
                        ServoButton.Enabled = false;
                        AlarmChecker.BackColor = Color.Red;
                        break;

                    case 3:
                        ServoButton.Enabled = false;
                        AlarmChecker.BackColor = Color.Red;
                        break;
                }
            }
            else
            {
                // The leading zeros keep the string at least three characters long. The last
                // character is bit 0, and the two before it are bits 2 and 1. For example, status
                // 5 gives "000101": bit 0 is 1, so the servo shows on, and the pair is "10", not
                // "00", so the alarm shows.
                string driverStatus = "000" + Convert.ToString(_mainForm.getIntDriverStatus(), 2);

                if (driverStatus.Substring(driverStatus.Length - 1, 1) == "1")
                {
                    ServoButton.Text = "ON";
                    ServoButton.ForeColor = Color.Green;
                    _servo = true;
                }
                else
                {
                    ServoButton.Text = "OFF";
                    ServoButton.ForeColor = Color.Blue;
                    _servo = false;
                }

                if (driverStatus.Substring(driverStatus.Length - 3, 2) != "00")
                {
                    ServoButton.Enabled = false;
                    AlarmChecker.BackColor = Color.Red;
                }
                else
                {
                    ServoButton.Enabled = true;
                    AlarmChecker.BackColor = Color.LightGray;
                }
            }

            // アラームがあるとき，RST ボタン点滅
            if (AlarmChecker.BackColor == Color.Red)
            {
                // The lamp colour set above is the alarm signal here. The counter runs from 0 to 5
                // and the swap happens on the sixth red tick, so the button changes colour every
                // six ticks. The designer leaves the Timer at its default 100 ms interval, which
                // makes that every 600 ms.
                if (_alarmResetFlashing < 5) _alarmResetFlashing++;
                else
                {
                    // ForeColor must be chosen before BackColor changes, because both lines test
                    // the current BackColor. A white button turns red with white text, and a red
                    // button turns white with black text.
                    AlarmResetButton.ForeColor = AlarmResetButton.BackColor == Color.White ? Color.White : Color.Black;
                    AlarmResetButton.BackColor = AlarmResetButton.BackColor == Color.White ? Color.Red : Color.White;

                    _alarmResetFlashing = 0;
                }
            }
            else
            {
                // Without an alarm the button is reset on every tick. The counter keeps its value,
                // so the first swap of the next alarm may come sooner than six ticks.
                AlarmResetButton.ForeColor = Color.Black;
                AlarmResetButton.BackColor = Color.White;
            }

            // ドライバステータスでインポジの送受信状態が異なるので変更
            string getStatus = _mainForm.getDriverStatus();
            try
            {
                // getDriverStatus returns a string. A value of -1 leaves the lamp as it is, and
                // text that is not an integer throws in int.Parse and is caught with the same
                // result.
                if (int.Parse(getStatus) != -1)
                {
                    // Ten leading zeros keep the string at least 11 characters long. Below 300 the
                    // tested character is bit 10, otherwise bit 8. For example, 1024 is
                    // "10000000000", so the padded string has 21 characters and index 10 is "1",
                    // which lights the lamp on firmware below 300.
                    string value = "0000000000" + Convert.ToString(int.Parse(getStatus), 2);

                    if (_firmNo < 300 && value.Substring(value.Length - 11, 1) == "1") InpositionChecker.BackColor = Color.LightGreen;
                    else if (_firmNo >= 300 && value.Substring(value.Length - 9, 1) == "1") InpositionChecker.BackColor = Color.LightGreen;
                    else InpositionChecker.BackColor = Color.LightGray;
                }
            }
            catch
            {
            }

            // プログラム連続動作状態に応じて " 実行/停止 " ボタンの文字を変える
            ContinueMoveStartButton.Text = _mainForm.getContinueMoveStatus();

            // " 実行/停止 " ボタンの文字によって送信設定欄の無効または有効を決める
            if (ContinueMoveStartButton.Text == "実行" || ContinueMoveStartButton.Text == "Start")
            {
                // These enable states are rewritten on every tick, so they always follow
                // MainForm's caption. The disabling in the Start handler only lasts until the next
                // tick.
                StartNumberTextBox.Enabled = true;
                EndNumberTextBox.Enabled = true;
                ReplayTextBox.Enabled = true;
                ReplayCheckBox.Enabled = true;
                IntervalTextBox.Enabled = true;
                InpositionTextBox.Enabled = true;
                SpeedUnitRadioButtonA.Enabled = true;
                SpeedUnitRadioButtonB.Enabled = true;
            }
            else
            {
                StartNumberTextBox.Enabled = false;
                EndNumberTextBox.Enabled = false;
                ReplayTextBox.Enabled = false;
                ReplayCheckBox.Enabled = false;
                IntervalTextBox.Enabled = false;
                InpositionTextBox.Enabled = false;
                SpeedUnitRadioButtonA.Enabled = false;
                SpeedUnitRadioButtonB.Enabled = false;
            }

            // 現在ステップが何行目かを表示し，現在回数がを表示する
            NowStepLabel.Text = _mainForm.getNowStepStatus();
            // Both label texts are replaced entirely by MainForm's strings, so any caption prefix
            // must come from MainForm.
            NowContinueLabel.Text = _mainForm.getNowContinueStatus();
        }


        //-------------------------------------------------------------------------------------------------
        // 送信設定部がかかれたらその文字をグローバル変数に格納
        //-------------------------------------------------------------------------------------------------
        // 範囲設定部の文字をグローバル変数に格納
        private void StartNumberTextBox_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke is forwarded as raw text, including empty or non-numeric text;
            // validation happens only when Start is pressed. The handlers below follow the same
            // pattern, and any exception from MainForm is swallowed.
            try
            {
                _mainForm.setStartNumberStatus(StartNumberTextBox.Text);
            }
            catch
            {
            }
        }

        private void EndNumberTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _mainForm.setEndNumberStatus(EndNumberTextBox.Text);
            }
            catch
            {
            }
        }

        private void ReplayTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _mainForm.setReplayNumberStatus(ReplayTextBox.Text);
            }
            catch
            {
            }
        }

        private void IntervalTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _mainForm.setIntervalNumberStatus(IntervalTextBox.Text);
            }
            catch
            {
            }
        }

        private void ReplayCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                _mainForm.setReplayCheckStatus(ReplayCheckBox.Checked);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switching units raises CheckedChanged on both buttons. Only the one that became checked
        /// forwards, so MainForm gets one update per switch.
        /// </summary>
        private void SpeedUnitRadioButtonA_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (SpeedUnitRadioButtonA.Checked) _mainForm.setSpeedUnitStatus("rpm");
            }
            catch
            {
            }
        }

        private void SpeedUnitRadioButtonB_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (SpeedUnitRadioButtonB.Checked) _mainForm.setSpeedUnitStatus("%");
            }
            catch
            {
            }
        }


        //-------------------------------------------------------------------------------------------------
        // ステップルーティング表がかかれたらその文字をグローバル変数に格納
        //-------------------------------------------------------------------------------------------------
        // データ表のセルの値が変更されたらメインフォームに値を受け渡す処理
        private void ContinueMovingDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Sends the new text together with its row and column index. A null value throws
                // in ToString, so nothing is sent, but the Mode rules below still run.
                if (_startProgList == false) _mainForm.setContinueListStatus(ContinueMovingDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), e.RowIndex, e.ColumnIndex);
            }
            catch
            {
            }

            // The rules below act on the row of the changed cell, e.RowIndex. A "#" row gets
            // Position editable and Velocity locked and filled with "///". "A" or "I" unlocks both
            // and clears a leftover "///". Anything else locks both and turns the row red.
            if (_startProgList == false)
            {
                // The rules run after any change in the row, not only a Mode change. For example,
                // editing Position on an "A" row runs the "A" branch again and unlocks both cells.
                try
                {
                    // データグリッド表の操作の前処理
                    if (ContinueMovingDataGridView.Rows[e.RowIndex].Cells[1].Value.ToString() == "#")
                    {
                        ContinueMovingDataGridView.Rows[e.RowIndex].Cells[2].ReadOnly = false;
                        ContinueMovingDataGridView.Rows[e.RowIndex].Cells[3].ReadOnly = true;
                        // Writing "///" replaces any Velocity entered before the row became "#".
                        // The constructor also relies on this marker to lock Velocity again when
                        // the form is reopened.
                        ContinueMovingDataGridView.Rows[e.RowIndex].Cells[3].Value = _readOnlyValue;

                        if (ContinueMovingDataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor == Color.Red)
                            ContinueMovingDataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Black;
                    }
                    else if (ContinueMovingDataGridView.Rows[e.RowIndex].Cells[1].Value.ToString() == "A" || ContinueMovingDataGridView.Rows[e.RowIndex].Cells[1].Value.ToString() == "I")
                    {
                        ContinueMovingDataGridView.Rows[e.RowIndex].Cells[2].ReadOnly = false;
                        ContinueMovingDataGridView.Rows[e.RowIndex].Cells[3].ReadOnly = false;

                        if (ContinueMovingDataGridView.Rows[e.RowIndex].Cells[3].Value != null)
                        {
                            if (ContinueMovingDataGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == _readOnlyValue)
                                ContinueMovingDataGridView.Rows[e.RowIndex].Cells[3].Value = "";
                        }

                        if (ContinueMovingDataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor == Color.Red)
                            ContinueMovingDataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Black;
                    }
                    else
                    {
                        // This branch also covers "" and any text outside the combo's items.
                        // Unlike the catch below, it leaves a "///" marker in place.
                        ContinueMovingDataGridView.Rows[e.RowIndex].Cells[2].ReadOnly = true;
                        ContinueMovingDataGridView.Rows[e.RowIndex].Cells[3].ReadOnly = true;
                        ContinueMovingDataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                    }
                }
                catch
                {
                    // Reached mainly when the Mode cell is null and ToString throws. It locks the
                    // row like the branch above and also removes a "///" marker.
                    ContinueMovingDataGridView.Rows[e.RowIndex].Cells[2].ReadOnly = true;
                    ContinueMovingDataGridView.Rows[e.RowIndex].Cells[3].ReadOnly = true;
                    if (ContinueMovingDataGridView.Rows[e.RowIndex].Cells[3].Value != null)
                    {
                        if (ContinueMovingDataGridView.Rows[e.RowIndex].Cells[3].Value.ToString() == _readOnlyValue)
                            ContinueMovingDataGridView.Rows[e.RowIndex].Cells[3].Value = "";
                    }
                    ContinueMovingDataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                }
            }
        }


        //-------------------------------------------------------------------------------------------------
        // プログラム連続動作状態を読み込んで表示するメソッド
        //-------------------------------------------------------------------------------------------------
        public void setProgramList(string startNumber, string endNumber, string replay, string interval, bool replayCheck, string speedUnit)
        {
            try
            {
                // Setting the controls raises their change handlers, so each value is also sent
                // straight back to MainForm.
                StartNumberTextBox.Text = startNumber;
                EndNumberTextBox.Text = endNumber;
                ReplayTextBox.Text = replay;
                IntervalTextBox.Text = interval;
                ReplayCheckBox.Checked = replayCheck;

                if (speedUnit == "rpm") SpeedUnitRadioButtonA.Checked = true;
                else SpeedUnitRadioButtonB.Checked = true;

                // Each assigned cell raises CellValueChanged, which re-applies the Mode rules to
                // that cell's row. A null Fin. value throws and ends the loop at that row.
                for (int R = 0; R < 200; R++)
                {
                    // Because _startProgList is now false, each cell assignment here is also sent
                    // back to MainForm through setContinueListStatus.
                    ContinueMovingDataGridView.Rows[R].Cells[0].Value = _mainForm._progList[0][R];
                    ContinueMovingDataGridView.Rows[R].Cells[1].Value = _mainForm._progList[1][R];
                    ContinueMovingDataGridView.Rows[R].Cells[2].Value = _mainForm._progList[2][R];
                    ContinueMovingDataGridView.Rows[R].Cells[3].Value = _mainForm._progList[3][R];
                    ContinueMovingDataGridView.Rows[R].Cells[4].Value = _mainForm._progList[4][R];

                    if (ContinueMovingDataGridView.Rows[R].Cells[4].Value.ToString() == "Inpos")
                    {
                        ContinueMovingDataGridView.Rows[R].Cells[4].Style.BackColor = _inposColor;
                    }
                    else
                    {
                        ContinueMovingDataGridView.Rows[R].Cells[4].Style.BackColor = _timeColor;
                    }
                }
            }
            catch
            {
            }
        }


        //-------------------------------------------------------------------------------------------------
        // プログラム連続動作Halt/Wait状態を切り替えメソッド
        //-------------------------------------------------------------------------------------------------
        // セルが選択された瞬間
        private void ContinueMovingDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Keeps the read-only No. column from being the current cell: entering column 0
                // moves to the Mode cell in the same row. If setting CurrentCell throws inside
                // CellEnter, the exception is swallowed, and the click handlers below run the
                // check again.
                Point P = ContinueMovingDataGridView.CurrentCellAddress;
                if (P.X == 0) ContinueMovingDataGridView.CurrentCell = ContinueMovingDataGridView[1, ContinueMovingDataGridView.CurrentCellAddress.Y];
            }
            catch
            {
            }
        }

        // セルがクリックされた瞬間
        private void ContinueMovingDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Passes nulls because CellEnter reads only the grid's current cell, never its
            // arguments.
            ContinueMovingDataGridView_CellEnter(null, null);
        }

        // セルがダブルクリックされた瞬間
        private void ContinueMovingDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ContinueMovingDataGridView_CellEnter(null, null);
        }

        // セル内のボタンがクリックされた瞬間
        private void ContinueMovingDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the grid's current cell address rather than the event arguments to decide
            // whether the Fin. column was hit.
            Point P = ContinueMovingDataGridView.CurrentCellAddress;

            if (P.X == 4)
            {
                // Toggles the wait mode and matches the background colour. "Inpos" becomes "Time",
                // and anything else, including "", becomes "Inpos". The new value reaches MainForm
                // through CellValueChanged.
                if (ContinueMovingDataGridView[4, ContinueMovingDataGridView.CurrentCellAddress.Y].Value.ToString() == "Inpos")
                {
                    ContinueMovingDataGridView[4, ContinueMovingDataGridView.CurrentCellAddress.Y].Value = "Time";
                    ContinueMovingDataGridView[4, ContinueMovingDataGridView.CurrentCellAddress.Y].Style.BackColor = _timeColor;
                }
                else
                {
                    ContinueMovingDataGridView[4, ContinueMovingDataGridView.CurrentCellAddress.Y].Value = "Inpos";
                    ContinueMovingDataGridView[4, ContinueMovingDataGridView.CurrentCellAddress.Y].Style.BackColor = _inposColor;
                }
            }
            ContinueMovingDataGridView_CellEnter(null, null);
        }

        // セル内のボタンがダブルクリックされた瞬間
        private void ContinueMovingDataGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ContinueMovingDataGridView_CellEnter(null, null);
        }


        //-------------------------------------------------------------------------------------------------
        // プログラム連続動作表をExcelの表のように操作できるように
        //-------------------------------------------------------------------------------------------------
        // キーが押された瞬間に実行
        private void ContinueMovingDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Control.ModifierKeys reads the live keyboard state rather than the event's own
                // modifier flags.
                if ((ModifierKeys & Keys.Control) == Keys.Control && e.KeyCode == Keys.C)
                {
                    // Ctrl + C が押されたときの処理を記述
                    programCopy();
                }
                else if ((ModifierKeys & Keys.Control) == Keys.Control && e.KeyCode == Keys.V)
                {
                    // Ctrl + V が押されたときの処理を記述
                    programPaste();
                }
                else if ((ModifierKeys & Keys.Control) == Keys.Control && e.KeyCode == Keys.Delete)
                {
                    // Ctrl + Del が押されたときの処理を記述
                    programDelete();
                }
                else if (e.KeyCode == Keys.Tab)
                {
                    // Tab is only marked handled here; the move itself is done in the KeyPress
                    // handler below.
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        // キーが押されたら，デフォルトとは右に移動すると同時に選択値が作られる
        private void ContinueMovingDataGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\t')
                {
                    // From Fin. (column 4), Tab jumps to Mode in the next row, skipping No.; in
                    // any other column it simulates the Right arrow. On the last row the next-row
                    // index is 200, which is out of range, so the exception is caught and the
                    // current cell stays.
                    Point P = ContinueMovingDataGridView.CurrentCellAddress;

                    if (P.X == 4)
                        ContinueMovingDataGridView.CurrentCell = ContinueMovingDataGridView[1, ContinueMovingDataGridView.CurrentCellAddress.Y + 1];
                    else
                        SendKeys.Send("{RIGHT}");
                }
            }
            catch
            {
            }
        }


        //-------------------------------------------------------------------------------------------------
        // ボタンをマウスからキーボードに切り替え可能にする
        //-------------------------------------------------------------------------------------------------
        private void ReplayCheckBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Declaring Return an input key makes Enter reach the control as an ordinary key
            // instead of being taken by the form's dialog-key processing. The four handlers below
            // do the same for their buttons.
            if (e.KeyCode == Keys.Return) e.IsInputKey = true;
        }

        private void ContinueMoveStartButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return) e.IsInputKey = true;
        }

        private void ServoButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return) e.IsInputKey = true;
        }

        private void CounterClearButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return) e.IsInputKey = true;
        }

        private void AlarmResetButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return) e.IsInputKey = true;
        }


        //-------------------------------------------------------------------------------------------------
        // インポジのテキストボックスに動的な変更を反映
        //-------------------------------------------------------------------------------------------------
        public void ParamUpdate()
        {
            // Overwrites whatever the user typed in the in-position box with MainForm's current
            // value. Nothing is sent to the driver here.
            InpositionTextBox.Text = _mainForm.getInpositionValueStatus();
        }


        //-------------------------------------------------------------------------------------------------
        // 表示言語切替
        //-------------------------------------------------------------------------------------------------
        public void languageLibrary(MainForm.LanguageSel language)
        {
            // Stores the language used by this form's message boxes. A language value outside the
            // two cases leaves the label texts unchanged. The Start caption and status labels are
            // not set here, because the timer takes them from MainForm.
            _language = language;
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    MovingNumberLabel.Text = "動作範囲 ：";
                    ReplayLabel.Text = "実行回数 ：";
                    ReplayUnitLabel.Text = "回";
                    ReplayCheckBox.Text = "無限繰返し";
                    IntervalLabel.Text = "インターバル ：";
                    InpositionLabel.Text = "インポジション範囲 ：";
                    SpeedUnitLabel.Text = "速度単位 ：";
                    break;
                case MainForm.LanguageSel.English:
                    MovingNumberLabel.Text = "Range ：";
                    ReplayLabel.Text = "Number of times ：";
                    ReplayUnitLabel.Text = "";
                    ReplayCheckBox.Text = "Infinite repetition";
                    IntervalLabel.Text = "Interval ：";
                    InpositionLabel.Text = "Inposition Range ：";
                    SpeedUnitLabel.Text = "Velocity unit ：";
                    break;
            }
        }
    }
}
