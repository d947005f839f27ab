namespace TalteVik
{
    partial class CommutationOffset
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommutationOffset));
            this.CommutationOffsetButton = new System.Windows.Forms.Button();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.Param39TextBox = new System.Windows.Forms.TextBox();
            this.Param39Label = new System.Windows.Forms.Label();
            this.CommutationPanel = new System.Windows.Forms.Panel();
            this.CommutationLabel = new System.Windows.Forms.Label();
            this.CommutationPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CommutationOffsetButton
            // 
            this.CommutationOffsetButton.Location = new System.Drawing.Point(21, 11);
            this.CommutationOffsetButton.Name = "CommutationOffsetButton";
            this.CommutationOffsetButton.Size = new System.Drawing.Size(159, 29);
            this.CommutationOffsetButton.TabIndex = 0;
            this.CommutationOffsetButton.Text = "転流オフセット開始";
            this.CommutationOffsetButton.UseVisualStyleBackColor = true;
            this.CommutationOffsetButton.Click += new System.EventHandler(this.CommutationOffsetButton_Click);
            // 
            // Param39TextBox
            // 
            this.Param39TextBox.Location = new System.Drawing.Point(292, 15);
            this.Param39TextBox.Name = "Param39TextBox";
            this.Param39TextBox.ReadOnly = true;
            this.Param39TextBox.Size = new System.Drawing.Size(68, 19);
            this.Param39TextBox.TabIndex = 25;
            this.Param39TextBox.Click += new System.EventHandler(this.Param39TextBox_Click);
            // 
            // Param39Label
            // 
            this.Param39Label.Location = new System.Drawing.Point(179, 15);
            this.Param39Label.Name = "Param39Label";
            this.Param39Label.Size = new System.Drawing.Size(112, 19);
            this.Param39Label.TabIndex = 26;
            this.Param39Label.Text = "結果（#39）：";
            this.Param39Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Param39Label.Click += new System.EventHandler(this.Param39Label_Click);
            // 
            // CommutationPanel
            // 
            this.CommutationPanel.AutoScroll = true;
            this.CommutationPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CommutationPanel.Controls.Add(this.CommutationLabel);
            this.CommutationPanel.Location = new System.Drawing.Point(12, 49);
            this.CommutationPanel.Name = "CommutationPanel";
            this.CommutationPanel.Size = new System.Drawing.Size(368, 213);
            this.CommutationPanel.TabIndex = 28;
            this.CommutationPanel.Click += new System.EventHandler(this.CommutationPanel_Click);
            // 
            // CommutationLabel
            // 
            this.CommutationLabel.AutoSize = true;
            this.CommutationLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.CommutationLabel.Location = new System.Drawing.Point(10, 4);
            this.CommutationLabel.Name = "CommutationLabel";
            this.CommutationLabel.Size = new System.Drawing.Size(29, 12);
            this.CommutationLabel.TabIndex = 1;
            this.CommutationLabel.Text = "結果";
            this.CommutationLabel.TextChanged += new System.EventHandler(this.CommutationLabel_TextChanged);
            this.CommutationLabel.Click += new System.EventHandler(this.CommutationLabel_Click);
            // 
            // CommutationOffset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 270);
            this.Controls.Add(this.CommutationPanel);
            this.Controls.Add(this.Param39TextBox);
            this.Controls.Add(this.CommutationOffsetButton);
            this.Controls.Add(this.Param39Label);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommutationOffset";
            this.Text = "Commutation Offset";
            this.Click += new System.EventHandler(this.CommutationOffset_Click);
            this.CommutationPanel.ResumeLayout(false);
            this.CommutationPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button CommutationOffsetButton;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.TextBox Param39TextBox;
        private System.Windows.Forms.Label Param39Label;
        private System.Windows.Forms.Panel CommutationPanel;
        private System.Windows.Forms.Label CommutationLabel;
    }
}
