namespace TalteVik
{
    partial class AutoTuning
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SpeedGroupBox = new System.Windows.Forms.GroupBox();
            this.SpeedStartButton = new System.Windows.Forms.Button();
            this.SpeedCancelButton = new System.Windows.Forms.Button();
            this.SpeedResultLabel = new System.Windows.Forms.Label();
            this.SpeedResultTextBox = new System.Windows.Forms.TextBox();
            this.Param7Label = new System.Windows.Forms.Label();
            this.Param7TextBox = new System.Windows.Forms.TextBox();
            this.Param1Label = new System.Windows.Forms.Label();
            this.Param1TextBox = new System.Windows.Forms.TextBox();
            this.SpeedPanel = new System.Windows.Forms.Panel();
            this.SpeedLabel = new System.Windows.Forms.Label();
            this.MotorGroupBox = new System.Windows.Forms.GroupBox();
            this.MotorResolutionLabel = new System.Windows.Forms.Label();
            this.MotorResolutionTextBox = new System.Windows.Forms.TextBox();
            this.MotorSpeedLabel = new System.Windows.Forms.Label();
            this.MotorSpeedTextBox = new System.Windows.Forms.TextBox();
            this.MotorAccelerationLabel = new System.Windows.Forms.Label();
            this.MotorAccelerationTextBox = new System.Windows.Forms.TextBox();
            this.MotorDecelerationLabel = new System.Windows.Forms.Label();
            this.MotorDecelerationTextBox = new System.Windows.Forms.TextBox();
            this.Param144Label = new System.Windows.Forms.Label();
            this.Param144TextBox = new System.Windows.Forms.TextBox();
            this.Param145Label = new System.Windows.Forms.Label();
            this.Param145TextBox = new System.Windows.Forms.TextBox();
            this.Param146Label = new System.Windows.Forms.Label();
            this.Param146TextBox = new System.Windows.Forms.TextBox();
            this.CurrentGroupBox = new System.Windows.Forms.GroupBox();
            this.CurrentCheckBox = new System.Windows.Forms.CheckBox();
            this.CurrentQLabel = new System.Windows.Forms.Label();
            this.CurrentDLabel = new System.Windows.Forms.Label();
            this.CurrentDevLabel = new System.Windows.Forms.Label();
            this.CurrentDevQTextBox = new System.Windows.Forms.TextBox();
            this.CurrentDevDTextBox = new System.Windows.Forms.TextBox();
            this.CurrentComLabel = new System.Windows.Forms.Label();
            this.CurrentComQTextBox = new System.Windows.Forms.TextBox();
            this.CurrentComDTextBox = new System.Windows.Forms.TextBox();
            this.CurrentFeedbackLabel = new System.Windows.Forms.Label();
            this.CurrentFeedbackQTextBox = new System.Windows.Forms.TextBox();
            this.CurrentFeedbackDTextBox = new System.Windows.Forms.TextBox();
            this.PositionGroupBox = new System.Windows.Forms.GroupBox();
            this.Position1Label = new System.Windows.Forms.Label();
            this.Position1TextBox = new System.Windows.Forms.TextBox();
            this.Position2Label = new System.Windows.Forms.Label();
            this.Position2TextBox = new System.Windows.Forms.TextBox();
            this.IntervalLabel = new System.Windows.Forms.Label();
            this.IntervalTextBox = new System.Windows.Forms.TextBox();
            this.PositionStartButton = new System.Windows.Forms.Button();
            this.PositionStopButton = new System.Windows.Forms.Button();
            this.NowStepLabel = new System.Windows.Forms.Label();
            this.NowIntervalLabel = new System.Windows.Forms.Label();
            this.NowIntervalTextBox = new System.Windows.Forms.TextBox();
            this.timerAutoTuningCurrent = new System.Windows.Forms.Timer(this.components);
            this.timerAutoTuningPosition = new System.Windows.Forms.Timer(this.components);
            this.SpeedGroupBox.SuspendLayout();
            this.SpeedPanel.SuspendLayout();
            this.MotorGroupBox.SuspendLayout();
            this.CurrentGroupBox.SuspendLayout();
            this.PositionGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SpeedGroupBox
            // 
            this.SpeedGroupBox.Controls.Add(this.SpeedStartButton);
            this.SpeedGroupBox.Controls.Add(this.SpeedCancelButton);
            this.SpeedGroupBox.Controls.Add(this.SpeedResultLabel);
            this.SpeedGroupBox.Controls.Add(this.SpeedResultTextBox);
            this.SpeedGroupBox.Controls.Add(this.Param7Label);
            this.SpeedGroupBox.Controls.Add(this.Param7TextBox);
            this.SpeedGroupBox.Controls.Add(this.Param1Label);
            this.SpeedGroupBox.Controls.Add(this.Param1TextBox);
            this.SpeedGroupBox.Controls.Add(this.SpeedPanel);
            this.SpeedGroupBox.Location = new System.Drawing.Point(12, 12);
            this.SpeedGroupBox.Name = "SpeedGroupBox";
            this.SpeedGroupBox.Size = new System.Drawing.Size(576, 130);
            this.SpeedGroupBox.TabIndex = 0;
            this.SpeedGroupBox.Text = "速度自動調整";
            this.SpeedGroupBox.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // SpeedStartButton
            // 
            this.SpeedStartButton.Location = new System.Drawing.Point(12, 20);
            this.SpeedStartButton.Name = "SpeedStartButton";
            this.SpeedStartButton.Size = new System.Drawing.Size(110, 25);
            this.SpeedStartButton.TabIndex = 0;
            this.SpeedStartButton.Text = "開始";
            this.SpeedStartButton.UseVisualStyleBackColor = true;
            this.SpeedStartButton.Click += new System.EventHandler(this.SpeedStartButton_Click);
            // 
            // SpeedCancelButton
            // 
            this.SpeedCancelButton.Location = new System.Drawing.Point(128, 20);
            this.SpeedCancelButton.Name = "SpeedCancelButton";
            this.SpeedCancelButton.Size = new System.Drawing.Size(110, 25);
            this.SpeedCancelButton.TabIndex = 1;
            this.SpeedCancelButton.Text = "中止";
            this.SpeedCancelButton.UseVisualStyleBackColor = true;
            this.SpeedCancelButton.Click += new System.EventHandler(this.SpeedCancelButton_Click);
            // 
            // SpeedResultLabel
            // 
            this.SpeedResultLabel.Location = new System.Drawing.Point(12, 56);
            this.SpeedResultLabel.Name = "SpeedResultLabel";
            this.SpeedResultLabel.Size = new System.Drawing.Size(150, 19);
            this.SpeedResultLabel.TabIndex = 2;
            this.SpeedResultLabel.Text = "結果 ：";
            this.SpeedResultLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SpeedResultLabel.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // SpeedResultTextBox
            // 
            this.SpeedResultTextBox.Location = new System.Drawing.Point(168, 56);
            this.SpeedResultTextBox.Name = "SpeedResultTextBox";
            this.SpeedResultTextBox.Size = new System.Drawing.Size(70, 19);
            this.SpeedResultTextBox.TabIndex = 3;
            this.SpeedResultTextBox.ReadOnly = true;
            // 
            // Param7Label
            // 
            this.Param7Label.Location = new System.Drawing.Point(12, 79);
            this.Param7Label.Name = "Param7Label";
            this.Param7Label.Size = new System.Drawing.Size(150, 19);
            this.Param7Label.TabIndex = 4;
            this.Param7Label.Text = "微分ゲイン（#7） ：";
            this.Param7Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Param7Label.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // Param7TextBox
            // 
            this.Param7TextBox.Location = new System.Drawing.Point(168, 79);
            this.Param7TextBox.Name = "Param7TextBox";
            this.Param7TextBox.Size = new System.Drawing.Size(70, 19);
            this.Param7TextBox.TabIndex = 5;
            this.Param7TextBox.ReadOnly = true;
            // 
            // Param1Label
            // 
            this.Param1Label.Location = new System.Drawing.Point(12, 102);
            this.Param1Label.Name = "Param1Label";
            this.Param1Label.Size = new System.Drawing.Size(150, 19);
            this.Param1Label.TabIndex = 6;
            this.Param1Label.Text = "積分ゲイン（#1） ：";
            this.Param1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Param1Label.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // Param1TextBox
            // 
            this.Param1TextBox.Location = new System.Drawing.Point(168, 102);
            this.Param1TextBox.Name = "Param1TextBox";
            this.Param1TextBox.Size = new System.Drawing.Size(70, 19);
            this.Param1TextBox.TabIndex = 7;
            this.Param1TextBox.ReadOnly = true;
            // 
            // SpeedPanel
            // 
            this.SpeedPanel.Controls.Add(this.SpeedLabel);
            this.SpeedPanel.Location = new System.Drawing.Point(250, 20);
            this.SpeedPanel.Name = "SpeedPanel";
            this.SpeedPanel.Size = new System.Drawing.Size(312, 101);
            this.SpeedPanel.TabIndex = 8;
            this.SpeedPanel.AutoScroll = true;
            this.SpeedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpeedPanel.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // SpeedLabel
            // 
            this.SpeedLabel.Location = new System.Drawing.Point(6, 4);
            this.SpeedLabel.Name = "SpeedLabel";
            this.SpeedLabel.Size = new System.Drawing.Size(29, 12);
            this.SpeedLabel.TabIndex = 0;
            this.SpeedLabel.Text = "結果";
            this.SpeedLabel.AutoSize = true;
            this.SpeedLabel.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // MotorGroupBox
            // 
            this.MotorGroupBox.Controls.Add(this.MotorResolutionLabel);
            this.MotorGroupBox.Controls.Add(this.MotorResolutionTextBox);
            this.MotorGroupBox.Controls.Add(this.MotorSpeedLabel);
            this.MotorGroupBox.Controls.Add(this.MotorSpeedTextBox);
            this.MotorGroupBox.Controls.Add(this.MotorAccelerationLabel);
            this.MotorGroupBox.Controls.Add(this.MotorAccelerationTextBox);
            this.MotorGroupBox.Controls.Add(this.MotorDecelerationLabel);
            this.MotorGroupBox.Controls.Add(this.MotorDecelerationTextBox);
            this.MotorGroupBox.Controls.Add(this.Param144Label);
            this.MotorGroupBox.Controls.Add(this.Param144TextBox);
            this.MotorGroupBox.Controls.Add(this.Param145Label);
            this.MotorGroupBox.Controls.Add(this.Param145TextBox);
            this.MotorGroupBox.Controls.Add(this.Param146Label);
            this.MotorGroupBox.Controls.Add(this.Param146TextBox);
            this.MotorGroupBox.Location = new System.Drawing.Point(12, 150);
            this.MotorGroupBox.Name = "MotorGroupBox";
            this.MotorGroupBox.Size = new System.Drawing.Size(290, 210);
            this.MotorGroupBox.TabIndex = 1;
            this.MotorGroupBox.Text = "モータ設定";
            this.MotorGroupBox.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // MotorResolutionLabel
            // 
            this.MotorResolutionLabel.Location = new System.Drawing.Point(6, 20);
            this.MotorResolutionLabel.Name = "MotorResolutionLabel";
            this.MotorResolutionLabel.Size = new System.Drawing.Size(202, 19);
            this.MotorResolutionLabel.TabIndex = 0;
            this.MotorResolutionLabel.Text = "エンコーダ分解能 ：";
            this.MotorResolutionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MotorResolutionLabel.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // MotorResolutionTextBox
            // 
            this.MotorResolutionTextBox.Location = new System.Drawing.Point(214, 20);
            this.MotorResolutionTextBox.Name = "MotorResolutionTextBox";
            this.MotorResolutionTextBox.Size = new System.Drawing.Size(66, 19);
            this.MotorResolutionTextBox.TabIndex = 1;
            this.MotorResolutionTextBox.ReadOnly = true;
            // 
            // MotorSpeedLabel
            // 
            this.MotorSpeedLabel.Location = new System.Drawing.Point(6, 46);
            this.MotorSpeedLabel.Name = "MotorSpeedLabel";
            this.MotorSpeedLabel.Size = new System.Drawing.Size(202, 19);
            this.MotorSpeedLabel.TabIndex = 2;
            this.MotorSpeedLabel.Text = "回転速度 [rpm] ：";
            this.MotorSpeedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MotorSpeedLabel.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // MotorSpeedTextBox
            // 
            this.MotorSpeedTextBox.Location = new System.Drawing.Point(214, 46);
            this.MotorSpeedTextBox.Name = "MotorSpeedTextBox";
            this.MotorSpeedTextBox.Size = new System.Drawing.Size(66, 19);
            this.MotorSpeedTextBox.TabIndex = 3;
            this.MotorSpeedTextBox.ReadOnly = true;
            // 
            // MotorAccelerationLabel
            // 
            this.MotorAccelerationLabel.Location = new System.Drawing.Point(6, 72);
            this.MotorAccelerationLabel.Name = "MotorAccelerationLabel";
            this.MotorAccelerationLabel.Size = new System.Drawing.Size(202, 19);
            this.MotorAccelerationLabel.TabIndex = 4;
            this.MotorAccelerationLabel.Text = "加速度 [rpm/s] ：";
            this.MotorAccelerationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MotorAccelerationLabel.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // MotorAccelerationTextBox
            // 
            this.MotorAccelerationTextBox.Location = new System.Drawing.Point(214, 72);
            this.MotorAccelerationTextBox.Name = "MotorAccelerationTextBox";
            this.MotorAccelerationTextBox.Size = new System.Drawing.Size(66, 19);
            this.MotorAccelerationTextBox.TabIndex = 5;
            this.MotorAccelerationTextBox.ReadOnly = true;
            // 
            // MotorDecelerationLabel
            // 
            this.MotorDecelerationLabel.Location = new System.Drawing.Point(6, 98);
            this.MotorDecelerationLabel.Name = "MotorDecelerationLabel";
            this.MotorDecelerationLabel.Size = new System.Drawing.Size(202, 19);
            this.MotorDecelerationLabel.TabIndex = 6;
            this.MotorDecelerationLabel.Text = "減速度 [rpm/s] ：";
            this.MotorDecelerationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MotorDecelerationLabel.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // MotorDecelerationTextBox
            // 
            this.MotorDecelerationTextBox.Location = new System.Drawing.Point(214, 98);
            this.MotorDecelerationTextBox.Name = "MotorDecelerationTextBox";
            this.MotorDecelerationTextBox.Size = new System.Drawing.Size(66, 19);
            this.MotorDecelerationTextBox.TabIndex = 7;
            this.MotorDecelerationTextBox.ReadOnly = true;
            // 
            // Param144Label
            // 
            this.Param144Label.Location = new System.Drawing.Point(6, 124);
            this.Param144Label.Name = "Param144Label";
            this.Param144Label.Size = new System.Drawing.Size(202, 19);
            this.Param144Label.TabIndex = 8;
            this.Param144Label.Text = "計測時間 [msec]（#144） ：";
            this.Param144Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Param144Label.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // Param144TextBox
            // 
            this.Param144TextBox.Location = new System.Drawing.Point(214, 124);
            this.Param144TextBox.Name = "Param144TextBox";
            this.Param144TextBox.Size = new System.Drawing.Size(66, 19);
            this.Param144TextBox.TabIndex = 9;
            this.Param144TextBox.ReadOnly = true;
            // 
            // Param145Label
            // 
            this.Param145Label.Location = new System.Drawing.Point(6, 150);
            this.Param145Label.Name = "Param145Label";
            this.Param145Label.Size = new System.Drawing.Size(202, 19);
            this.Param145Label.TabIndex = 10;
            this.Param145Label.Text = "トータルゲイン係数（#145） ：";
            this.Param145Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Param145Label.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // Param145TextBox
            // 
            this.Param145TextBox.Location = new System.Drawing.Point(214, 150);
            this.Param145TextBox.Name = "Param145TextBox";
            this.Param145TextBox.Size = new System.Drawing.Size(66, 19);
            this.Param145TextBox.TabIndex = 11;
            this.Param145TextBox.ReadOnly = true;
            // 
            // Param146Label
            // 
            this.Param146Label.Location = new System.Drawing.Point(6, 176);
            this.Param146Label.Name = "Param146Label";
            this.Param146Label.Size = new System.Drawing.Size(202, 19);
            this.Param146Label.TabIndex = 12;
            this.Param146Label.Text = "積分ゲイン係数（#146） ：";
            this.Param146Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Param146Label.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // Param146TextBox
            // 
            this.Param146TextBox.Location = new System.Drawing.Point(214, 176);
            this.Param146TextBox.Name = "Param146TextBox";
            this.Param146TextBox.Size = new System.Drawing.Size(66, 19);
            this.Param146TextBox.TabIndex = 13;
            this.Param146TextBox.ReadOnly = true;
            // 
            // CurrentGroupBox
            // 
            this.CurrentGroupBox.Controls.Add(this.CurrentCheckBox);
            this.CurrentGroupBox.Controls.Add(this.CurrentQLabel);
            this.CurrentGroupBox.Controls.Add(this.CurrentDLabel);
            this.CurrentGroupBox.Controls.Add(this.CurrentDevLabel);
            this.CurrentGroupBox.Controls.Add(this.CurrentDevQTextBox);
            this.CurrentGroupBox.Controls.Add(this.CurrentDevDTextBox);
            this.CurrentGroupBox.Controls.Add(this.CurrentComLabel);
            this.CurrentGroupBox.Controls.Add(this.CurrentComQTextBox);
            this.CurrentGroupBox.Controls.Add(this.CurrentComDTextBox);
            this.CurrentGroupBox.Controls.Add(this.CurrentFeedbackLabel);
            this.CurrentGroupBox.Controls.Add(this.CurrentFeedbackQTextBox);
            this.CurrentGroupBox.Controls.Add(this.CurrentFeedbackDTextBox);
            this.CurrentGroupBox.Location = new System.Drawing.Point(310, 150);
            this.CurrentGroupBox.Name = "CurrentGroupBox";
            this.CurrentGroupBox.Size = new System.Drawing.Size(278, 210);
            this.CurrentGroupBox.TabIndex = 2;
            this.CurrentGroupBox.Text = "電流";
            this.CurrentGroupBox.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // CurrentCheckBox
            // 
            this.CurrentCheckBox.Location = new System.Drawing.Point(12, 20);
            this.CurrentCheckBox.Name = "CurrentCheckBox";
            this.CurrentCheckBox.Size = new System.Drawing.Size(72, 16);
            this.CurrentCheckBox.TabIndex = 0;
            this.CurrentCheckBox.Text = "電流表示";
            this.CurrentCheckBox.AutoSize = true;
            this.CurrentCheckBox.UseVisualStyleBackColor = true;
            this.CurrentCheckBox.CheckedChanged += new System.EventHandler(this.CurrentCheckBox_CheckedChanged);
            // 
            // CurrentQLabel
            // 
            this.CurrentQLabel.Location = new System.Drawing.Point(120, 48);
            this.CurrentQLabel.Name = "CurrentQLabel";
            this.CurrentQLabel.Size = new System.Drawing.Size(70, 12);
            this.CurrentQLabel.TabIndex = 1;
            this.CurrentQLabel.Text = "q軸";
            this.CurrentQLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CurrentQLabel.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // CurrentDLabel
            // 
            this.CurrentDLabel.Location = new System.Drawing.Point(196, 48);
            this.CurrentDLabel.Name = "CurrentDLabel";
            this.CurrentDLabel.Size = new System.Drawing.Size(70, 12);
            this.CurrentDLabel.TabIndex = 2;
            this.CurrentDLabel.Text = "d軸";
            this.CurrentDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CurrentDLabel.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // CurrentDevLabel
            // 
            this.CurrentDevLabel.Location = new System.Drawing.Point(6, 66);
            this.CurrentDevLabel.Name = "CurrentDevLabel";
            this.CurrentDevLabel.Size = new System.Drawing.Size(108, 19);
            this.CurrentDevLabel.TabIndex = 3;
            this.CurrentDevLabel.Text = "偏差 ：";
            this.CurrentDevLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CurrentDevLabel.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // CurrentDevQTextBox
            // 
            this.CurrentDevQTextBox.Location = new System.Drawing.Point(120, 66);
            this.CurrentDevQTextBox.Name = "CurrentDevQTextBox";
            this.CurrentDevQTextBox.Size = new System.Drawing.Size(70, 19);
            this.CurrentDevQTextBox.TabIndex = 4;
            this.CurrentDevQTextBox.ReadOnly = true;
            // 
            // CurrentDevDTextBox
            // 
            this.CurrentDevDTextBox.Location = new System.Drawing.Point(196, 66);
            this.CurrentDevDTextBox.Name = "CurrentDevDTextBox";
            this.CurrentDevDTextBox.Size = new System.Drawing.Size(70, 19);
            this.CurrentDevDTextBox.TabIndex = 5;
            this.CurrentDevDTextBox.ReadOnly = true;
            // 
            // CurrentComLabel
            // 
            this.CurrentComLabel.Location = new System.Drawing.Point(6, 92);
            this.CurrentComLabel.Name = "CurrentComLabel";
            this.CurrentComLabel.Size = new System.Drawing.Size(108, 19);
            this.CurrentComLabel.TabIndex = 6;
            this.CurrentComLabel.Text = "指令 ：";
            this.CurrentComLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CurrentComLabel.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // CurrentComQTextBox
            // 
            this.CurrentComQTextBox.Location = new System.Drawing.Point(120, 92);
            this.CurrentComQTextBox.Name = "CurrentComQTextBox";
            this.CurrentComQTextBox.Size = new System.Drawing.Size(70, 19);
            this.CurrentComQTextBox.TabIndex = 7;
            this.CurrentComQTextBox.ReadOnly = true;
            // 
            // CurrentComDTextBox
            // 
            this.CurrentComDTextBox.Location = new System.Drawing.Point(196, 92);
            this.CurrentComDTextBox.Name = "CurrentComDTextBox";
            this.CurrentComDTextBox.Size = new System.Drawing.Size(70, 19);
            this.CurrentComDTextBox.TabIndex = 8;
            this.CurrentComDTextBox.ReadOnly = true;
            // 
            // CurrentFeedbackLabel
            // 
            this.CurrentFeedbackLabel.Location = new System.Drawing.Point(6, 118);
            this.CurrentFeedbackLabel.Name = "CurrentFeedbackLabel";
            this.CurrentFeedbackLabel.Size = new System.Drawing.Size(108, 19);
            this.CurrentFeedbackLabel.TabIndex = 9;
            this.CurrentFeedbackLabel.Text = "フィードバック ：";
            this.CurrentFeedbackLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CurrentFeedbackLabel.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // CurrentFeedbackQTextBox
            // 
            this.CurrentFeedbackQTextBox.Location = new System.Drawing.Point(120, 118);
            this.CurrentFeedbackQTextBox.Name = "CurrentFeedbackQTextBox";
            this.CurrentFeedbackQTextBox.Size = new System.Drawing.Size(70, 19);
            this.CurrentFeedbackQTextBox.TabIndex = 10;
            this.CurrentFeedbackQTextBox.ReadOnly = true;
            // 
            // CurrentFeedbackDTextBox
            // 
            this.CurrentFeedbackDTextBox.Location = new System.Drawing.Point(196, 118);
            this.CurrentFeedbackDTextBox.Name = "CurrentFeedbackDTextBox";
            this.CurrentFeedbackDTextBox.Size = new System.Drawing.Size(70, 19);
            this.CurrentFeedbackDTextBox.TabIndex = 11;
            this.CurrentFeedbackDTextBox.ReadOnly = true;
            // 
            // PositionGroupBox
            // 
            this.PositionGroupBox.Controls.Add(this.Position1Label);
            this.PositionGroupBox.Controls.Add(this.Position1TextBox);
            this.PositionGroupBox.Controls.Add(this.Position2Label);
            this.PositionGroupBox.Controls.Add(this.Position2TextBox);
            this.PositionGroupBox.Controls.Add(this.IntervalLabel);
            this.PositionGroupBox.Controls.Add(this.IntervalTextBox);
            this.PositionGroupBox.Controls.Add(this.PositionStartButton);
            this.PositionGroupBox.Controls.Add(this.PositionStopButton);
            this.PositionGroupBox.Controls.Add(this.NowStepLabel);
            this.PositionGroupBox.Controls.Add(this.NowIntervalLabel);
            this.PositionGroupBox.Controls.Add(this.NowIntervalTextBox);
            this.PositionGroupBox.Location = new System.Drawing.Point(12, 368);
            this.PositionGroupBox.Name = "PositionGroupBox";
            this.PositionGroupBox.Size = new System.Drawing.Size(576, 90);
            this.PositionGroupBox.TabIndex = 3;
            this.PositionGroupBox.Text = "位置往復動作";
            this.PositionGroupBox.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // Position1Label
            // 
            this.Position1Label.Location = new System.Drawing.Point(6, 22);
            this.Position1Label.Name = "Position1Label";
            this.Position1Label.Size = new System.Drawing.Size(84, 19);
            this.Position1Label.TabIndex = 0;
            this.Position1Label.Text = "位置1 ：";
            this.Position1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Position1Label.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // Position1TextBox
            // 
            this.Position1TextBox.Location = new System.Drawing.Point(96, 22);
            this.Position1TextBox.Name = "Position1TextBox";
            this.Position1TextBox.Size = new System.Drawing.Size(80, 19);
            this.Position1TextBox.TabIndex = 1;
            this.Position1TextBox.Text = "0";
            // 
            // Position2Label
            // 
            this.Position2Label.Location = new System.Drawing.Point(182, 22);
            this.Position2Label.Name = "Position2Label";
            this.Position2Label.Size = new System.Drawing.Size(84, 19);
            this.Position2Label.TabIndex = 2;
            this.Position2Label.Text = "位置2 ：";
            this.Position2Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Position2Label.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // Position2TextBox
            // 
            this.Position2TextBox.Location = new System.Drawing.Point(272, 22);
            this.Position2TextBox.Name = "Position2TextBox";
            this.Position2TextBox.Size = new System.Drawing.Size(80, 19);
            this.Position2TextBox.TabIndex = 3;
            this.Position2TextBox.Text = "10000";
            // 
            // IntervalLabel
            // 
            this.IntervalLabel.Location = new System.Drawing.Point(358, 22);
            this.IntervalLabel.Name = "IntervalLabel";
            this.IntervalLabel.Size = new System.Drawing.Size(120, 19);
            this.IntervalLabel.TabIndex = 4;
            this.IntervalLabel.Text = "インターバル ：";
            this.IntervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.IntervalLabel.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // IntervalTextBox
            // 
            this.IntervalTextBox.Location = new System.Drawing.Point(484, 22);
            this.IntervalTextBox.Name = "IntervalTextBox";
            this.IntervalTextBox.Size = new System.Drawing.Size(80, 19);
            this.IntervalTextBox.TabIndex = 5;
            this.IntervalTextBox.Text = "100";
            // 
            // PositionStartButton
            // 
            this.PositionStartButton.Location = new System.Drawing.Point(12, 52);
            this.PositionStartButton.Name = "PositionStartButton";
            this.PositionStartButton.Size = new System.Drawing.Size(80, 25);
            this.PositionStartButton.TabIndex = 6;
            this.PositionStartButton.Text = "開始";
            this.PositionStartButton.UseVisualStyleBackColor = true;
            this.PositionStartButton.Click += new System.EventHandler(this.PositionStartButton_Click);
            // 
            // PositionStopButton
            // 
            this.PositionStopButton.Location = new System.Drawing.Point(98, 52);
            this.PositionStopButton.Name = "PositionStopButton";
            this.PositionStopButton.Size = new System.Drawing.Size(80, 25);
            this.PositionStopButton.TabIndex = 7;
            this.PositionStopButton.Text = "停止";
            this.PositionStopButton.UseVisualStyleBackColor = true;
            this.PositionStopButton.Click += new System.EventHandler(this.PositionStopButton_Click);
            // 
            // NowStepLabel
            // 
            this.NowStepLabel.Location = new System.Drawing.Point(190, 55);
            this.NowStepLabel.Name = "NowStepLabel";
            this.NowStepLabel.Size = new System.Drawing.Size(162, 19);
            this.NowStepLabel.TabIndex = 8;
            this.NowStepLabel.Text = "";
            this.NowStepLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NowStepLabel.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // NowIntervalLabel
            // 
            this.NowIntervalLabel.Location = new System.Drawing.Point(358, 55);
            this.NowIntervalLabel.Name = "NowIntervalLabel";
            this.NowIntervalLabel.Size = new System.Drawing.Size(120, 19);
            this.NowIntervalLabel.TabIndex = 9;
            this.NowIntervalLabel.Text = "現在インターバル ：";
            this.NowIntervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NowIntervalLabel.Click += new System.EventHandler(this.AutoTuning_Click);
            // 
            // NowIntervalTextBox
            // 
            this.NowIntervalTextBox.Location = new System.Drawing.Point(484, 55);
            this.NowIntervalTextBox.Name = "NowIntervalTextBox";
            this.NowIntervalTextBox.Size = new System.Drawing.Size(80, 19);
            this.NowIntervalTextBox.TabIndex = 10;
            this.NowIntervalTextBox.ReadOnly = true;
            // 
            // timerAutoTuningCurrent
            // 
            this.timerAutoTuningCurrent.Tick += new System.EventHandler(this.timerAutoTuningCurrent_Tick);
            // 
            // timerAutoTuningPosition
            // 
            this.timerAutoTuningPosition.Tick += new System.EventHandler(this.timerAutoTuningPosition_Tick);
            // 
            // AutoTuning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 470);
            this.Controls.Add(this.PositionGroupBox);
            this.Controls.Add(this.CurrentGroupBox);
            this.Controls.Add(this.MotorGroupBox);
            this.Controls.Add(this.SpeedGroupBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoTuning";
            this.Text = "Auto Tuning";
            this.Click += new System.EventHandler(this.AutoTuning_Click);
            this.SpeedGroupBox.ResumeLayout(false);
            this.SpeedGroupBox.PerformLayout();
            this.SpeedPanel.ResumeLayout(false);
            this.SpeedPanel.PerformLayout();
            this.MotorGroupBox.ResumeLayout(false);
            this.MotorGroupBox.PerformLayout();
            this.CurrentGroupBox.ResumeLayout(false);
            this.CurrentGroupBox.PerformLayout();
            this.PositionGroupBox.ResumeLayout(false);
            this.PositionGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox SpeedGroupBox;
        private System.Windows.Forms.Button SpeedStartButton;
        private System.Windows.Forms.Button SpeedCancelButton;
        private System.Windows.Forms.Label SpeedResultLabel;
        private System.Windows.Forms.TextBox SpeedResultTextBox;
        private System.Windows.Forms.Label Param7Label;
        private System.Windows.Forms.TextBox Param7TextBox;
        private System.Windows.Forms.Label Param1Label;
        private System.Windows.Forms.TextBox Param1TextBox;
        private System.Windows.Forms.Panel SpeedPanel;
        private System.Windows.Forms.Label SpeedLabel;
        private System.Windows.Forms.GroupBox MotorGroupBox;
        private System.Windows.Forms.Label MotorResolutionLabel;
        private System.Windows.Forms.TextBox MotorResolutionTextBox;
        private System.Windows.Forms.Label MotorSpeedLabel;
        private System.Windows.Forms.TextBox MotorSpeedTextBox;
        private System.Windows.Forms.Label MotorAccelerationLabel;
        private System.Windows.Forms.TextBox MotorAccelerationTextBox;
        private System.Windows.Forms.Label MotorDecelerationLabel;
        private System.Windows.Forms.TextBox MotorDecelerationTextBox;
        private System.Windows.Forms.Label Param144Label;
        private System.Windows.Forms.TextBox Param144TextBox;
        private System.Windows.Forms.Label Param145Label;
        private System.Windows.Forms.TextBox Param145TextBox;
        private System.Windows.Forms.Label Param146Label;
        private System.Windows.Forms.TextBox Param146TextBox;
        private System.Windows.Forms.GroupBox CurrentGroupBox;
        private System.Windows.Forms.CheckBox CurrentCheckBox;
        private System.Windows.Forms.Label CurrentQLabel;
        private System.Windows.Forms.Label CurrentDLabel;
        private System.Windows.Forms.Label CurrentDevLabel;
        private System.Windows.Forms.TextBox CurrentDevQTextBox;
        private System.Windows.Forms.TextBox CurrentDevDTextBox;
        private System.Windows.Forms.Label CurrentComLabel;
        private System.Windows.Forms.TextBox CurrentComQTextBox;
        private System.Windows.Forms.TextBox CurrentComDTextBox;
        private System.Windows.Forms.Label CurrentFeedbackLabel;
        private System.Windows.Forms.TextBox CurrentFeedbackQTextBox;
        private System.Windows.Forms.TextBox CurrentFeedbackDTextBox;
        private System.Windows.Forms.GroupBox PositionGroupBox;
        private System.Windows.Forms.Label Position1Label;
        private System.Windows.Forms.TextBox Position1TextBox;
        private System.Windows.Forms.Label Position2Label;
        private System.Windows.Forms.TextBox Position2TextBox;
        private System.Windows.Forms.Label IntervalLabel;
        private System.Windows.Forms.TextBox IntervalTextBox;
        private System.Windows.Forms.Button PositionStartButton;
        private System.Windows.Forms.Button PositionStopButton;
        private System.Windows.Forms.Label NowStepLabel;
        private System.Windows.Forms.Label NowIntervalLabel;
        private System.Windows.Forms.TextBox NowIntervalTextBox;
        public System.Windows.Forms.Timer timerAutoTuningCurrent;
        public System.Windows.Forms.Timer timerAutoTuningPosition;
    }
}
