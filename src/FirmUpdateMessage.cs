/*
 * Shows a notice after a firmware update, placed over the main form and worded in Japanese or
 * English. The constructor builds the controls, fixes the position and size limit, then fills in
 * the label text. Closing the form by any route calls firmWrite_B on the FirmUpdate it was given,
 * so that call follows the user dismissing the notice.
 */
using System;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace TalteVik
{
    public partial class FirmUpdateMessage : Form
    {
        private FirmUpdate _firmUpdate;
        private MainForm.LanguageSel _language;

        public FirmUpdateMessage(MainForm mainForm, FirmUpdate firmUpdate, MainForm.LanguageSel Language)
        {
            InitializeComponent();

            // Offsets by half the size difference; for example, a main width of 1000 and a form
            // width of 509 give x = 245.
            this.Location = new System.Drawing.Point(
            (mainForm.Width - this.Width) / 2, (mainForm.Height - this.Height) / 2);

            // Caps the size at its initial value so the window cannot be enlarged.
            this.MaximumSize = new Size(this.Size.Width,this.Size.Height);

            _firmUpdate = firmUpdate;
            _language = Language;

            languageLibrary(_language);
        }


        private void FirmUpdateMessage_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether from OkButton or the title bar.
            _firmUpdate.firmWrite_B();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            this.Close();            
        }


        public void languageLibrary(MainForm.LanguageSel language)
        {
            _language = language;

            // Values other than Japanese and English leave the texts unchanged, and label1 is not
            // set in either case.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    this.FirmUpdateMessageLabelA.Text = "ファームアップデート完了";
                    this.FirmUpdateMessageLabelB.Text = "(電源リセットして下さい)";
                    this.FU_LabelA.Text = "※ 注意";
                    this.FU_LabelB.Text = "動作異常が見られる場合がある為、";
                    this.FU_LabelC.Text = "動作前にパラメータを改めてご確認下さい";
                    break;

                case MainForm.LanguageSel.English:
                    this.FirmUpdateMessageLabelA.Text = "Firm update completed";
                    this.FirmUpdateMessageLabelB.Text = "(Please reset the power supply)";
                    this.FU_LabelA.Text = "* attention";
                    this.FU_LabelB.Text = "Abnormal operation may be seen.";
                    this.FU_LabelC.Text = "Please check the parameters again before operation.";
                    break;
            }
        }

    }
}
