/*
 * Runs a commutation offset through the main form and shows its streamed text output in a
 * scrolling panel and its #39 result in a read-only box. The start button sets a flag, and the
 * next text passed to CommutationLabelUpdate clears the old output and result before it is
 * appended. CommutationOffsetResult sets the result box. Clicking any control brings the form to
 * the front.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace TalteVik
{
    public partial class CommutationOffset : Form
    {
        MainForm _mainForm;
        /// <summary>
        /// Counts text chunks appended since the last reset and drives the auto-scroll distance.
        /// </summary>
        int CommutationLine;
        /// <summary>
        /// Set by the button and cleared by the first update after it, so old output is wiped only
        /// once per run.
        /// </summary>
        bool CommutationOffsetStart;
        MainForm.LanguageSel _language;

        public CommutationOffset(MainForm mainForm, string[] paramList, MainForm.LanguageSel Language)
        {
            InitializeComponent();
            _language = Language;
            languageLibrary(Language);
            // Centres the form using only the main form's size, e.g. (800 - 400) / 2 = 200.
            Location = new Point((mainForm.Width - this.Width) / 2, (mainForm.Height - this.Height) / 2);
            // Caps the size at the designed size so the form cannot be enlarged.
            this.MaximumSize = new Size(Size.Width, Size.Height);
            _mainForm = mainForm; 
            _language = Language;
            this.MouseWheel += new MouseEventHandler(CommutationPanel_MouseWheel);
            // paramList must hold at least 40 entries, and entry 39 is shown as the starting
            // result.
            Param39TextBox.Text = paramList[39];
            CommutationLabel.Text = "";
        }

        private void CommutationOffsetButton_Click(object sender, EventArgs e)
        {
            CommutationOffsetStart = true;

            string ret = _mainForm.commutaionOffset();

            // Any return other than exactly "OK" counts as failure. A language other than these
            // two shows no message.
            if (ret != "OK")
            {
                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        MessageBox.Show("転流オフセット失敗" + Environment.NewLine + "(要電源リセット)", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case MainForm.LanguageSel.English:
                        MessageBox.Show("Commutation offset failed" + Environment.NewLine + "(Power supply reset required)", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
        }

        private void CommutationOffset_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void Param39Label_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void Param39TextBox_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void CommutationPanel_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void CommutationLabel_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        public void CommutationLabelUpdate(string Text)
        {
            if (CommutationOffsetStart)
            {
                CommutationLabel.Text = "";
                Param39TextBox.Text = "";
                CommutationLine = 0;
                CommutationOffsetStart = false;
            }
            CommutationLabel.Text += Text;
            CommutationLine++;
        }

        public void CommutationOffsetResult(string Text)
        {
            Param39TextBox.Text = Text;
        }

        void CommutationPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                // AutoScrollPosition reads back negative but is set with positive values, so it is
                // negated here. Wheel up moves 30 pixels toward the top.
                CommutationPanel.AutoScrollPosition = new Point(-CommutationPanel.AutoScrollPosition.X, -CommutationPanel.AutoScrollPosition.Y - 30);
            }
            else
            {
                CommutationPanel.AutoScrollPosition = new Point(-CommutationPanel.AutoScrollPosition.X, -CommutationPanel.AutoScrollPosition.Y + 30);
            }
        }

        private void CommutationLabel_TextChanged(object sender, EventArgs e)
        {
            // Scrolls down 100 pixels per chunk, so 3 chunks gives 300, keeping the latest output
            // in view.
            CommutationPanel.AutoScrollPosition = new Point(-CommutationPanel.AutoScrollPosition.X ,CommutationLine * 100);
        }

        /// <summary>
        /// Sets the button and label text for the given language. Other languages leave the current
        /// text unchanged.
        /// </summary>
        public void languageLibrary(MainForm.LanguageSel language)
        {
            _language = language;

            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    CommutationOffsetButton.Text = "転流オフセット開始";
                    Param39Label.Text = "結果（#39）：";
                    break;
                case MainForm.LanguageSel.English:
                    CommutationOffsetButton.Text = "Commutation offset start";
                    Param39Label.Text = "Result（#39）：";
                    break;

            }

        }
    }
}
