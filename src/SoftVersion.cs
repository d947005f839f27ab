/*
 * Shows the running assembly's name and version in a small window centred over the main form, with
 * the title and version caption switched between Japanese and English.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TalteVik
{
    /// <summary>
    /// About window: the program's name and its assembly version. MainForm hosts it in MainPanel
    /// and calls languageLibrary when the language changes.
    /// </summary>
    public class SoftVersion : Form
    {
        private MainForm _mainForm;
        private MainForm.LanguageSel _language;

        public SoftVersion(MainForm mainForm, MainForm.LanguageSel language)
        {
            InitializeComponent();
            _mainForm = mainForm;
            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
            SoftNameLabel.Text = assemblyName.Name;
            VersionTextLabel.Text = assemblyName.Version.ToString();
            // Runs after InitializeComponent so the chosen language overwrites the designer's
            // default texts.
            languageLibrary(language);
            // Centres on the main form's size: a width of 800 and a form width of 280 give x =
            // 260.
            Location = new Point((mainForm.Width - this.Width) / 2, (mainForm.Height - this.Height) / 2);
            // Caps the size at its current value, so the user can shrink the window but not
            // enlarge it.
            this.MaximumSize = new Size(Size.Width, Size.Height);
        }

        /// <summary>
        /// Wired to the form and to all three labels, so a click anywhere raises the window.
        /// </summary>
        private void SoftVersion_Click(object sender, System.EventArgs e)
        {
            this.BringToFront();
        }

        public void languageLibrary(MainForm.LanguageSel language)
        {
            _language = language;
            // Any other language leaves the current texts unchanged.
            switch (language)
            {
                case MainForm.LanguageSel.Japanese:
                    this.Text = "バージョン情報";
                    VersionLabel.Text = "バージョン ：";
                    break;
                case MainForm.LanguageSel.English:
                    this.Text = "About";
                    VersionLabel.Text = "Version ：";
                    break;
            }
        }

        private void InitializeComponent()
        {
            this.SoftNameLabel = new System.Windows.Forms.Label();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.VersionTextLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // SoftNameLabel
            // 
            this.SoftNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 15F);
            this.SoftNameLabel.Location = new System.Drawing.Point(12, 15);
            this.SoftNameLabel.Name = "SoftNameLabel";
            this.SoftNameLabel.Size = new System.Drawing.Size(256, 25);
            this.SoftNameLabel.TabIndex = 0;
            this.SoftNameLabel.Text = "TalteVik";
            this.SoftNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SoftNameLabel.Click += new System.EventHandler(this.SoftVersion_Click);
            // 
            // VersionLabel
            // 
            this.VersionLabel.Location = new System.Drawing.Point(12, 52);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(110, 19);
            this.VersionLabel.TabIndex = 1;
            this.VersionLabel.Text = "バージョン ：";
            this.VersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.VersionLabel.Click += new System.EventHandler(this.SoftVersion_Click);
            // 
            // VersionTextLabel
            // 
            this.VersionTextLabel.Location = new System.Drawing.Point(128, 52);
            this.VersionTextLabel.Name = "VersionTextLabel";
            this.VersionTextLabel.Size = new System.Drawing.Size(140, 19);
            this.VersionTextLabel.TabIndex = 2;
            this.VersionTextLabel.Text = "1.0.0.0";
            this.VersionTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.VersionTextLabel.Click += new System.EventHandler(this.SoftVersion_Click);
            // 
            // SoftVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 86);
            this.Controls.Add(this.VersionTextLabel);
            this.Controls.Add(this.VersionLabel);
            this.Controls.Add(this.SoftNameLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoftVersion";
            this.Text = "About";
            this.Click += new System.EventHandler(this.SoftVersion_Click);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label SoftNameLabel;
        private System.Windows.Forms.Label VersionLabel;
        private System.Windows.Forms.Label VersionTextLabel;
    }
}
