using System.Windows.Forms;

namespace ObdaTix.ManageSystem.ClientApplication
{
    /// <summary>
    /// 对话框框架：显示标题，承载一个填满窗口的控件；控件通过 ParentForm 设置 DialogResult 并关闭
    /// </summary>
    public partial class FrmFrame : Form
    {
        public FrmFrame()
        {
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
        }

        public void SetControl(string strTitle, Control c)
        {
            this.Text = strTitle;
            c.Dock = DockStyle.Fill;
            this.Controls.Add(c);
        }
    }
}
