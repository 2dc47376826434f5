/*
 * Builds the main window: a page toolbar docked on top and a content panel filling the rest. On
 * load it marks the first toolbar entry and shows its page. Each later toolbar click passes the
 * entry's KeyIndex to ShowPage, which replaces the panel's content with a new instance of the
 * matching page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obdatix.Exam.Library.Controls;

namespace ObdaTix.ManageSystem.ClientApplication
{
    /// <summary>
    /// 主窗口：顶部菜单，下方显示所选菜单项的页面
    /// </summary>
    public class FrmMain : Form
    {
        UserControlPageTool priPageTool = new UserControlPageTool();
        Panel priContent = new Panel();

        public FrmMain()
        {
            this.Text = "短信发送";
            this.ClientSize = new Size(1000, 700);
            this.StartPosition = FormStartPosition.CenterScreen;
            priContent.Dock = DockStyle.Fill;
            priPageTool.Dock = DockStyle.Top;
            this.Controls.Add(priContent);
            this.Controls.Add(priPageTool);
            priPageTool.PageToolClicked += new UserControlPageTool.PageToolClickHandle(priPageTool_PageToolClicked);
            this.Load += new EventHandler(FrmMain_Load);
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            priPageTool.SetIndex(0);
            ShowPage(0);
        }

        private void priPageTool_PageToolClicked(object sender, PageToolEventArgs e)
        {
            ShowPage(e.KeyIndex);
        }

        /// <summary>
        /// Entries other than the first two have no page in this code.
        /// </summary>
        private void ShowPage(int iKeyIndex)
        {
            Control page = null;
            // Each call builds a fresh page, so switching back to an entry shows a new instance
            // and not the one left earlier.
            if (iKeyIndex == 0) page = new Pages.P1.SMSAdd();
            else if (iKeyIndex == 1) page = new Pages.GXH.GXHAdd();
            // An index with no page returns before the clear, so the page already shown stays
            // visible.
            if (page == null) return;
            priContent.Controls.Clear();
            page.Dock = DockStyle.Fill;
            priContent.Controls.Add(page);
        }
    }
}
