using System.Windows.Forms;

namespace TalteVik
{
    /// <summary>
    /// Collapsed twin of Command. Command creates one instance and reads only its Size, as the
    /// collapsed window size; it is never shown. Border and scaling match Command, and the client
    /// area ends just right of the ▶ button (481-506), so the text box, Send button, history
    /// panel and ▶ button stay visible when collapsed.
    /// </summary>
    public class CommandSub : Form
    {
        public CommandSub()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CommandSub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 331);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommandSub";
            this.Text = "Command";
            this.ResumeLayout(false);

        }
    }
}
