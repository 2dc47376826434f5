/*
 * A label whose background is a three-part image strip: the left and right caps keep their own
 * widths and the middle image is stretched across the gap between them. All three parts are
 * stretched to the label's height, and the text is centered on top.
 */
using System.Drawing;
using System.Windows.Forms;
using ObdaTix.ManageSystem.ClientLibrary.Properties;

namespace ObdaTix.ManageSystem.ClientLibrary.Controls
{
    /// <summary>
    /// 标题标签：背景由 s39_srlabel_Left / Cent / right 图片绘制
    /// </summary>
    public class SRLabel : Label
    {
        public SRLabel()
        {
            // AutoSize is off so the label keeps the size it is given, and the background
            // stretches to fit it.
            this.AutoSize = false;
            this.TextAlign = ContentAlignment.MiddleCenter;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Image left = Resources.s39_srlabel_Left, right = Resources.s39_srlabel_right;
            e.Graphics.DrawImage(left, 0, 0, left.Width, this.Height);
            e.Graphics.DrawImage(Resources.s39_srlabel_Cent, left.Width, 0, this.Width - left.Width - right.Width, this.Height);
            e.Graphics.DrawImage(right, this.Width - right.Width, 0, right.Width, this.Height);
        }
    }
}
