using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalteVik
{
    partial class ProgAction
    {
        private IContainer components;
        private Label ReplayUnitLabel;
        private Label NowContinueLabel;
        private Label NowStepLabel;
        private Button ContinueMoveStartButton;
        private Label MovingNumberLabel;
        private TextBox IntervalTextBox;
        private Label IntervalUnitLabel;
        private Label IntervalLabel;
        private CheckBox ReplayCheckBox;
        private TextBox ReplayTextBox;
        private Label ReplayLabel;
        private TextBox EndNumberTextBox;
        private TextBox StartNumberTextBox;
        private Label MoveNumberLabel;
        private DataGridView ContinueMovingDataGridView;
        public Timer timerProgAct;
        private TextBox InpositionTextBox;
        private Label InpositionLabel;
        private TableLayoutPanel DriverStatusTableLayoutPanel;
        private Label InstructionAlarmResetLabel;
        private Button CounterClearButton;
        private Label InstructionServoLabel;
        private Button ServoButton;
        private Label InstructionCounterClearLabel;
        private Button AlarmResetButton;
        private Label AlarmChecker;
        private Label InpositionChecker;
        private Label SpeedUnitLabel;
        private RadioButton SpeedUnitRadioButtonA;
        private RadioButton SpeedUnitRadioButtonB;
        private DataGridViewTextBoxColumn No;
        private DataGridViewComboBoxColumn Mode;
        private DataGridViewTextBoxColumn Position;
        private DataGridViewTextBoxColumn Speed;
        private DataGridViewButtonColumn Finish;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgAction));
            this.ReplayUnitLabel = new System.Windows.Forms.Label();
            this.NowContinueLabel = new System.Windows.Forms.Label();
            this.NowStepLabel = new System.Windows.Forms.Label();
            this.ContinueMoveStartButton = new System.Windows.Forms.Button();
            this.MovingNumberLabel = new System.Windows.Forms.Label();
            this.IntervalTextBox = new System.Windows.Forms.TextBox();
            this.IntervalUnitLabel = new System.Windows.Forms.Label();
            this.IntervalLabel = new System.Windows.Forms.Label();
            this.ReplayCheckBox = new System.Windows.Forms.CheckBox();
            this.ReplayTextBox = new System.Windows.Forms.TextBox();
            this.ReplayLabel = new System.Windows.Forms.Label();
            this.EndNumberTextBox = new System.Windows.Forms.TextBox();
            this.StartNumberTextBox = new System.Windows.Forms.TextBox();
            this.MoveNumberLabel = new System.Windows.Forms.Label();
            this.ContinueMovingDataGridView = new System.Windows.Forms.DataGridView();
            this.timerProgAct = new System.Windows.Forms.Timer(this.components);
            this.InpositionTextBox = new System.Windows.Forms.TextBox();
            this.InpositionLabel = new System.Windows.Forms.Label();
            this.DriverStatusTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.InstructionAlarmResetLabel = new System.Windows.Forms.Label();
            this.CounterClearButton = new System.Windows.Forms.Button();
            this.InstructionServoLabel = new System.Windows.Forms.Label();
            this.ServoButton = new System.Windows.Forms.Button();
            this.InstructionCounterClearLabel = new System.Windows.Forms.Label();
            this.AlarmResetButton = new System.Windows.Forms.Button();
            this.AlarmChecker = new System.Windows.Forms.Label();
            this.InpositionChecker = new System.Windows.Forms.Label();
            this.SpeedUnitLabel = new System.Windows.Forms.Label();
            this.SpeedUnitRadioButtonA = new System.Windows.Forms.RadioButton();
            this.SpeedUnitRadioButtonB = new System.Windows.Forms.RadioButton();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Finish = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ContinueMovingDataGridView)).BeginInit();
            this.DriverStatusTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReplayUnitLabel
            // 
            this.ReplayUnitLabel.AutoSize = true;
            this.ReplayUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.ReplayUnitLabel.Location = new System.Drawing.Point(526, 49);
            this.ReplayUnitLabel.Name = "ReplayUnitLabel";
            this.ReplayUnitLabel.Size = new System.Drawing.Size(21, 14);
            this.ReplayUnitLabel.TabIndex = 29;
            this.ReplayUnitLabel.Text = "回";
            this.ReplayUnitLabel.Click += new System.EventHandler(this.ReplayUnitLabel_Click);
            // 
            // NowContinueLabel
            // 
            this.NowContinueLabel.AutoSize = true;
            this.NowContinueLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.NowContinueLabel.Location = new System.Drawing.Point(466, 217);
            this.NowContinueLabel.Name = "NowContinueLabel";
            this.NowContinueLabel.Size = new System.Drawing.Size(85, 14);
            this.NowContinueLabel.TabIndex = 28;
            this.NowContinueLabel.Text = "現在回数 ： 0";
            this.NowContinueLabel.Click += new System.EventHandler(this.NowContinueLabel_Click);
            // 
            // NowStepLabel
            // 
            this.NowStepLabel.AutoSize = true;
            this.NowStepLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.NowStepLabel.Location = new System.Drawing.Point(465, 193);
            this.NowStepLabel.Name = "NowStepLabel";
            this.NowStepLabel.Size = new System.Drawing.Size(98, 14);
            this.NowStepLabel.TabIndex = 27;
            this.NowStepLabel.Text = "現在ステップ ： 0";
            this.NowStepLabel.Click += new System.EventHandler(this.NowStepLabel_Click);
            // 
            // ContinueMoveStartButton
            // 
            this.ContinueMoveStartButton.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.ContinueMoveStartButton.Location = new System.Drawing.Point(368, 189);
            this.ContinueMoveStartButton.Name = "ContinueMoveStartButton";
            this.ContinueMoveStartButton.Size = new System.Drawing.Size(84, 45);
            this.ContinueMoveStartButton.TabIndex = 26;
            this.ContinueMoveStartButton.Text = "実行";
            this.ContinueMoveStartButton.UseVisualStyleBackColor = true;
            this.ContinueMoveStartButton.Click += new System.EventHandler(this.ContinueMoveStartButton_Click);
            this.ContinueMoveStartButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ContinueMoveStartButton_PreviewKeyDown);
            // 
            // MovingNumberLabel
            // 
            this.MovingNumberLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.MovingNumberLabel.Location = new System.Drawing.Point(349, 23);
            this.MovingNumberLabel.Name = "MovingNumberLabel";
            this.MovingNumberLabel.Size = new System.Drawing.Size(121, 14);
            this.MovingNumberLabel.TabIndex = 25;
            this.MovingNumberLabel.Text = "動作範囲 ：";
            this.MovingNumberLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.MovingNumberLabel.Click += new System.EventHandler(this.MovingNumberLabel_Click);
            // 
            // IntervalTextBox
            // 
            this.IntervalTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.IntervalTextBox.Location = new System.Drawing.Point(471, 92);
            this.IntervalTextBox.Name = "IntervalTextBox";
            this.IntervalTextBox.Size = new System.Drawing.Size(50, 21);
            this.IntervalTextBox.TabIndex = 24;
            this.IntervalTextBox.Text = "100";
            this.IntervalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.IntervalTextBox.Click += new System.EventHandler(this.IntervalTextBox_Click);
            this.IntervalTextBox.TextChanged += new System.EventHandler(this.IntervalTextBox_TextChanged);
            // 
            // IntervalUnitLabel
            // 
            this.IntervalUnitLabel.AutoSize = true;
            this.IntervalUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.IntervalUnitLabel.Location = new System.Drawing.Point(526, 95);
            this.IntervalUnitLabel.Name = "IntervalUnitLabel";
            this.IntervalUnitLabel.Size = new System.Drawing.Size(23, 14);
            this.IntervalUnitLabel.TabIndex = 23;
            this.IntervalUnitLabel.Text = "ms";
            this.IntervalUnitLabel.Click += new System.EventHandler(this.IntervalUnitLabel_Click);
            // 
            // IntervalLabel
            // 
            this.IntervalLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.IntervalLabel.Location = new System.Drawing.Point(349, 95);
            this.IntervalLabel.Name = "IntervalLabel";
            this.IntervalLabel.Size = new System.Drawing.Size(121, 14);
            this.IntervalLabel.TabIndex = 22;
            this.IntervalLabel.Text = "インターバル ：";
            this.IntervalLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.IntervalLabel.Click += new System.EventHandler(this.IntervalLabel_Click);
            // 
            // ReplayCheckBox
            // 
            this.ReplayCheckBox.AutoSize = true;
            this.ReplayCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.ReplayCheckBox.Location = new System.Drawing.Point(466, 70);
            this.ReplayCheckBox.Name = "ReplayCheckBox";
            this.ReplayCheckBox.Size = new System.Drawing.Size(92, 18);
            this.ReplayCheckBox.TabIndex = 21;
            this.ReplayCheckBox.Text = "無限繰返し";
            this.ReplayCheckBox.UseVisualStyleBackColor = true;
            this.ReplayCheckBox.CheckedChanged += new System.EventHandler(this.ReplayCheckBox_CheckedChanged);
            this.ReplayCheckBox.Click += new System.EventHandler(this.ReplayCheckBox_Click);
            this.ReplayCheckBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ReplayCheckBox_PreviewKeyDown);
            // 
            // ReplayTextBox
            // 
            this.ReplayTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.ReplayTextBox.Location = new System.Drawing.Point(471, 46);
            this.ReplayTextBox.Name = "ReplayTextBox";
            this.ReplayTextBox.Size = new System.Drawing.Size(50, 21);
            this.ReplayTextBox.TabIndex = 20;
            this.ReplayTextBox.Text = "1";
            this.ReplayTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ReplayTextBox.Click += new System.EventHandler(this.ReplayTextBox_Click);
            this.ReplayTextBox.TextChanged += new System.EventHandler(this.ReplayTextBox_TextChanged);
            // 
            // ReplayLabel
            // 
            this.ReplayLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.ReplayLabel.Location = new System.Drawing.Point(349, 49);
            this.ReplayLabel.Name = "ReplayLabel";
            this.ReplayLabel.Size = new System.Drawing.Size(121, 14);
            this.ReplayLabel.TabIndex = 19;
            this.ReplayLabel.Text = "実行回数 ：";
            this.ReplayLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.ReplayLabel.Click += new System.EventHandler(this.ReplayLabel_Click);
            // 
            // EndNumberTextBox
            // 
            this.EndNumberTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.EndNumberTextBox.Location = new System.Drawing.Point(524, 20);
            this.EndNumberTextBox.Name = "EndNumberTextBox";
            this.EndNumberTextBox.Size = new System.Drawing.Size(26, 21);
            this.EndNumberTextBox.TabIndex = 18;
            this.EndNumberTextBox.Text = "2";
            this.EndNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.EndNumberTextBox.Click += new System.EventHandler(this.EndNumberTextBox_Click);
            this.EndNumberTextBox.TextChanged += new System.EventHandler(this.EndNumberTextBox_TextChanged);
            // 
            // StartNumberTextBox
            // 
            this.StartNumberTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.StartNumberTextBox.Location = new System.Drawing.Point(471, 20);
            this.StartNumberTextBox.Name = "StartNumberTextBox";
            this.StartNumberTextBox.Size = new System.Drawing.Size(26, 21);
            this.StartNumberTextBox.TabIndex = 17;
            this.StartNumberTextBox.Text = "1";
            this.StartNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.StartNumberTextBox.Click += new System.EventHandler(this.StartNumberTextBox_Click);
            this.StartNumberTextBox.TextChanged += new System.EventHandler(this.StartNumberTextBox_TextChanged);
            // 
            // MoveNumberLabel
            // 
            this.MoveNumberLabel.AutoSize = true;
            this.MoveNumberLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.MoveNumberLabel.Location = new System.Drawing.Point(502, 23);
            this.MoveNumberLabel.Name = "MoveNumberLabel";
            this.MoveNumberLabel.Size = new System.Drawing.Size(21, 14);
            this.MoveNumberLabel.TabIndex = 16;
            this.MoveNumberLabel.Text = "～";
            this.MoveNumberLabel.Click += new System.EventHandler(this.MoveNumberLabel_Click);
            // 
            // ContinueMovingDataGridView
            // 
            this.ContinueMovingDataGridView.AllowUserToAddRows = false;
            this.ContinueMovingDataGridView.AllowUserToDeleteRows = false;
            this.ContinueMovingDataGridView.AllowUserToResizeColumns = false;
            this.ContinueMovingDataGridView.AllowUserToResizeRows = false;
            this.ContinueMovingDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ContinueMovingDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.No,
            this.Mode,
            this.Position,
            this.Speed,
            this.Finish});
            this.ContinueMovingDataGridView.Location = new System.Drawing.Point(12, 12);
            this.ContinueMovingDataGridView.Name = "ContinueMovingDataGridView";
            this.ContinueMovingDataGridView.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ContinueMovingDataGridView.RowHeadersVisible = false;
            this.ContinueMovingDataGridView.RowTemplate.Height = 21;
            this.ContinueMovingDataGridView.Size = new System.Drawing.Size(330, 386);
            this.ContinueMovingDataGridView.TabIndex = 15;
            this.ContinueMovingDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ContinueMovingDataGridView_CellClick);
            this.ContinueMovingDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ContinueMovingDataGridView_CellContentClick);
            this.ContinueMovingDataGridView.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ContinueMovingDataGridView_CellContentDoubleClick);
            this.ContinueMovingDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ContinueMovingDataGridView_CellDoubleClick);
            this.ContinueMovingDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.ContinueMovingDataGridView_CellEnter);
            this.ContinueMovingDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ContinueMovingDataGridView_CellValueChanged);
            this.ContinueMovingDataGridView.Click += new System.EventHandler(this.ContinueMovingDataGridView_Click);
            this.ContinueMovingDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContinueMovingDataGridView_KeyDown);
            this.ContinueMovingDataGridView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ContinueMovingDataGridView_KeyPress);
            // 
            // timerProgAct
            // 
            this.timerProgAct.Tick += new System.EventHandler(this.timerProgAct_Tick);
            // 
            // InpositionTextBox
            // 
            this.InpositionTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.InpositionTextBox.Location = new System.Drawing.Point(471, 118);
            this.InpositionTextBox.Name = "InpositionTextBox";
            this.InpositionTextBox.Size = new System.Drawing.Size(50, 21);
            this.InpositionTextBox.TabIndex = 31;
            this.InpositionTextBox.Text = "4";
            this.InpositionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InpositionTextBox.Click += new System.EventHandler(this.InpositionTextBox_Click);
            // 
            // InpositionLabel
            // 
            this.InpositionLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.InpositionLabel.Location = new System.Drawing.Point(349, 121);
            this.InpositionLabel.Name = "InpositionLabel";
            this.InpositionLabel.Size = new System.Drawing.Size(121, 14);
            this.InpositionLabel.TabIndex = 30;
            this.InpositionLabel.Text = "インポジション範囲 ：";
            this.InpositionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.InpositionLabel.Click += new System.EventHandler(this.InpositionLabel_Click);
            // 
            // DriverStatusTableLayoutPanel
            // 
            this.DriverStatusTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.DriverStatusTableLayoutPanel.ColumnCount = 3;
            this.DriverStatusTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.DriverStatusTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.DriverStatusTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.DriverStatusTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.DriverStatusTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.DriverStatusTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.DriverStatusTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.DriverStatusTableLayoutPanel.Controls.Add(this.InstructionAlarmResetLabel, 2, 0);
            this.DriverStatusTableLayoutPanel.Controls.Add(this.CounterClearButton, 1, 1);
            this.DriverStatusTableLayoutPanel.Controls.Add(this.InstructionServoLabel, 0, 0);
            this.DriverStatusTableLayoutPanel.Controls.Add(this.ServoButton, 0, 1);
            this.DriverStatusTableLayoutPanel.Controls.Add(this.InstructionCounterClearLabel, 1, 0);
            this.DriverStatusTableLayoutPanel.Controls.Add(this.AlarmResetButton, 2, 1);
            this.DriverStatusTableLayoutPanel.Location = new System.Drawing.Point(356, 316);
            this.DriverStatusTableLayoutPanel.Name = "DriverStatusTableLayoutPanel";
            this.DriverStatusTableLayoutPanel.RowCount = 2;
            this.DriverStatusTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.5F));
            this.DriverStatusTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 77.5F));
            this.DriverStatusTableLayoutPanel.Size = new System.Drawing.Size(234, 82);
            this.DriverStatusTableLayoutPanel.TabIndex = 42;
            this.DriverStatusTableLayoutPanel.Click += new System.EventHandler(this.DriverStatusTableLayoutPanel_Click);
            // 
            // InstructionAlarmResetLabel
            // 
            this.InstructionAlarmResetLabel.AutoSize = true;
            this.InstructionAlarmResetLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.InstructionAlarmResetLabel.Location = new System.Drawing.Point(159, 2);
            this.InstructionAlarmResetLabel.Name = "InstructionAlarmResetLabel";
            this.InstructionAlarmResetLabel.Size = new System.Drawing.Size(60, 14);
            this.InstructionAlarmResetLabel.TabIndex = 42;
            this.InstructionAlarmResetLabel.Text = "  ALARM";
            this.InstructionAlarmResetLabel.Click += new System.EventHandler(this.InstructionAlarmResetLabel_Click);
            // 
            // CounterClearButton
            // 
            this.CounterClearButton.BackColor = System.Drawing.Color.White;
            this.CounterClearButton.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold);
            this.CounterClearButton.Location = new System.Drawing.Point(82, 24);
            this.CounterClearButton.Name = "CounterClearButton";
            this.CounterClearButton.Size = new System.Drawing.Size(69, 53);
            this.CounterClearButton.TabIndex = 12;
            this.CounterClearButton.Text = "CLR";
            this.CounterClearButton.UseVisualStyleBackColor = false;
            this.CounterClearButton.Click += new System.EventHandler(this.CounterClearButton_Click);
            this.CounterClearButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CounterClearButton_PreviewKeyDown);
            // 
            // InstructionServoLabel
            // 
            this.InstructionServoLabel.AutoSize = true;
            this.InstructionServoLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.InstructionServoLabel.Location = new System.Drawing.Point(5, 2);
            this.InstructionServoLabel.Name = "InstructionServoLabel";
            this.InstructionServoLabel.Size = new System.Drawing.Size(59, 14);
            this.InstructionServoLabel.TabIndex = 13;
            this.InstructionServoLabel.Text = "  SERVO";
            this.InstructionServoLabel.Click += new System.EventHandler(this.InstructionServoLabel_Click);
            // 
            // ServoButton
            // 
            this.ServoButton.BackColor = System.Drawing.Color.White;
            this.ServoButton.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold);
            this.ServoButton.ForeColor = System.Drawing.Color.Blue;
            this.ServoButton.Location = new System.Drawing.Point(5, 24);
            this.ServoButton.Name = "ServoButton";
            this.ServoButton.Size = new System.Drawing.Size(69, 53);
            this.ServoButton.TabIndex = 11;
            this.ServoButton.Text = "OFF";
            this.ServoButton.UseVisualStyleBackColor = false;
            this.ServoButton.Click += new System.EventHandler(this.ServoButton_Click);
            this.ServoButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ServoButton_PreviewKeyDown);
            // 
            // InstructionCounterClearLabel
            // 
            this.InstructionCounterClearLabel.AutoSize = true;
            this.InstructionCounterClearLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.InstructionCounterClearLabel.Location = new System.Drawing.Point(82, 2);
            this.InstructionCounterClearLabel.Name = "InstructionCounterClearLabel";
            this.InstructionCounterClearLabel.Size = new System.Drawing.Size(60, 14);
            this.InstructionCounterClearLabel.TabIndex = 20;
            this.InstructionCounterClearLabel.Text = "  COUNT";
            this.InstructionCounterClearLabel.Click += new System.EventHandler(this.InstructionCounterClearLabel_Click);
            // 
            // AlarmResetButton
            // 
            this.AlarmResetButton.BackColor = System.Drawing.Color.White;
            this.AlarmResetButton.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold);
            this.AlarmResetButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AlarmResetButton.Location = new System.Drawing.Point(159, 24);
            this.AlarmResetButton.Name = "AlarmResetButton";
            this.AlarmResetButton.Size = new System.Drawing.Size(69, 53);
            this.AlarmResetButton.TabIndex = 21;
            this.AlarmResetButton.Text = "RST";
            this.AlarmResetButton.UseVisualStyleBackColor = false;
            this.AlarmResetButton.Click += new System.EventHandler(this.AlarmResetButton_Click);
            this.AlarmResetButton.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.AlarmResetButton_PreviewKeyDown);
            // 
            // AlarmChecker
            // 
            this.AlarmChecker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AlarmChecker.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AlarmChecker.Location = new System.Drawing.Point(484, 267);
            this.AlarmChecker.Name = "AlarmChecker";
            this.AlarmChecker.Size = new System.Drawing.Size(74, 29);
            this.AlarmChecker.TabIndex = 44;
            this.AlarmChecker.Text = "ALARM";
            this.AlarmChecker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AlarmChecker.Click += new System.EventHandler(this.AlarmChecker_Click);
            // 
            // InpositionChecker
            // 
            this.InpositionChecker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InpositionChecker.Location = new System.Drawing.Point(384, 267);
            this.InpositionChecker.Name = "InpositionChecker";
            this.InpositionChecker.Size = new System.Drawing.Size(74, 29);
            this.InpositionChecker.TabIndex = 43;
            this.InpositionChecker.Text = "INPOS";
            this.InpositionChecker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.InpositionChecker.Click += new System.EventHandler(this.InpositionChecker_Click);
            // 
            // SpeedUnitLabel
            // 
            this.SpeedUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.SpeedUnitLabel.Location = new System.Drawing.Point(349, 146);
            this.SpeedUnitLabel.Name = "SpeedUnitLabel";
            this.SpeedUnitLabel.Size = new System.Drawing.Size(121, 14);
            this.SpeedUnitLabel.TabIndex = 45;
            this.SpeedUnitLabel.Text = "速度単位 ：";
            this.SpeedUnitLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SpeedUnitRadioButtonA
            // 
            this.SpeedUnitRadioButtonA.AutoSize = true;
            this.SpeedUnitRadioButtonA.Checked = true;
            this.SpeedUnitRadioButtonA.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.SpeedUnitRadioButtonA.Location = new System.Drawing.Point(509, 144);
            this.SpeedUnitRadioButtonA.Name = "SpeedUnitRadioButtonA";
            this.SpeedUnitRadioButtonA.Size = new System.Drawing.Size(47, 18);
            this.SpeedUnitRadioButtonA.TabIndex = 46;
            this.SpeedUnitRadioButtonA.TabStop = true;
            this.SpeedUnitRadioButtonA.Text = "rpm";
            this.SpeedUnitRadioButtonA.UseVisualStyleBackColor = true;
            this.SpeedUnitRadioButtonA.CheckedChanged += new System.EventHandler(this.SpeedUnitRadioButtonA_CheckedChanged);
            // 
            // SpeedUnitRadioButtonB
            // 
            this.SpeedUnitRadioButtonB.AutoSize = true;
            this.SpeedUnitRadioButtonB.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.SpeedUnitRadioButtonB.Location = new System.Drawing.Point(471, 144);
            this.SpeedUnitRadioButtonB.Name = "SpeedUnitRadioButtonB";
            this.SpeedUnitRadioButtonB.Size = new System.Drawing.Size(32, 18);
            this.SpeedUnitRadioButtonB.TabIndex = 47;
            this.SpeedUnitRadioButtonB.Text = "%";
            this.SpeedUnitRadioButtonB.UseVisualStyleBackColor = true;
            this.SpeedUnitRadioButtonB.CheckedChanged += new System.EventHandler(this.SpeedUnitRadioButtonB_CheckedChanged);
            // 
            // No
            // 
            this.No.HeaderText = "No.";
            this.No.Name = "No";
            this.No.ReadOnly = true;
            this.No.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.No.Width = 30;
            // 
            // Mode
            // 
            this.Mode.HeaderText = "Mode";
            this.Mode.Items.AddRange(new object[] {
            "",
            "I",
            "A",
            "#"});
            this.Mode.Name = "Mode";
            this.Mode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Mode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Mode.Width = 50;
            // 
            // Position
            // 
            this.Position.HeaderText = "Position / Command";
            this.Position.Name = "Position";
            this.Position.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Position.Width = 97;
            // 
            // Speed
            // 
            this.Speed.HeaderText = "Velocity";
            this.Speed.Name = "Speed";
            this.Speed.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Speed.Width = 80;
            // 
            // Finish
            // 
            this.Finish.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Finish.HeaderText = "Fin.";
            this.Finish.Name = "Finish";
            this.Finish.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Finish.Width = 50;
            // 
            // ProgAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 410);
            this.Controls.Add(this.SpeedUnitRadioButtonB);
            this.Controls.Add(this.SpeedUnitRadioButtonA);
            this.Controls.Add(this.SpeedUnitLabel);
            this.Controls.Add(this.AlarmChecker);
            this.Controls.Add(this.InpositionChecker);
            this.Controls.Add(this.DriverStatusTableLayoutPanel);
            this.Controls.Add(this.InpositionTextBox);
            this.Controls.Add(this.InpositionLabel);
            this.Controls.Add(this.ReplayUnitLabel);
            this.Controls.Add(this.NowContinueLabel);
            this.Controls.Add(this.NowStepLabel);
            this.Controls.Add(this.ContinueMoveStartButton);
            this.Controls.Add(this.MovingNumberLabel);
            this.Controls.Add(this.IntervalTextBox);
            this.Controls.Add(this.IntervalUnitLabel);
            this.Controls.Add(this.IntervalLabel);
            this.Controls.Add(this.ReplayCheckBox);
            this.Controls.Add(this.ReplayTextBox);
            this.Controls.Add(this.ReplayLabel);
            this.Controls.Add(this.EndNumberTextBox);
            this.Controls.Add(this.StartNumberTextBox);
            this.Controls.Add(this.MoveNumberLabel);
            this.Controls.Add(this.ContinueMovingDataGridView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgAction";
            this.Text = "Program";
            this.Click += new System.EventHandler(this.ProgAction_Click);
            ((System.ComponentModel.ISupportInitialize)(this.ContinueMovingDataGridView)).EndInit();
            this.DriverStatusTableLayoutPanel.ResumeLayout(false);
            this.DriverStatusTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
