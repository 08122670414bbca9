/*
 * A modal agreement dialog. I Agree closes it with OK, and I Disagree or Escape closes it with
 * Cancel, so the caller can check ShowDialog's result.
 */
using System;
using System.Windows.Forms;

namespace CALNEFEN.LaunchPad
{
    public partial class EULA : Form
    {
        public EULA()
        {
            InitializeComponent();
        }

        private void cmdIDisagree_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdIAgree_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
