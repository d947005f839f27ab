/*
 * A tuning window over MainForm: it keeps no device data of its own, reads every value through
 * MainForm getters, and sends each action back through MainForm setters. Speed tuning runs as one
 * blocking autoTuningSpeed call, which feeds progress back through AutoTuningLabelUpdate. The
 * current and position sections each pair a MainForm flag or program with a timer that polls
 * MainForm while that feature runs. languageLibrary sets every caption and runs from the
 * constructor before the first ParamUpdate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalteVik
{
    public partial class AutoTuning : Form
    {
        /// <summary>
        /// Set once in the constructor; every getter, setter and tuning call in this form goes
        /// through it.
        /// </summary>
        MainForm _mainForm;
        /// <summary>
        /// Holds the language last applied by languageLibrary.
        /// </summary>
        MainForm.LanguageSel _language;

        /// <summary>
        /// paramList and absolute are taken for the caller's signature; every value shown is read
        /// through MainForm's getters in ParamUpdate.
        /// </summary>
        public AutoTuning(MainForm mainForm, string[] paramList, bool absolute)
        {
            InitializeComponent();
            _mainForm = mainForm;
            // The caller passes no language, so the main form's current one is used.
            languageLibrary(mainForm._languageSelect);
            // Centres this window using only the two sizes; for example, widths of 1100 and 500
            // give X = (1100 - 500) / 2 = 300.
            Location = new Point((mainForm.Width - this.Width) / 2, (mainForm.Height - this.Height) / 2);
            // Caps the window at its designer size so it cannot be enlarged, though it can still
            // shrink.
            this.MaximumSize = new Size(Size.Width, Size.Height);
            // Empties the progress log so a new window never shows the text of an earlier run.
            SpeedLabel.Text = "";
            // Fills every value box once at opening; later refreshes come only after a speed run.
            ParamUpdate();
        }

        /// <summary>
        /// Shows the gains speed tuning changes (#7, #1) and the motor values it works with.
        /// </summary>
        public void ParamUpdate()
        {
            Param7TextBox.Text = _mainForm.getDifferentialGainValueStatus();
            Param1TextBox.Text = _mainForm.getIntegralGainValueStatus();
            MotorResolutionTextBox.Text = _mainForm.getMotorResolutionStatus();
            MotorSpeedTextBox.Text = _mainForm.getMotorSpeedStatus();
            MotorAccelerationTextBox.Text = _mainForm.getMotorAccelerationStatus();
            MotorDecelerationTextBox.Text = _mainForm.getMotorDecelerationStatus();
            Param144TextBox.Text = _mainForm.getInspectionTimeStatus();
            Param145TextBox.Text = _mainForm.getTotalGainCoefficientStatus();
            Param146TextBox.Text = _mainForm.getIntegralGainCoefficientStatus();
        }

        /// <summary>
        /// Appends the raw $t progress text that autoTuningSpeed passes on while it runs.
        /// </summary>
        public void AutoTuningLabelUpdate(string Text)
        {
            // Appends rather than replaces, so progress builds up across the run until Start
            // clears it.
            SpeedLabel.Text += Text;
            // Scrolling to the label's full height keeps the newest appended line in view.
            SpeedPanel.AutoScrollPosition = new Point(0, SpeedLabel.Height);
        }

        private void SpeedStartButton_Click(object sender, EventArgs e)
        {
            // autoTuningSpeed pumps messages while it waits, so Cancel stays clickable; Start is
            // locked meanwhile so it cannot be entered twice.
            SpeedStartButton.Enabled = false;
            // Clears the log and the old result so that text from this run is never mixed with the
            // last one.
            SpeedLabel.Text = "";
            SpeedResultTextBox.Text = "";
            // Carriage returns in the returned text are dropped before it is shown.
            SpeedResultTextBox.Text = _mainForm.autoTuningSpeed().Replace("\r", "");
            // autoTuningSpeed rereads #7 and #1 from the driver.
            ParamUpdate();
            // Runs once autoTuningSpeed returns, whether it finished or was cancelled.
            SpeedStartButton.Enabled = true;
        }

        private void SpeedCancelButton_Click(object sender, EventArgs e)
        {
            // Only raises the flag in MainForm; the running autoTuningSpeed is what reacts to it,
            // so clicking while nothing runs just sets the flag.
            _mainForm.setAutoTuningSpeedStatus(true);
        }

        private void CurrentCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The MainForm flag and the polling timer follow the same check state, so values are
            // read only while display is on.
            _mainForm.setAutoTuningCurrentDisplay(CurrentCheckBox.Checked);
            timerAutoTuningCurrent.Enabled = CurrentCheckBox.Checked;
        }

        private void timerAutoTuningCurrent_Tick(object sender, EventArgs e)
        {
            // Each tick copies the six q/d deviation, command and feedback strings, as MainForm
            // currently holds them, into the boxes.
            CurrentDevQTextBox.Text = _mainForm.getCurrentDevQStatus();
            CurrentDevDTextBox.Text = _mainForm.getCurrentDevDStatus();
            CurrentComQTextBox.Text = _mainForm.getCurrentComQStatus();
            CurrentComDTextBox.Text = _mainForm.getCurrentComDStatus();
            CurrentFeedbackQTextBox.Text = _mainForm.getCurrentFeedbackQStatus();
            CurrentFeedbackDTextBox.Text = _mainForm.getCurrentFeedbackDStatus();
        }

        private void PositionStartButton_Click(object sender, EventArgs e)
        {
            int interval;
            // Text that is not an integer, such as "" or "1.5", starts nothing and shows no
            // message.
            if (!int.TryParse(IntervalTextBox.Text, out interval))
            {
                return;
            }
            // The worker moves on to the next step only while this value is 10 or more.
            _mainForm.setAutoTuningPositionIntervalNumberStatus(interval);
            // The program is handed over first, and then polling starts, so the first tick already
            // sees the running program.
            PositionStartChanged(true);
            timerAutoTuningPosition.Enabled = true;
        }

        private void PositionStopButton_Click(object sender, EventArgs e)
        {
            // Sends the same two-step program with mode false; the position timer is left running,
            // so the step and interval boxes keep updating.
            PositionStartChanged(false);
        }

        /// <summary>
        /// Mode 3 runs steps 1 and 2 in turn: absolute moves to position 1 and 2 at 100 % speed.
        /// Lists: A step number, B target, C speed, D method.
        /// </summary>
        private void PositionStartChanged(bool mode)
        {
            // The four lists run in parallel: index 0 holds step 1 and index 1 holds step 2 across
            // A to D.
            List<string> progListA = new List<string> { "1", "2" };
            // Targets are passed as raw box text with no check here.
            List<string> progListB = new List<string> { Position1TextBox.Text, Position2TextBox.Text };
            List<string> progListC = new List<string> { "100", "100" };
            List<string> progListD = new List<string> { "A", "A" };
            // mode true starts the program and false stops it.
            _mainForm.autoTuningPositionStartChanged(mode, 3, progListA, progListB, progListC, progListD);
        }

        private void timerAutoTuningPosition_Tick(object sender, EventArgs e)
        {
            // Reads the step text and the interval count that MainForm keeps updating while the
            // program runs.
            NowStepLabel.Text = _mainForm.getNowStepStatus();
            NowIntervalTextBox.Text = _mainForm.getAutoTuningPositionIntervalNumberStatus().ToString();
        }

        private void AutoTuning_Click(object sender, EventArgs e)
        {
            // A click anywhere on the form raises it above sibling windows.
            this.BringToFront();
        }

        public void languageLibrary(MainForm.LanguageSel language)
        {
            _language = language;

            // Only the two enum values set captions; any other value leaves the current texts
            // unchanged.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    SpeedGroupBox.Text = "速度自動調整";
                    SpeedStartButton.Text = "開始";
                    SpeedCancelButton.Text = "中止";
                    SpeedResultLabel.Text = "結果 ：";
                    Param7Label.Text = "微分ゲイン（#7） ：";
                    Param1Label.Text = "積分ゲイン（#1） ：";
                    CurrentGroupBox.Text = "電流";
                    CurrentCheckBox.Text = "電流表示";
                    CurrentQLabel.Text = "q軸";
                    CurrentDLabel.Text = "d軸";
                    CurrentDevLabel.Text = "偏差 ：";
                    CurrentComLabel.Text = "指令 ：";
                    CurrentFeedbackLabel.Text = "フィードバック ：";
                    PositionGroupBox.Text = "位置往復動作";
                    Position1Label.Text = "位置1 ：";
                    Position2Label.Text = "位置2 ：";
                    IntervalLabel.Text = "インターバル ：";
                    PositionStartButton.Text = "開始";
                    PositionStopButton.Text = "停止";
                    NowIntervalLabel.Text = "現在インターバル ：";
                    MotorGroupBox.Text = "モータ設定";
                    MotorResolutionLabel.Text = "エンコーダ分解能 ：";
                    MotorSpeedLabel.Text = "回転速度 [rpm] ：";
                    MotorAccelerationLabel.Text = "加速度 [rpm/s] ：";
                    MotorDecelerationLabel.Text = "減速度 [rpm/s] ：";
                    // Parameter numbers stay in the captions in both languages so the boxes can be
                    // matched to driver parameters.
                    Param144Label.Text = "計測時間 [msec]（#144） ：";
                    Param145Label.Text = "トータルゲイン係数（#145） ：";
                    Param146Label.Text = "積分ゲイン係数（#146） ：";
                    break;
                case MainForm.LanguageSel.English:
                    SpeedGroupBox.Text = "Speed auto tuning";
                    SpeedStartButton.Text = "Start";
                    SpeedCancelButton.Text = "Cancel";
                    SpeedResultLabel.Text = "Result ：";
                    Param7Label.Text = "Differential gain (#7) ：";
                    Param1Label.Text = "Integral gain (#1) ：";
                    CurrentGroupBox.Text = "Current";
                    CurrentCheckBox.Text = "Current display";
                    CurrentQLabel.Text = "q axis";
                    CurrentDLabel.Text = "d axis";
                    CurrentDevLabel.Text = "Deviation ：";
                    CurrentComLabel.Text = "Command ：";
                    CurrentFeedbackLabel.Text = "Feedback ：";
                    PositionGroupBox.Text = "Position back and forth";
                    Position1Label.Text = "Position 1 ：";
                    Position2Label.Text = "Position 2 ：";
                    IntervalLabel.Text = "Interval ：";
                    PositionStartButton.Text = "Start";
                    PositionStopButton.Text = "Stop";
                    NowIntervalLabel.Text = "Interval now ：";
                    MotorGroupBox.Text = "Motor settings";
                    MotorResolutionLabel.Text = "Encoder resolution ：";
                    MotorSpeedLabel.Text = "Velocity [rpm] ：";
                    MotorAccelerationLabel.Text = "Acceleration [rpm/s] ：";
                    MotorDecelerationLabel.Text = "Deceleration [rpm/s] ：";
                    Param144Label.Text = "Time to calculate [msec] (#144) ：";
                    Param145Label.Text = "Total gain coefficient (#145) ：";
                    Param146Label.Text = "Integral gain coefficient (#146) ：";
                    break;
            }
        }
    }
}
