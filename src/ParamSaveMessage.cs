/*
 * A dialog that reports a finished parameter save in three label columns under a translated
 * heading. The caller builds it with the main form and the Parameter, then fills the columns
 * through SaveResult. languageLibrary can be called again later to switch language. Closing the
 * dialog by any means sets the Parameter's Enabled back to true.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalteVik
{
    public class ParamSaveMessage : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Label MessageLabelA;
        private System.Windows.Forms.Label ParamMessage;
        private System.Windows.Forms.Label MessageLabelB;
        private System.Windows.Forms.Label MessageLabelC;

        private Parameter _param;
        private MainForm.LanguageSel _language;

        public ParamSaveMessage(MainForm mainForm, Parameter param, MainForm.LanguageSel Language)
        {
            InitializeComponent();
            // The position uses only mainForm's size, not its location: a 1000-wide main form and
            // a 560-wide dialog give X = 220.
            this.Location = new System.Drawing.Point((mainForm.Width - this.Width) / 2, (mainForm.Height - this.Height) / 2);
            // Capping the maximum at the initial size stops the user enlarging the dialog beyond
            // its designer layout.
            this.MaximumSize = new System.Drawing.Size(this.Size.Width, this.Size.Height);
            _param = param;
            _language = Language;
            languageLibrary(Language);
        }
        private void ParamSaveMessage_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
                // Any exception from re-enabling is swallowed, so closing still completes.
                _param.Enabled = true;
            }
            catch
            {
            }
        }

        public void SaveResult(string messageA, string messageB, string messageC)
        {
            MessageLabelA.Text = messageA;
            MessageLabelB.Text = messageB;
            MessageLabelC.Text = messageC;

            // The check needs all three to be exactly empty; null does not equal "". For a
            // language other than the two listed, label A stays blank.
            if (messageA == "" && messageB == "" && messageC == "")
            {
                switch (_language)
                {
                    case MainForm.LanguageSel.Japanese:
                        MessageLabelA.Text = "変更無し";
                        break;
                    case MainForm.LanguageSel.English:
                        MessageLabelA.Text = "No change";
                        break;
                    default:
                        break;
                }
            }
        }

        private void OkButton_Click(object sender, System.EventArgs e)
        {
            //閉じる
            this.Close();
        }

        public void languageLibrary(MainForm.LanguageSel language)
        {
            // Stored so a later SaveResult picks its no-change text in this language.
            _language = language;

            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    ParamMessage.Text = "パラメータ保存完了";
                    // Only the other language's no-change text is replaced, so real result lines
                    // keep their text.
                    if (MessageLabelA.Text == "No change")
                    {
                        MessageLabelA.Text = "変更無し";
                    }
                    break;
                case MainForm.LanguageSel.English:
                    ParamMessage.Text = "Parameter save completed";
                    if (MessageLabelA.Text == "変更無し")
                    {
                        MessageLabelA.Text = "No change";
                    }
                    break;
                default:
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
        // 変更するには、Windows フォーム デザイナを使って行ってください。
        // コードエディタは使わないでください。
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParamSaveMessage));
            this.OkButton = new System.Windows.Forms.Button();
            this.MessageLabelA = new System.Windows.Forms.Label();
            this.ParamMessage = new System.Windows.Forms.Label();
            this.MessageLabelB = new System.Windows.Forms.Label();
            this.MessageLabelC = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(434, 419);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(91, 23);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // MessageLabelA
            // 
            this.MessageLabelA.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold);
            this.MessageLabelA.Location = new System.Drawing.Point(12, 9);
            this.MessageLabelA.Name = "MessageLabelA";
            this.MessageLabelA.Size = new System.Drawing.Size(167, 399);
            this.MessageLabelA.TabIndex = 1;
            this.MessageLabelA.Text = "#100 ： 10000 → 10000";
            // 
            // ParamMessage
            // 
            this.ParamMessage.AutoSize = true;
            this.ParamMessage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.ParamMessage.Location = new System.Drawing.Point(39, 422);
            this.ParamMessage.Name = "ParamMessage";
            this.ParamMessage.Size = new System.Drawing.Size(140, 16);
            this.ParamMessage.TabIndex = 4;
            this.ParamMessage.Text = "パラメータ保存完了";
            // 
            // MessageLabelB
            // 
            this.MessageLabelB.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold);
            this.MessageLabelB.Location = new System.Drawing.Point(185, 9);
            this.MessageLabelB.Name = "MessageLabelB";
            this.MessageLabelB.Size = new System.Drawing.Size(167, 399);
            this.MessageLabelB.TabIndex = 5;
            this.MessageLabelB.Text = "#100 ： 10000 → 10000";
            // 
            // MessageLabelC
            // 
            this.MessageLabelC.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold);
            this.MessageLabelC.Location = new System.Drawing.Point(358, 9);
            this.MessageLabelC.Name = "MessageLabelC";
            this.MessageLabelC.Size = new System.Drawing.Size(167, 399);
            this.MessageLabelC.TabIndex = 6;
            this.MessageLabelC.Text = "#100 ： 10000 → 10000";
            // 
            // ParamSaveMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(539, 454);
            this.Controls.Add(this.MessageLabelC);
            this.Controls.Add(this.MessageLabelB);
            this.Controls.Add(this.ParamMessage);
            this.Controls.Add(this.MessageLabelA);
            this.Controls.Add(this.OkButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParamSaveMessage";
            this.Text = " ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ParamSaveMessage_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
