/*
 * A panel that paints a frame from eight images: four corners at their natural size and four edges
 * stretched between them.
 */
using System.Drawing;
using System.Windows.Forms;
using ObdaTix.ManageSystem.ClientLibrary.Properties;

namespace ObdaTix.ManageSystem.ClientLibrary.Controls
{
    /// <summary>
    /// 带边框的面板：边框由 s39_srpanel_* 图片绘制
    /// </summary>
    public class SRPanel : Panel
    {
        public SRPanel()
        {
            // Double buffering reduces flicker, and ResizeRedraw repaints the whole panel on
            // resize because every edge length depends on the current size.
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int w = this.Width, h = this.Height;
            Image tl = Resources.s39_srpanel_top_left, tr = Resources.s39_srpanel_top_right;
            Image bl = Resources.s39_srpanel_buttom_left, br = Resources.s39_srpanel_buttom_right;
            // Edges are drawn before corners, so a corner is on top wherever they meet. Top and
            // bottom edges take the height of their left corner; side edges take the width of
            // their top corner. Example: 200 pixels wide with 10-pixel corners gives a 180-pixel
            // top edge.
            g.DrawImage(Resources.s39_srpanel_top_middle, tl.Width, 0, w - tl.Width - tr.Width, tl.Height);
            g.DrawImage(Resources.s39_srpanel_buttom_middle, bl.Width, h - bl.Height, w - bl.Width - br.Width, bl.Height);
            g.DrawImage(Resources.s39_srpanel_middle_left, 0, tl.Height, tl.Width, h - tl.Height - bl.Height);
            g.DrawImage(Resources.s39_srpanel_middle_right, w - tr.Width, tr.Height, tr.Width, h - tr.Height - br.Height);
            g.DrawImage(tl, 0, 0, tl.Width, tl.Height);
            g.DrawImage(tr, w - tr.Width, 0, tr.Width, tr.Height);
            g.DrawImage(bl, 0, h - bl.Height, bl.Width, bl.Height);
            g.DrawImage(br, w - br.Width, h - br.Height, br.Width, br.Height);
        }
    }
}
