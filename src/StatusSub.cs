using System.Windows.Forms;

namespace TalteVik
{
    /// <summary>
    /// Compact twin of Status. Status creates one instance and reads only its Size, as the
    /// compact window size; it is never shown. Border and scaling match Status; the width is
    /// Status's full width and the client area ends below the ▼ button (251-274).
    /// </summary>
    public class StatusSub : Form
    {
        public StatusSub()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // StatusSub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 280);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatusSub";
            this.Text = "Status";
            this.ResumeLayout(false);

        }
    }
}
