/*
 * Dialog built on FrmFrame that shows one line of caller-supplied text through SetContent.
 */
using System.Windows.Forms;

namespace ObdaTix.ManageSystem.ClientApplication
{
    public partial class FrmMessageBox : FrmFrame
    {
        public FrmMessageBox()
        {
            this.InitializeComponent();
        }

        public void SetContent(string strContent)
        {
            this.label1.Text = strContent;
        }
    }
}
