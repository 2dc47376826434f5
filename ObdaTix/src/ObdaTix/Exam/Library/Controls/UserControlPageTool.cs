/*
 * Draws a row of ten picture-box buttons and reports which one is clicked. The Load handler gives
 * each box a Name from "0" to "9", which serves as its index, and a Tag holding its image's
 * resource name. It then loads the image and wires hover, leave and click handlers. Each box has a
 * plain image and a highlighted one, found by adding "_2" to the Tag. A click marks its box as
 * selected through SetIndex and raises PageToolClicked. SetIndex finds boxes by the Names set in
 * Load, so Load must run before SetIndex is called with an index of zero or more.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using ObdaTix.ManageSystem.ClientLibrary.Properties;

namespace Obdatix.Exam.Library.Controls
{
    public partial class UserControlPageTool :UserControl
    {
        /// <summary>
        /// Subscribers get the zero-based index and the Tag of the clicked box.
        /// </summary>
        public delegate void PageToolClickHandle(object sender, PageToolEventArgs e);
        /// <summary>
        /// pic_Click does nothing while this event has no subscriber: the image does not change,
        /// the selection does not move and no event is raised.
        /// </summary>
        public event PageToolClickHandle PageToolClicked;

        /// <summary>
        /// Holds the selected box's index, or -1 for no selection. pic_MouseLeave compares against
        /// it so the selected box stays highlighted.
        /// </summary>
        private int priIndex = -1;

        public UserControlPageTool()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns null when the resource lookup or the Bitmap cast throws. Assigning that null to
        /// a box just leaves it with no picture.
        /// </summary>
        private Bitmap GetImg(string strname)
        {
            Bitmap imgs = null;
            try
            {
                imgs = (Bitmap)Resources.ResourceManager.GetObject(strname, Resources.Culture);
            }
            catch (Exception ee)
            {
            }
            return imgs;
        }
        private void UserControlPageTool_Load(object sender, EventArgs e)
        {
            // This replaces the designer name "pic1". Convert.ToInt32 and Controls.Find in the
            // handlers and SetIndex depend on the new value.
            pic1.Name = "0";
            // This is the resource base name. Adding "_2" gives the highlighted variant, such as
            // "s39_Menu_1_2".
            pic1.Tag = "s39_Menu_1";
            pic1.Image = GetImg("s39_Menu_1");
            pic1.MouseHover += new EventHandler(pic_MouseHover);
            pic1.MouseLeave += new EventHandler(pic_MouseLeave);
            pic1.Click += new EventHandler(pic_Click);

            pic2.Name = "1";
            pic2.Tag = "s39_Menu_2";
            pic2.Image = GetImg("s39_Menu_2");
            pic2.MouseHover += new EventHandler(pic_MouseHover);
            pic2.MouseLeave += new EventHandler(pic_MouseLeave);
            pic2.Click += new EventHandler(pic_Click);

            pic3.Name = "2";
            pic3.Tag = "s39_Menu_3";
            pic3.Image = GetImg("s39_Menu_3");
            pic3.MouseHover += new EventHandler(pic_MouseHover);
            pic3.MouseLeave += new EventHandler(pic_MouseLeave);
            pic3.Click += new EventHandler(pic_Click);

            pic4.Name = "3";
            pic4.Tag = "s39_Menu_4";
            pic4.Image = GetImg("s39_Menu_4");
            pic4.MouseHover += new EventHandler(pic_MouseHover);
            pic4.MouseLeave += new EventHandler(pic_MouseLeave);
            pic4.Click += new EventHandler(pic_Click);

            pic5.Name = "4";
            pic5.Tag = "s39_Menu_5";
            pic5.Image = GetImg("s39_Menu_5");
            pic5.MouseHover += new EventHandler(pic_MouseHover);
            pic5.MouseLeave += new EventHandler(pic_MouseLeave);
            pic5.Click += new EventHandler(pic_Click);


            pic6.Name = "5";
            pic6.Tag = "s39_Menu_6";
            pic6.Image = GetImg("s39_Menu_6");
            pic6.MouseHover += new EventHandler(pic_MouseHover);
            pic6.MouseLeave += new EventHandler(pic_MouseLeave);
            pic6.Click += new EventHandler(pic_Click);


            pic7.Name = "6";
            pic7.Tag = "s39_Menu_7";
            pic7.Image = GetImg("s39_Menu_7");
            pic7.MouseHover += new EventHandler(pic_MouseHover);
            pic7.MouseLeave += new EventHandler(pic_MouseLeave);
            pic7.Click += new EventHandler(pic_Click);


            pic8.Name = "7";
            pic8.Tag = "s39_Menu_8";
            pic8.Image = GetImg("s39_Menu_8");
            pic8.MouseHover += new EventHandler(pic_MouseHover);
            pic8.MouseLeave += new EventHandler(pic_MouseLeave);
            pic8.Click += new EventHandler(pic_Click);


            pic9.Name = "8";
            pic9.Tag = "s39_Menu_9";
            pic9.Image = GetImg("s39_Menu_9");
            pic9.MouseHover += new EventHandler(pic_MouseHover);
            pic9.MouseLeave += new EventHandler(pic_MouseLeave);
            pic9.Click += new EventHandler(pic_Click);


            pic10.Name = "9";
            pic10.Tag = "s39_Menu_10";
            pic10.Image = GetImg("s39_Menu_10");
            pic10.MouseHover += new EventHandler(pic_MouseHover);
            pic10.MouseLeave += new EventHandler(pic_MouseLeave);
            pic10.Click += new EventHandler(pic_Click);
        }

        private void pic_Click(object sender, EventArgs e)
        {
            if (PageToolClicked != null)
            {
                PictureBox pic = (PictureBox)sender;
                // SetIndex redraws this box again on the next line, so the image set here is
                // replaced by the same one.
                pic.Image = GetImg(pic.Tag.ToString() + "_2");
                SetIndex(Convert.ToInt32(pic.Name));
                // For example, clicking pic3 sends KeyIndex 2 and KeyName "s39_Menu_3".
                PageToolClicked(sender, new PageToolEventArgs() { KeyIndex = Convert.ToInt32(pic.Name), KeyName = pic.Tag.ToString() });
            }
        }
        private void pic_MouseHover(object sender, EventArgs e)
        {
            PictureBox picBox = sender as PictureBox;
            // Hovering shows the highlighted image whether or not the box is selected.
            picBox.Image = GetImg(picBox.Tag.ToString() + "_2");
        }
        private void pic_MouseLeave(object sender, EventArgs e)
        {
            PictureBox picBox = sender as PictureBox;

            // For example, with priIndex 4, leaving pic5 (Name "4") keeps "s39_Menu_5_2", and
            // leaving any other box restores its plain image.
            if (priIndex == Convert.ToInt32(picBox.Name))
            {
                picBox.Image = GetImg(picBox.Tag.ToString()  + "_2");
            }
            else
            {
                picBox.Image = GetImg(picBox.Tag.ToString());
            }
        }

        /// <summary>
        /// A negative index is stored but no image is redrawn. A box that is already highlighted
        /// keeps that image until the mouse leaves it.
        /// </summary>
        public void SetIndex(int index)
        {
            priIndex = index;
            if (priIndex >= 0)
            {
                // The bound 10 matches the ten boxes named "0" to "9".
                for (int i = 0; i < 10; i++)
                {
                    // Passing false searches direct children only. Before Load renames the boxes,
                    // no child matches, and indexing [0] throws.
                    PictureBox picBox = this.Controls.Find(i.ToString(), false)[0] as PictureBox;
                    if (priIndex == i)
                    {
                        picBox.Image = GetImg(picBox.Tag.ToString()  + "_2");
                    }
                    else
                    {
                        picBox.Image = GetImg(picBox.Tag.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking toggles the parent form between maximized and normal. Any exception,
        /// such as one from a missing parent form or a missing "picMax", ends the handler silently.
        /// </summary>
        private void UserControlPageTool_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (this.ParentForm.WindowState == FormWindowState.Maximized)
                    this.ParentForm.WindowState = FormWindowState.Normal;
                else
                    this.ParentForm.WindowState = FormWindowState.Maximized;


                // Passing true searches the whole parent form, not only its direct children.
                PictureBox pcb = this.ParentForm.Controls.Find("picMax", true)[0] as PictureBox;
                // The state is read after the toggle, so the image matches the new window state.
                if (this.ParentForm.WindowState == FormWindowState.Maximized)
                    pcb.Image = GetImg("还原");
                else
                    pcb.Image = GetImg("最大化");
            }
            catch(Exception ex)
            {
            }
        }
    }
}
