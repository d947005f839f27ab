using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalteVik
{
    partial class Record
    {
        private IContainer components;
        private DataGridView RecordDataGridView;
        private DataGridViewTextBoxColumn No;
        private DataGridViewComboBoxColumn Mode;
        private DataGridViewTextBoxColumn Position;
        private DataGridViewTextBoxColumn Speed;
        private Label ReplayLabel;
        private TextBox ReplayTextBox;
        private Label ReplayUnitLabel;
        private CheckBox ReplayCheckBox;
        private Label IntervalLabel;
        private TextBox IntervalTextBox;
        private Label IntervalUnitLabel;
        private Label StartPositionLabel;
        private TextBox StartPositionTextBox;
        private Label EndPositionLabel;
        private TextBox EndPositionTextBox;
        private Label FrequencyLabel;
        private TextBox FrequencyTextBox;
        private Label FrequencyUnitLabel;
        private Label RecordModeLabel;
        private RadioButton InpositionRadioButton;
        private RadioButton PeriodicRadioButton;
        private Button RecordStartButton;
        private Label NowDirLabel;
        private Label NowContinueLabel;
        private Button LoadButton;
        private Button SaveButton;
        public Timer timerSampling;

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
            this.RecordDataGridView = new System.Windows.Forms.DataGridView();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReplayLabel = new System.Windows.Forms.Label();
            this.ReplayTextBox = new System.Windows.Forms.TextBox();
            this.ReplayUnitLabel = new System.Windows.Forms.Label();
            this.ReplayCheckBox = new System.Windows.Forms.CheckBox();
            this.IntervalLabel = new System.Windows.Forms.Label();
            this.IntervalTextBox = new System.Windows.Forms.TextBox();
            this.IntervalUnitLabel = new System.Windows.Forms.Label();
            this.StartPositionLabel = new System.Windows.Forms.Label();
            this.StartPositionTextBox = new System.Windows.Forms.TextBox();
            this.EndPositionLabel = new System.Windows.Forms.Label();
            this.EndPositionTextBox = new System.Windows.Forms.TextBox();
            this.FrequencyLabel = new System.Windows.Forms.Label();
            this.FrequencyTextBox = new System.Windows.Forms.TextBox();
            this.FrequencyUnitLabel = new System.Windows.Forms.Label();
            this.RecordModeLabel = new System.Windows.Forms.Label();
            this.InpositionRadioButton = new System.Windows.Forms.RadioButton();
            this.PeriodicRadioButton = new System.Windows.Forms.RadioButton();
            this.RecordStartButton = new System.Windows.Forms.Button();
            this.NowDirLabel = new System.Windows.Forms.Label();
            this.NowContinueLabel = new System.Windows.Forms.Label();
            this.LoadButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.timerSampling = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RecordDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // RecordDataGridView
            // 
            this.RecordDataGridView.AllowUserToAddRows = false;
            this.RecordDataGridView.AllowUserToDeleteRows = false;
            this.RecordDataGridView.AllowUserToResizeColumns = false;
            this.RecordDataGridView.AllowUserToResizeRows = false;
            this.RecordDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RecordDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.No,
            this.Mode,
            this.Position,
            this.Speed});
            this.RecordDataGridView.Location = new System.Drawing.Point(12, 12);
            this.RecordDataGridView.Name = "RecordDataGridView";
            this.RecordDataGridView.RowHeadersVisible = false;
            this.RecordDataGridView.RowTemplate.Height = 21;
            this.RecordDataGridView.Size = new System.Drawing.Size(262, 112);
            this.RecordDataGridView.TabIndex = 0;
            this.RecordDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.RecordDataGridView_CellValueChanged);
            this.RecordDataGridView.Click += new System.EventHandler(this.Record_Click);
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
            // ReplayLabel
            // 
            this.ReplayLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.ReplayLabel.Location = new System.Drawing.Point(284, 15);
            this.ReplayLabel.Name = "ReplayLabel";
            this.ReplayLabel.Size = new System.Drawing.Size(121, 14);
            this.ReplayLabel.TabIndex = 1;
            this.ReplayLabel.Text = "実行回数 ：";
            this.ReplayLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.ReplayLabel.Click += new System.EventHandler(this.Record_Click);
            // 
            // ReplayTextBox
            // 
            this.ReplayTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.ReplayTextBox.Location = new System.Drawing.Point(406, 12);
            this.ReplayTextBox.Name = "ReplayTextBox";
            this.ReplayTextBox.Size = new System.Drawing.Size(60, 21);
            this.ReplayTextBox.TabIndex = 2;
            this.ReplayTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ReplayTextBox.TextChanged += new System.EventHandler(this.ReplayTextBox_TextChanged);
            // 
            // ReplayUnitLabel
            // 
            this.ReplayUnitLabel.AutoSize = true;
            this.ReplayUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.ReplayUnitLabel.Location = new System.Drawing.Point(471, 15);
            this.ReplayUnitLabel.Name = "ReplayUnitLabel";
            this.ReplayUnitLabel.Size = new System.Drawing.Size(21, 14);
            this.ReplayUnitLabel.TabIndex = 3;
            this.ReplayUnitLabel.Text = "回";
            this.ReplayUnitLabel.Click += new System.EventHandler(this.Record_Click);
            // 
            // ReplayCheckBox
            // 
            this.ReplayCheckBox.AutoSize = true;
            this.ReplayCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.ReplayCheckBox.Location = new System.Drawing.Point(406, 38);
            this.ReplayCheckBox.Name = "ReplayCheckBox";
            this.ReplayCheckBox.Size = new System.Drawing.Size(92, 18);
            this.ReplayCheckBox.TabIndex = 4;
            this.ReplayCheckBox.Text = "無限繰返し";
            this.ReplayCheckBox.UseVisualStyleBackColor = true;
            this.ReplayCheckBox.CheckedChanged += new System.EventHandler(this.ReplayCheckBox_CheckedChanged);
            // 
            // IntervalLabel
            // 
            this.IntervalLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.IntervalLabel.Location = new System.Drawing.Point(284, 65);
            this.IntervalLabel.Name = "IntervalLabel";
            this.IntervalLabel.Size = new System.Drawing.Size(121, 14);
            this.IntervalLabel.TabIndex = 5;
            this.IntervalLabel.Text = "インターバル ：";
            this.IntervalLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.IntervalLabel.Click += new System.EventHandler(this.Record_Click);
            // 
            // IntervalTextBox
            // 
            this.IntervalTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.IntervalTextBox.Location = new System.Drawing.Point(406, 62);
            this.IntervalTextBox.Name = "IntervalTextBox";
            this.IntervalTextBox.Size = new System.Drawing.Size(60, 21);
            this.IntervalTextBox.TabIndex = 6;
            this.IntervalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.IntervalTextBox.TextChanged += new System.EventHandler(this.IntervalTextBox_TextChanged);
            // 
            // IntervalUnitLabel
            // 
            this.IntervalUnitLabel.AutoSize = true;
            this.IntervalUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.IntervalUnitLabel.Location = new System.Drawing.Point(471, 65);
            this.IntervalUnitLabel.Name = "IntervalUnitLabel";
            this.IntervalUnitLabel.Size = new System.Drawing.Size(23, 14);
            this.IntervalUnitLabel.TabIndex = 7;
            this.IntervalUnitLabel.Text = "ms";
            this.IntervalUnitLabel.Click += new System.EventHandler(this.Record_Click);
            // 
            // StartPositionLabel
            // 
            this.StartPositionLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.StartPositionLabel.Location = new System.Drawing.Point(284, 91);
            this.StartPositionLabel.Name = "StartPositionLabel";
            this.StartPositionLabel.Size = new System.Drawing.Size(121, 14);
            this.StartPositionLabel.TabIndex = 8;
            this.StartPositionLabel.Text = "開始位置 ：";
            this.StartPositionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.StartPositionLabel.Click += new System.EventHandler(this.Record_Click);
            // 
            // StartPositionTextBox
            // 
            this.StartPositionTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.StartPositionTextBox.Location = new System.Drawing.Point(406, 88);
            this.StartPositionTextBox.Name = "StartPositionTextBox";
            this.StartPositionTextBox.Size = new System.Drawing.Size(90, 21);
            this.StartPositionTextBox.TabIndex = 9;
            this.StartPositionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.StartPositionTextBox.TextChanged += new System.EventHandler(this.StartPositionTextBox_TextChanged);
            // 
            // EndPositionLabel
            // 
            this.EndPositionLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.EndPositionLabel.Location = new System.Drawing.Point(284, 117);
            this.EndPositionLabel.Name = "EndPositionLabel";
            this.EndPositionLabel.Size = new System.Drawing.Size(121, 14);
            this.EndPositionLabel.TabIndex = 10;
            this.EndPositionLabel.Text = "終了位置 ：";
            this.EndPositionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.EndPositionLabel.Click += new System.EventHandler(this.Record_Click);
            // 
            // EndPositionTextBox
            // 
            this.EndPositionTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.EndPositionTextBox.Location = new System.Drawing.Point(406, 114);
            this.EndPositionTextBox.Name = "EndPositionTextBox";
            this.EndPositionTextBox.Size = new System.Drawing.Size(90, 21);
            this.EndPositionTextBox.TabIndex = 11;
            this.EndPositionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.EndPositionTextBox.TextChanged += new System.EventHandler(this.EndPositionTextBox_TextChanged);
            // 
            // FrequencyLabel
            // 
            this.FrequencyLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.FrequencyLabel.Location = new System.Drawing.Point(284, 143);
            this.FrequencyLabel.Name = "FrequencyLabel";
            this.FrequencyLabel.Size = new System.Drawing.Size(121, 14);
            this.FrequencyLabel.TabIndex = 12;
            this.FrequencyLabel.Text = "サンプリング周期 ：";
            this.FrequencyLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.FrequencyLabel.Click += new System.EventHandler(this.Record_Click);
            // 
            // FrequencyTextBox
            // 
            this.FrequencyTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.FrequencyTextBox.Location = new System.Drawing.Point(406, 140);
            this.FrequencyTextBox.Name = "FrequencyTextBox";
            this.FrequencyTextBox.Size = new System.Drawing.Size(60, 21);
            this.FrequencyTextBox.TabIndex = 13;
            this.FrequencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FrequencyTextBox.TextChanged += new System.EventHandler(this.FrequencyTextBox_TextChanged);
            // 
            // FrequencyUnitLabel
            // 
            this.FrequencyUnitLabel.AutoSize = true;
            this.FrequencyUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.FrequencyUnitLabel.Location = new System.Drawing.Point(471, 143);
            this.FrequencyUnitLabel.Name = "FrequencyUnitLabel";
            this.FrequencyUnitLabel.Size = new System.Drawing.Size(23, 14);
            this.FrequencyUnitLabel.TabIndex = 14;
            this.FrequencyUnitLabel.Text = "ms";
            this.FrequencyUnitLabel.Click += new System.EventHandler(this.Record_Click);
            // 
            // RecordModeLabel
            // 
            this.RecordModeLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.RecordModeLabel.Location = new System.Drawing.Point(284, 169);
            this.RecordModeLabel.Name = "RecordModeLabel";
            this.RecordModeLabel.Size = new System.Drawing.Size(121, 14);
            this.RecordModeLabel.TabIndex = 15;
            this.RecordModeLabel.Text = "記録方法 ：";
            this.RecordModeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.RecordModeLabel.Click += new System.EventHandler(this.Record_Click);
            // 
            // InpositionRadioButton
            // 
            this.InpositionRadioButton.AutoSize = true;
            this.InpositionRadioButton.Checked = true;
            this.InpositionRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.InpositionRadioButton.Location = new System.Drawing.Point(406, 167);
            this.InpositionRadioButton.Name = "InpositionRadioButton";
            this.InpositionRadioButton.Size = new System.Drawing.Size(103, 18);
            this.InpositionRadioButton.TabIndex = 16;
            this.InpositionRadioButton.TabStop = true;
            this.InpositionRadioButton.Text = "インポジション";
            this.InpositionRadioButton.UseVisualStyleBackColor = true;
            // 
            // PeriodicRadioButton
            // 
            this.PeriodicRadioButton.AutoSize = true;
            this.PeriodicRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.PeriodicRadioButton.Location = new System.Drawing.Point(514, 167);
            this.PeriodicRadioButton.Name = "PeriodicRadioButton";
            this.PeriodicRadioButton.Size = new System.Drawing.Size(60, 18);
            this.PeriodicRadioButton.TabIndex = 17;
            this.PeriodicRadioButton.Text = "定周期";
            this.PeriodicRadioButton.UseVisualStyleBackColor = true;
            // 
            // RecordStartButton
            // 
            this.RecordStartButton.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.RecordStartButton.Location = new System.Drawing.Point(12, 136);
            this.RecordStartButton.Name = "RecordStartButton";
            this.RecordStartButton.Size = new System.Drawing.Size(84, 45);
            this.RecordStartButton.TabIndex = 18;
            this.RecordStartButton.Text = "実行";
            this.RecordStartButton.UseVisualStyleBackColor = true;
            this.RecordStartButton.Click += new System.EventHandler(this.RecordStartButton_Click);
            // 
            // NowDirLabel
            // 
            this.NowDirLabel.AutoSize = true;
            this.NowDirLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.NowDirLabel.Location = new System.Drawing.Point(110, 142);
            this.NowDirLabel.Name = "NowDirLabel";
            this.NowDirLabel.Size = new System.Drawing.Size(77, 14);
            this.NowDirLabel.TabIndex = 19;
            this.NowDirLabel.Text = "回転方向 ：";
            this.NowDirLabel.Click += new System.EventHandler(this.Record_Click);
            // 
            // NowContinueLabel
            // 
            this.NowContinueLabel.AutoSize = true;
            this.NowContinueLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.NowContinueLabel.Location = new System.Drawing.Point(110, 164);
            this.NowContinueLabel.Name = "NowContinueLabel";
            this.NowContinueLabel.Size = new System.Drawing.Size(85, 14);
            this.NowContinueLabel.TabIndex = 20;
            this.NowContinueLabel.Text = "現在回数 ： 0";
            this.NowContinueLabel.Click += new System.EventHandler(this.Record_Click);
            // 
            // LoadButton
            // 
            this.LoadButton.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.LoadButton.Location = new System.Drawing.Point(426, 196);
            this.LoadButton.Name = "LoadButton";
            this.LoadButton.Size = new System.Drawing.Size(75, 28);
            this.LoadButton.TabIndex = 21;
            this.LoadButton.Text = "読込";
            this.LoadButton.UseVisualStyleBackColor = true;
            this.LoadButton.Click += new System.EventHandler(this.LoadButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.SaveButton.Location = new System.Drawing.Point(507, 196);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 28);
            this.SaveButton.TabIndex = 22;
            this.SaveButton.Text = "保存";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // timerSampling
            // 
            this.timerSampling.Tick += new System.EventHandler(this.timerSampling_Tick);
            // 
            // Record
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 236);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.LoadButton);
            this.Controls.Add(this.NowContinueLabel);
            this.Controls.Add(this.NowDirLabel);
            this.Controls.Add(this.RecordStartButton);
            this.Controls.Add(this.PeriodicRadioButton);
            this.Controls.Add(this.InpositionRadioButton);
            this.Controls.Add(this.RecordModeLabel);
            this.Controls.Add(this.FrequencyUnitLabel);
            this.Controls.Add(this.FrequencyTextBox);
            this.Controls.Add(this.FrequencyLabel);
            this.Controls.Add(this.EndPositionTextBox);
            this.Controls.Add(this.EndPositionLabel);
            this.Controls.Add(this.StartPositionTextBox);
            this.Controls.Add(this.StartPositionLabel);
            this.Controls.Add(this.IntervalUnitLabel);
            this.Controls.Add(this.IntervalTextBox);
            this.Controls.Add(this.IntervalLabel);
            this.Controls.Add(this.ReplayCheckBox);
            this.Controls.Add(this.ReplayUnitLabel);
            this.Controls.Add(this.ReplayTextBox);
            this.Controls.Add(this.ReplayLabel);
            this.Controls.Add(this.RecordDataGridView);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Record";
            this.Text = "Record";
            this.Click += new System.EventHandler(this.Record_Click);
            ((System.ComponentModel.ISupportInitialize)(this.RecordDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
