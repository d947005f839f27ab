/*
 * Designer half of the firmware dialog: it builds a tab control holding a user page with one path
 * box and a Single page with ISP and main path boxes. Each page has browse buttons, a write button
 * and a hidden status label placed outside the page. The path boxes are disabled, so paths arrive
 * only from the browse dialogs. Default file names are assigned before TextChanged handlers
 * attach.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalteVik
{
    partial class FirmUpdate
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only when called from Dispose() and when the
            // designer created one.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmUpdate));

            this.firmDataTextBox = new TextBox();
            this.firmDataLabel = new Label();
            this.firmDataButton = new Button();
            this.firmWriteButton = new Button();
            this.firmUpdateProgressBar = new ProgressBar();
            this.firmWriteLabel = new Label();
            this.FirmUpdateTabControl = new TabControl();
            this.userFirmUpdateTabPage = new TabPage();
            this.SingleTabPage = new TabPage();
            this.firmSingleWriteLabel = new Label();
            this.firmMainDataLabel = new Label();
            this.firmMainTextBox = new TextBox();
            this.firmMainDataButton = new Button();
            this.firmIspDataLabel = new Label();
            this.firmIspTextBox = new TextBox();
            this.firmIspDataButton = new Button();
            this.firmSingleWriteButton = new Button();

            this.FirmUpdateTabControl.SuspendLayout();
            this.userFirmUpdateTabPage.SuspendLayout();
            this.SingleTabPage.SuspendLayout();

            this.SuspendLayout();

            // 
            // firmDataTextBox
            // 
            this.firmDataTextBox.Enabled = false;
            this.firmDataTextBox.Font = new Font("MS UI Gothic", 9F);
            this.firmDataTextBox.Location = new Point(5, 48);
            this.firmDataTextBox.Name = "firmDataTextBox";
            this.firmDataTextBox.Size = new Size(344, 19);
            this.firmDataTextBox.TabIndex = 0;
            this.firmDataTextBox.Text = "M4KN_DX20div24KB.bin";
            this.firmDataTextBox.TextChanged += new EventHandler(this.firmDataTextBox_TextChanged);
            // 
            // firmDataLabel
            // 
            this.firmDataLabel.AutoSize = true;
            this.firmDataLabel.Font = new Font("MS UI Gothic", 12F);
            this.firmDataLabel.Location = new Point(5, 28);
            this.firmDataLabel.Name = "firmDataLabel";
            this.firmDataLabel.Size = new Size(106, 16);
            this.firmDataLabel.TabIndex = 1;
            this.firmDataLabel.Text = "firm data (.bin)";
            // 
            // firmDataButton
            // 
            this.firmDataButton.Location = new Point(274, 22);
            this.firmDataButton.Name = "firmDataButton";
            this.firmDataButton.Size = new Size(75, 23);
            this.firmDataButton.TabIndex = 2;
            this.firmDataButton.Text = "検索";
            this.firmDataButton.UseVisualStyleBackColor = true;
            this.firmDataButton.Click += new EventHandler(this.firmDataButton_Click);
            // 
            // firmWriteButton
            // 
            this.firmWriteButton.Font = new Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.firmWriteButton.Location = new Point(46, 107);
            this.firmWriteButton.Name = "firmWriteButton";
            this.firmWriteButton.Size = new Size(250, 44);
            this.firmWriteButton.TabIndex = 3;
            this.firmWriteButton.Text = "開始";
            this.firmWriteButton.UseVisualStyleBackColor = true;
            this.firmWriteButton.Click += new EventHandler(this.firmWriteButton_Click);
            // 
            // firmUpdateProgressBar
            // 
            this.firmUpdateProgressBar.Location = new Point(11, 196);
            this.firmUpdateProgressBar.Name = "firmUpdateProgressBar";
            this.firmUpdateProgressBar.Size = new Size(344, 23);
            this.firmUpdateProgressBar.Style = ProgressBarStyle.Continuous;
            this.firmUpdateProgressBar.TabIndex = 4;
            this.firmUpdateProgressBar.Visible = false;
            // 
            // firmWriteLabel
            // 
            this.firmWriteLabel.BackColor = System.Drawing.Color.LightGray;
            this.firmWriteLabel.Font = new Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.firmWriteLabel.Location = new Point(420, 79);
            this.firmWriteLabel.Name = "firmWriteLabel";
            this.firmWriteLabel.Size = new Size(253, 44);
            this.firmWriteLabel.TabIndex = 5;
            this.firmWriteLabel.Text = "処理中...";
            this.firmWriteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.firmWriteLabel.Visible = false;
            // 
            // FirmUpdateTabControl
            // 
            this.FirmUpdateTabControl.Controls.Add(this.userFirmUpdateTabPage);
            this.FirmUpdateTabControl.Controls.Add(this.SingleTabPage);
            this.FirmUpdateTabControl.Location = new Point(6, 3);
            this.FirmUpdateTabControl.Name = "FirmUpdateTabControl";
            this.FirmUpdateTabControl.SelectedIndex = 0;
            this.FirmUpdateTabControl.Size = new Size(361, 187);
            this.FirmUpdateTabControl.TabIndex = 6;
            // 
            // userFirmUpdateTabPage
            // 
            this.userFirmUpdateTabPage.Controls.Add(this.firmDataLabel);
            this.userFirmUpdateTabPage.Controls.Add(this.firmWriteLabel);
            this.userFirmUpdateTabPage.Controls.Add(this.firmDataTextBox);
            this.userFirmUpdateTabPage.Controls.Add(this.firmDataButton);
            this.userFirmUpdateTabPage.Controls.Add(this.firmWriteButton);
            this.userFirmUpdateTabPage.Location = new Point(4, 22);
            this.userFirmUpdateTabPage.Name = "userFirmUpdateTabPage";
            this.userFirmUpdateTabPage.Padding = new Padding(3);
            this.userFirmUpdateTabPage.Size = new Size(353, 161);
            this.userFirmUpdateTabPage.TabIndex = 0;
            this.userFirmUpdateTabPage.Text = "User";
            this.userFirmUpdateTabPage.UseVisualStyleBackColor = true;
            // 
            // SingleTabPage
            // 
            this.SingleTabPage.Controls.Add(this.firmSingleWriteLabel);
            this.SingleTabPage.Controls.Add(this.firmMainDataLabel);
            this.SingleTabPage.Controls.Add(this.firmMainTextBox);
            this.SingleTabPage.Controls.Add(this.firmMainDataButton);
            this.SingleTabPage.Controls.Add(this.firmIspDataLabel);
            this.SingleTabPage.Controls.Add(this.firmIspTextBox);
            this.SingleTabPage.Controls.Add(this.firmIspDataButton);
            this.SingleTabPage.Controls.Add(this.firmSingleWriteButton);
            this.SingleTabPage.Location = new Point(4, 22);
            this.SingleTabPage.Name = "SingleTabPage";
            this.SingleTabPage.Padding = new Padding(3);
            this.SingleTabPage.Size = new Size(353, 161);
            this.SingleTabPage.TabIndex = 1;
            this.SingleTabPage.Text = "Single";
            this.SingleTabPage.UseVisualStyleBackColor = true;
            // 
            // firmSingleWriteLabel
            // 
            this.firmSingleWriteLabel.BackColor = System.Drawing.Color.LightGray;
            this.firmSingleWriteLabel.Font = new Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.firmSingleWriteLabel.Location = new Point(406, 63);
            this.firmSingleWriteLabel.Name = "firmSingleWriteLabel";
            this.firmSingleWriteLabel.Size = new Size(253, 44);
            this.firmSingleWriteLabel.TabIndex = 11;
            this.firmSingleWriteLabel.Text = "処理中...";
            this.firmSingleWriteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.firmSingleWriteLabel.Visible = false;
            // 
            // firmMainDataLabel
            // 
            this.firmMainDataLabel.AutoSize = true;
            this.firmMainDataLabel.Font = new Font("MS UI Gothic", 12F);
            this.firmMainDataLabel.Location = new Point(5, 58);
            this.firmMainDataLabel.Name = "firmMainDataLabel";
            this.firmMainDataLabel.Size = new Size(111, 16);
            this.firmMainDataLabel.TabIndex = 9;
            this.firmMainDataLabel.Text = "Main data (.bin)";
            // 
            // firmMainTextBox
            // 
            this.firmMainTextBox.Enabled = false;
            this.firmMainTextBox.Font = new Font("MS UI Gothic", 9F);
            this.firmMainTextBox.Location = new Point(5, 78);
            this.firmMainTextBox.Name = "firmMainTextBox";
            this.firmMainTextBox.Size = new Size(344, 19);
            this.firmMainTextBox.TabIndex = 8;
            this.firmMainTextBox.Text = "RALREVAN_DX20_ISP_APL.bin";
            this.firmMainTextBox.TextChanged += new EventHandler(this.firmMainTextBox_TextChanged);
            // 
            // firmMainDataButton
            // 
            this.firmMainDataButton.Location = new Point(274, 52);
            this.firmMainDataButton.Name = "firmMainDataButton";
            this.firmMainDataButton.Size = new Size(75, 23);
            this.firmMainDataButton.TabIndex = 10;
            this.firmMainDataButton.Text = "検索";
            this.firmMainDataButton.UseVisualStyleBackColor = true;
            this.firmMainDataButton.Click += new EventHandler(this.firmMainDataButton_Click);
            // 
            // firmIspDataLabel
            // 
            this.firmIspDataLabel.AutoSize = true;
            this.firmIspDataLabel.Font = new Font("MS UI Gothic", 12F);
            this.firmIspDataLabel.Location = new Point(5, 9);
            this.firmIspDataLabel.Name = "firmIspDataLabel";
            this.firmIspDataLabel.Size = new Size(104, 16);
            this.firmIspDataLabel.TabIndex = 6;
            this.firmIspDataLabel.Text = "ISP data (.bin)";
            // 
            // firmIspTextBox
            // 
            this.firmIspTextBox.Enabled = false;
            this.firmIspTextBox.Font = new Font("MS UI Gothic", 9F);
            this.firmIspTextBox.Location = new Point(5, 29);
            this.firmIspTextBox.Name = "firmIspTextBox";
            this.firmIspTextBox.Size = new Size(344, 19);
            this.firmIspTextBox.TabIndex = 5;
            this.firmIspTextBox.Text = "ISP_SINGLE_BOOT.bin";
            this.firmIspTextBox.TextChanged += new EventHandler(this.firmIspTextBox_TextChanged);
            // 
            // firmIspDataButton
            // 
            this.firmIspDataButton.Location = new Point(274, 3);
            this.firmIspDataButton.Name = "firmIspDataButton";
            this.firmIspDataButton.Size = new Size(75, 23);
            this.firmIspDataButton.TabIndex = 7;
            this.firmIspDataButton.Text = "検索";
            this.firmIspDataButton.UseVisualStyleBackColor = true;
            this.firmIspDataButton.Click += new EventHandler(this.firmIspDataButton_Click);
            // 
            // firmSingleWriteButton
            // 
            this.firmSingleWriteButton.Font = new Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.firmSingleWriteButton.Location = new Point(46, 107);
            this.firmSingleWriteButton.Name = "firmSingleWriteButton";
            this.firmSingleWriteButton.Size = new Size(250, 44);
            this.firmSingleWriteButton.TabIndex = 4;
            this.firmSingleWriteButton.Text = "開始";
            this.firmSingleWriteButton.UseVisualStyleBackColor = true;
            this.firmSingleWriteButton.Click += new EventHandler(this.firmSingleWriteButton_Click);

            // 
            // FirmUpdate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(366, 225);
            this.Controls.Add(this.FirmUpdateTabControl);
            this.Controls.Add(this.firmUpdateProgressBar);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "FirmUpdateAll";
            this.Text = "FirmUpdate";
            this.FormClosed += new FormClosedEventHandler(this.FirmUpdate_FormClosed);

            this.FirmUpdateTabControl.ResumeLayout(false);
            this.userFirmUpdateTabPage.ResumeLayout(false);
            this.userFirmUpdateTabPage.PerformLayout();
            this.SingleTabPage.ResumeLayout(false);
            this.SingleTabPage.PerformLayout();

            this.ResumeLayout(false);
        }

        #endregion

        private TextBox firmDataTextBox;
        private Label firmDataLabel;
        private Button firmDataButton;
        private Button firmWriteButton;
        /// <summary>
        /// Public, unlike the other controls, so code outside this form can reach it; the designer
        /// creates it hidden.
        /// </summary>
        public ProgressBar firmUpdateProgressBar;
        private Label firmWriteLabel;
        private TabControl FirmUpdateTabControl;
        private TabPage userFirmUpdateTabPage;
        private TabPage SingleTabPage;
        private Label firmMainDataLabel;
        private TextBox firmMainTextBox;
        private Button firmMainDataButton;
        private Label firmIspDataLabel;
        private TextBox firmIspTextBox;
        private Button firmIspDataButton;
        private Button firmSingleWriteButton;
        private Label firmSingleWriteLabel;
    }
}
