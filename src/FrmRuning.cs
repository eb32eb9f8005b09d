using System.Drawing;
using System.Windows.Forms;

namespace ZalteVio
{
    /// <summary>
    /// Small modal window that shows a text while the meter networks its modules; the caller
    /// closes it when the wait is over.
    /// </summary>
    public partial class FrmRuning : Form
    {
        private Label lbl_Text;

        public FrmRuning(string strText)
        {
            InitializeComponent();
            this.lbl_Text.Text = strText;
        }

        private void InitializeComponent()
        {
            this.lbl_Text = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Text
            // 
            this.lbl_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmRuning
            // 
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_Text);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmRuning";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
