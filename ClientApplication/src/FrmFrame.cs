using System;
using System.Drawing;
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

        /// <summary>
        /// The window grows to the size the control's content needs (a designer-built control is
        /// already scaled to the font here), so that none of it lies outside; a control built in
        /// code, whose content fills it, keeps the size the caller gives.
        /// </summary>
        public void SetControl(string strTitle, Control c)
        {
            this.Text = strTitle;
            Size need = c.PreferredSize;
            this.ClientSize = new Size(Math.Max(this.ClientSize.Width, need.Width), Math.Max(this.ClientSize.Height, need.Height));
            c.Dock = DockStyle.Fill;
            this.Controls.Add(c);
        }
    }
}
