/*
 * Gives a PictureBox a hover highlight: AddHandler sets the hand cursor and wires mouse enter and
 * leave. Enter saves the box's current image and shows a brightened copy, and leave puts the saved
 * image back. The saved image lives in one field that every PictureBox registered on the same
 * instance shares, so each box's enter and leave must come as a pair.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ObdaTix.ManageSystem.ClientApplication.Code
{
    /// <summary>
    /// 图片按钮辉光效果：鼠标进入时显示加亮的图片，离开时恢复
    /// </summary>
    public class SRButton
    {
        /// <summary>
        /// Image shown before the last mouse enter; if that image was null, leave changes nothing.
        /// </summary>
        Image priImage;

        public void AddHandler(PictureBox pic)
        {
            pic.Cursor = Cursors.Hand;
            pic.MouseEnter += new EventHandler(pic_MouseEnter);
            pic.MouseLeave += new EventHandler(pic_MouseLeave);
        }

        private void pic_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            priImage = pic.Image;
            if (priImage == null) return;
            // The copy keeps the source's pixel size. Example: a channel at 0.5 becomes 0.7, and
            // any channel above 0.8 clips at 1.
            Bitmap bmp = new Bitmap(priImage.Width, priImage.Height);
            ImageAttributes attr = new ImageAttributes();
            // 每个颜色分量加 0.2
            attr.SetColorMatrix(new ColorMatrix(new float[][] {
                new float[] { 1, 0, 0, 0, 0 }, new float[] { 0, 1, 0, 0, 0 }, new float[] { 0, 0, 1, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 }, new float[] { 0.2f, 0.2f, 0.2f, 0, 1 } }));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.DrawImage(priImage, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, priImage.Width, priImage.Height, GraphicsUnit.Pixel, attr);
            }
            pic.Image = bmp;
        }

        private void pic_MouseLeave(object sender, EventArgs e)
        {
            if (priImage != null) ((PictureBox)sender).Image = priImage;
        }
    }
}
