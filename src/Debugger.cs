/*
 * Defines two Windows Forms dialogs. The debug panel exposes its controls and a wait time as
 * public members, updates the wait time as the text box is typed in, and clears its three check
 * boxes when it closes. The message dialog has one OK button and is placed using the main form's
 * size. Whenever it closes, it calls firmWrite_B on the firmware-update object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TalteVik
{
    public class Debugger : Form
    {
        public Debugger()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Holds the last text-box value that parsed as an int; it starts at 0 and is changed only
        /// by ComWaitTimeTextBox_TextChanged.
        /// </summary>
        public int _comWaitTime;

        private IContainer components = null;

        public Label AbsBitChecker;

        public Label AbsBitCheckerLabel;

        public CheckBox LoopDelDrvStatusCheckBox;

        public CheckBox LoopDelAllCheckBox;

        private GroupBox LoopDelGroupBox;

        public CheckBox ComWaitTimeCheckBox;

        private Label ComWaitTimeUnitLabel;

        private TextBox ComWaitTimeTextBox;

        private void Debugger_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears all three options so code reading these public check boxes sees them as off
            // once the window has closed.
            LoopDelAllCheckBox.Checked = false;
            LoopDelDrvStatusCheckBox.Checked = false;
            ComWaitTimeCheckBox.Checked = false;
        }

        private void ComWaitTimeTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty, non-numeric or out-of-range text throws and is swallowed, so the previous
                // value stays; for example, typing "12a" after "12" leaves 12.
                _comWaitTime = int.Parse(ComWaitTimeTextBox.Text);
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Debugger));
            AbsBitChecker = new Label();
            AbsBitCheckerLabel = new Label();
            LoopDelDrvStatusCheckBox = new CheckBox();
            LoopDelAllCheckBox = new CheckBox();
            LoopDelGroupBox = new GroupBox();
            ComWaitTimeCheckBox = new CheckBox();
            ComWaitTimeTextBox = new TextBox();
            ComWaitTimeUnitLabel = new Label();
            LoopDelGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // AbsBitChecker
            // 
            AbsBitChecker.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            AbsBitChecker.BackColor = Color.LightGray;
            AbsBitChecker.BorderStyle = BorderStyle.FixedSingle;
            AbsBitChecker.Location = new Point(12, 9);
            AbsBitChecker.Name = "AbsBitChecker";
            AbsBitChecker.Size = new Size(18, 18);
            AbsBitChecker.TabIndex = 65;
            AbsBitChecker.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // AbsBitCheckerLabel
            // 
            AbsBitCheckerLabel.AutoSize = true;
            AbsBitCheckerLabel.Font = new Font("MS UI Gothic", 12F);
            AbsBitCheckerLabel.Location = new Point(36, 11);
            AbsBitCheckerLabel.Name = "AbsBitCheckerLabel";
            AbsBitCheckerLabel.Size = new Size(108, 16);
            AbsBitCheckerLabel.TabIndex = 66;
            AbsBitCheckerLabel.Text = "AbsBitChecker";
            // 
            // LoopDelDrvStatusCheckBox
            // 
            LoopDelDrvStatusCheckBox.AutoSize = true;
            LoopDelDrvStatusCheckBox.Font = new Font("MS UI Gothic", 12F);
            LoopDelDrvStatusCheckBox.Location = new Point(14, 51);
            LoopDelDrvStatusCheckBox.Name = "LoopDelDrvStatusCheckBox";
            LoopDelDrvStatusCheckBox.Size = new Size(113, 20);
            LoopDelDrvStatusCheckBox.TabIndex = 67;
            LoopDelDrvStatusCheckBox.Text = "DriverStatus";
            LoopDelDrvStatusCheckBox.UseVisualStyleBackColor = true;
            // 
            // LoopDelAllCheckBox
            // 
            LoopDelAllCheckBox.AutoSize = true;
            LoopDelAllCheckBox.Font = new Font("MS UI Gothic", 12F);
            LoopDelAllCheckBox.Location = new Point(14, 25);
            LoopDelAllCheckBox.Name = "LoopDelAllCheckBox";
            LoopDelAllCheckBox.Size = new Size(59, 20);
            LoopDelAllCheckBox.TabIndex = 68;
            LoopDelAllCheckBox.Text = "全体";
            LoopDelAllCheckBox.UseVisualStyleBackColor = true;
            // 
            // LoopDelGroupBox
            // 
            LoopDelGroupBox.Controls.Add(LoopDelAllCheckBox);
            LoopDelGroupBox.Controls.Add(LoopDelDrvStatusCheckBox);
            LoopDelGroupBox.Font = new Font("MS UI Gothic", 12F);
            LoopDelGroupBox.Location = new Point(9, 39);
            LoopDelGroupBox.Name = "LoopDelGroupBox";
            LoopDelGroupBox.Size = new Size(349, 135);
            LoopDelGroupBox.TabIndex = 69;
            LoopDelGroupBox.TabStop = false;
            LoopDelGroupBox.Text = "ループ無視";
            // 
            // ComWaitTimeCheckBox
            // 
            ComWaitTimeCheckBox.AutoSize = true;
            ComWaitTimeCheckBox.Font = new Font("MS UI Gothic", 12F);
            ComWaitTimeCheckBox.Location = new Point(12, 191);
            ComWaitTimeCheckBox.Name = "ComWaitTimeCheckBox";
            ComWaitTimeCheckBox.Size = new Size(176, 20);
            ComWaitTimeCheckBox.TabIndex = 70;
            ComWaitTimeCheckBox.Text = "送受信 wait 時間変更";
            ComWaitTimeCheckBox.UseVisualStyleBackColor = true;
            // 
            // ComWaitTimeTextBox
            // 
            ComWaitTimeTextBox.Font = new Font("MS UI Gothic", 12F);
            ComWaitTimeTextBox.Location = new Point(194, 189);
            ComWaitTimeTextBox.Name = "ComWaitTimeTextBox";
            ComWaitTimeTextBox.Size = new Size(100, 23);
            ComWaitTimeTextBox.TabIndex = 71;
            ComWaitTimeTextBox.TextChanged += ComWaitTimeTextBox_TextChanged;
            // 
            // ComWaitTimeUnitLabel
            // 
            ComWaitTimeUnitLabel.AutoSize = true;
            ComWaitTimeUnitLabel.Font = new Font("MS UI Gothic", 12F);
            ComWaitTimeUnitLabel.Location = new Point(300, 192);
            ComWaitTimeUnitLabel.Name = "ComWaitTimeUnitLabel";
            ComWaitTimeUnitLabel.Size = new Size(43, 16);
            ComWaitTimeUnitLabel.TabIndex = 72;
            ComWaitTimeUnitLabel.Text = "msec";
            // 
            // Debugger
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(370, 306);
            Controls.Add(ComWaitTimeUnitLabel);
            Controls.Add(ComWaitTimeTextBox);
            Controls.Add(ComWaitTimeCheckBox);
            Controls.Add(LoopDelGroupBox);
            Controls.Add(AbsBitCheckerLabel);
            Controls.Add(AbsBitChecker);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Debugger";
            Text = "Debugger";
            FormClosed += Debugger_FormClosed;
            LoopDelGroupBox.ResumeLayout(false);
            LoopDelGroupBox.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    public class GeneralMessageBox : Form
    {
        public GeneralMessageBox(MainForm mainForm, FirmUpdate firmUpdate,
            MainForm.LanguageSel Language)
        {
            InitializeComponent();
            // Uses only the main form's size, not its position; for example, a main form 800 wide
            // and a dialog 260 wide give X = 270.
            Location = new Point((mainForm.Width - Width) / 2, (mainForm.Height - Height) / 2);
            // Caps the size at its starting value so the dialog cannot be enlarged.
            MaximumSize = new Size(Size.Width, Size.Height);
            _firmUpdate = firmUpdate;
            _language = Language;
            languageLibrary(Language);
        }

        private FirmUpdate _firmUpdate;

        private MainForm.LanguageSel _language;

        private IContainer components = null;

        private Button OkButton;

        private void FirmUpdateMessage_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether from OkButton or the window's close box.
            _firmUpdate.firmWrite_B();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Visible = false;
            Close();
        }

        public void languageLibrary(MainForm.LanguageSel language)
        {
            _language = language;
            var language2 = language;
            switch (language2)
            {
                case MainForm.LanguageSel.Japanese:
                {
                    break;
                }
                case MainForm.LanguageSel.English:
                {
                    break;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Label Contents;

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmUpdateMessage));
            OkButton = new Button();
            Contents = new Label();
            SuspendLayout();
            // 
            // OkButton
            // 
            OkButton.Location = new Point(75, 128);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(91, 23);
            OkButton.TabIndex = 0;
            OkButton.Text = "OK";
            OkButton.UseVisualStyleBackColor = true;
            OkButton.Click += OkButton_Click;
            // 
            // Contents
            // 
            Contents.AutoSize = true;
            Contents.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
            Contents.Location = new Point(12, 9);
            Contents.Name = "Contents";
            Contents.Size = new Size(42, 16);
            Contents.TabIndex = 5;
            Contents.Text = "内容";
            // 
            // FirmUpdateMessage
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(251, 163);
            Controls.Add(Contents);
            Controls.Add(OkButton);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FirmUpdateMessage";
            Text = " ";
            FormClosed += FirmUpdateMessage_FormClosed;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
