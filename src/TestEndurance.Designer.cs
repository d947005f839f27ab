using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalteVik
{
    partial class TestEndurance
    {
        private IContainer components;
        private DataGridView EnduranceDataGridView;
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
        private Label RotationLabel;
        private TextBox RotationTextBox;
        private Label RotationUnitLabel;
        private Label MailAddressLabel;
        private TextBox MailAddressTextBox;
        private Button EnduranceStartButton;
        private Button PauseButton;
        private Label NowDirLabel;
        private Label NowContinueLabel;
        private Button LoadButton;
        private Button SaveButton;
        public Timer timerEndurance;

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
            this.EnduranceDataGridView = new System.Windows.Forms.DataGridView();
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
            this.RotationLabel = new System.Windows.Forms.Label();
            this.RotationTextBox = new System.Windows.Forms.TextBox();
            this.RotationUnitLabel = new System.Windows.Forms.Label();
            this.MailAddressLabel = new System.Windows.Forms.Label();
            this.MailAddressTextBox = new System.Windows.Forms.TextBox();
            this.EnduranceStartButton = new System.Windows.Forms.Button();
            this.PauseButton = new System.Windows.Forms.Button();
            this.NowDirLabel = new System.Windows.Forms.Label();
            this.NowContinueLabel = new System.Windows.Forms.Label();
            this.LoadButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.timerEndurance = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.EnduranceDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // EnduranceDataGridView
            // 
            this.EnduranceDataGridView.AllowUserToAddRows = false;
            this.EnduranceDataGridView.AllowUserToDeleteRows = false;
            this.EnduranceDataGridView.AllowUserToResizeColumns = false;
            this.EnduranceDataGridView.AllowUserToResizeRows = false;
            this.EnduranceDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.EnduranceDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.No,
            this.Mode,
            this.Position,
            this.Speed});
            this.EnduranceDataGridView.Location = new System.Drawing.Point(12, 12);
            this.EnduranceDataGridView.Name = "EnduranceDataGridView";
            this.EnduranceDataGridView.RowHeadersVisible = false;
            this.EnduranceDataGridView.RowTemplate.Height = 21;
            this.EnduranceDataGridView.Size = new System.Drawing.Size(262, 112);
            this.EnduranceDataGridView.TabIndex = 0;
            this.EnduranceDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.EnduranceDataGridView_CellValueChanged);
            this.EnduranceDataGridView.Click += new System.EventHandler(this.TestEndurance_Click);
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
            this.ReplayLabel.Click += new System.EventHandler(this.TestEndurance_Click);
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
            this.ReplayUnitLabel.Click += new System.EventHandler(this.TestEndurance_Click);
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
            this.IntervalLabel.Click += new System.EventHandler(this.TestEndurance_Click);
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
            this.IntervalUnitLabel.Click += new System.EventHandler(this.TestEndurance_Click);
            // 
            // RotationLabel
            // 
            this.RotationLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.RotationLabel.Location = new System.Drawing.Point(284, 91);
            this.RotationLabel.Name = "RotationLabel";
            this.RotationLabel.Size = new System.Drawing.Size(121, 14);
            this.RotationLabel.TabIndex = 8;
            this.RotationLabel.Text = "1動作の回転数 ：";
            this.RotationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.RotationLabel.Click += new System.EventHandler(this.TestEndurance_Click);
            // 
            // RotationTextBox
            // 
            this.RotationTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.RotationTextBox.Location = new System.Drawing.Point(406, 88);
            this.RotationTextBox.Name = "RotationTextBox";
            this.RotationTextBox.Size = new System.Drawing.Size(60, 21);
            this.RotationTextBox.TabIndex = 9;
            this.RotationTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RotationTextBox.TextChanged += new System.EventHandler(this.RotationTextBox_TextChanged);
            // 
            // RotationUnitLabel
            // 
            this.RotationUnitLabel.AutoSize = true;
            this.RotationUnitLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.RotationUnitLabel.Location = new System.Drawing.Point(471, 91);
            this.RotationUnitLabel.Name = "RotationUnitLabel";
            this.RotationUnitLabel.Size = new System.Drawing.Size(35, 14);
            this.RotationUnitLabel.TabIndex = 10;
            this.RotationUnitLabel.Text = "回転";
            this.RotationUnitLabel.Click += new System.EventHandler(this.TestEndurance_Click);
            // 
            // MailAddressLabel
            // 
            this.MailAddressLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.MailAddressLabel.Location = new System.Drawing.Point(284, 117);
            this.MailAddressLabel.Name = "MailAddressLabel";
            this.MailAddressLabel.Size = new System.Drawing.Size(121, 14);
            this.MailAddressLabel.TabIndex = 11;
            this.MailAddressLabel.Text = "メールアドレス ：";
            this.MailAddressLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.MailAddressLabel.Click += new System.EventHandler(this.TestEndurance_Click);
            // 
            // MailAddressTextBox
            // 
            this.MailAddressTextBox.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.MailAddressTextBox.Location = new System.Drawing.Point(406, 114);
            this.MailAddressTextBox.Name = "MailAddressTextBox";
            this.MailAddressTextBox.Size = new System.Drawing.Size(180, 21);
            this.MailAddressTextBox.TabIndex = 12;
            this.MailAddressTextBox.TextChanged += new System.EventHandler(this.MailAddressTextBox_TextChanged);
            // 
            // EnduranceStartButton
            // 
            this.EnduranceStartButton.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.EnduranceStartButton.Location = new System.Drawing.Point(12, 136);
            this.EnduranceStartButton.Name = "EnduranceStartButton";
            this.EnduranceStartButton.Size = new System.Drawing.Size(84, 45);
            this.EnduranceStartButton.TabIndex = 13;
            this.EnduranceStartButton.Text = "実行";
            this.EnduranceStartButton.UseVisualStyleBackColor = true;
            this.EnduranceStartButton.Click += new System.EventHandler(this.EnduranceStartButton_Click);
            // 
            // PauseButton
            // 
            this.PauseButton.BackColor = System.Drawing.Color.White;
            this.PauseButton.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.PauseButton.Location = new System.Drawing.Point(102, 136);
            this.PauseButton.Name = "PauseButton";
            this.PauseButton.Size = new System.Drawing.Size(84, 45);
            this.PauseButton.TabIndex = 14;
            this.PauseButton.Text = "一時停止";
            this.PauseButton.UseVisualStyleBackColor = false;
            this.PauseButton.Click += new System.EventHandler(this.PauseButton_Click);
            // 
            // NowDirLabel
            // 
            this.NowDirLabel.AutoSize = true;
            this.NowDirLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.NowDirLabel.Location = new System.Drawing.Point(200, 142);
            this.NowDirLabel.Name = "NowDirLabel";
            this.NowDirLabel.Size = new System.Drawing.Size(77, 14);
            this.NowDirLabel.TabIndex = 15;
            this.NowDirLabel.Text = "回転方向 ：";
            this.NowDirLabel.Click += new System.EventHandler(this.TestEndurance_Click);
            // 
            // NowContinueLabel
            // 
            this.NowContinueLabel.AutoSize = true;
            this.NowContinueLabel.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.NowContinueLabel.Location = new System.Drawing.Point(200, 164);
            this.NowContinueLabel.Name = "NowContinueLabel";
            this.NowContinueLabel.Size = new System.Drawing.Size(85, 14);
            this.NowContinueLabel.TabIndex = 16;
            this.NowContinueLabel.Text = "現在回数 ： 0";
            this.NowContinueLabel.Click += new System.EventHandler(this.TestEndurance_Click);
            // 
            // LoadButton
            // 
            this.LoadButton.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.LoadButton.Location = new System.Drawing.Point(426, 150);
            this.LoadButton.Name = "LoadButton";
            this.LoadButton.Size = new System.Drawing.Size(75, 28);
            this.LoadButton.TabIndex = 17;
            this.LoadButton.Text = "読込";
            this.LoadButton.UseVisualStyleBackColor = true;
            this.LoadButton.Click += new System.EventHandler(this.LoadButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Font = new System.Drawing.Font("MS UI Gothic", 10F);
            this.SaveButton.Location = new System.Drawing.Point(507, 150);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 28);
            this.SaveButton.TabIndex = 18;
            this.SaveButton.Text = "保存";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // timerEndurance
            // 
            this.timerEndurance.Tick += new System.EventHandler(this.timerEndurance_Tick);
            // 
            // TestEndurance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 193);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.LoadButton);
            this.Controls.Add(this.NowContinueLabel);
            this.Controls.Add(this.NowDirLabel);
            this.Controls.Add(this.PauseButton);
            this.Controls.Add(this.EnduranceStartButton);
            this.Controls.Add(this.MailAddressTextBox);
            this.Controls.Add(this.MailAddressLabel);
            this.Controls.Add(this.RotationUnitLabel);
            this.Controls.Add(this.RotationTextBox);
            this.Controls.Add(this.RotationLabel);
            this.Controls.Add(this.IntervalUnitLabel);
            this.Controls.Add(this.IntervalTextBox);
            this.Controls.Add(this.IntervalLabel);
            this.Controls.Add(this.ReplayCheckBox);
            this.Controls.Add(this.ReplayUnitLabel);
            this.Controls.Add(this.ReplayTextBox);
            this.Controls.Add(this.ReplayLabel);
            this.Controls.Add(this.EnduranceDataGridView);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestEndurance";
            this.Text = "Endurance Test";
            this.Click += new System.EventHandler(this.TestEndurance_Click);
            ((System.ComponentModel.ISupportInitialize)(this.EnduranceDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
