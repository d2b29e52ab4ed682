/*
 * A fixed-size About dialog whose two labels take the constructor's name and version text, and
 * whose OK button, also the Enter key, closes it with DialogResult.OK.
 */
using System.Windows.Forms;

namespace ElnoNix
{
    /// <summary>
    /// Shows the software's name and version.
    /// </summary>
    public class FormAbout : Form
    {
        private System.Windows.Forms.Label label_SoftwareName;
        private System.Windows.Forms.Label label_SoftwareVersion;
        private System.Windows.Forms.Button button_OK;

        public FormAbout(string softwareName, string softwareVersion)
        {
            InitializeComponent();

            // The labels exist only after InitializeComponent runs, so their text must be set
            // after that call.
            label_SoftwareName.Text = softwareName;
            label_SoftwareVersion.Text = softwareVersion;
        }

        private void InitializeComponent()
        {
            this.label_SoftwareName = new System.Windows.Forms.Label();
            this.label_SoftwareVersion = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_SoftwareName
            // 
            this.label_SoftwareName.AutoSize = true;
            this.label_SoftwareName.Location = new System.Drawing.Point(20, 20);
            this.label_SoftwareName.Name = "label_SoftwareName";
            // 
            // label_SoftwareVersion
            // 
            this.label_SoftwareVersion.AutoSize = true;
            this.label_SoftwareVersion.Location = new System.Drawing.Point(20, 50);
            this.label_SoftwareVersion.Name = "label_SoftwareVersion";
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(150, 85);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.Text = "OK";
            // 
            // FormAbout
            // 
            this.AcceptButton = this.button_OK;
            this.ClientSize = new System.Drawing.Size(380, 125);
            this.Controls.Add(this.label_SoftwareName);
            this.Controls.Add(this.label_SoftwareVersion);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
