/*
 * Borderless login window that checks a user name and password on a worker thread while the UI
 * thread keeps pumping messages, then acts on the outcome. btnOk_Click copies the entered
 * credentials into fields, starts Login on a new thread and waits for _event. Login stores its
 * result in priSRLoginResultType before signalling, and the click handler branches on that value.
 * On success it saves the login name and, if requested, the encoded credentials to SRConfig, fills
 * the global Param from the user record and closes with OK. FrmLogin_Load reads those saved
 * settings back, and FrmLogin_Paint clips the window to a rounded outline.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using ObdaTix.ManageSystem.Library.DataRelated;
using System.Threading;
using ObdaTix.ORM;

namespace ObdaTix.ManageSystem.ClientApplication
{
    public partial class FrmLogin : Form
    {
        /// <summary>
        /// Credentials captured on the UI thread at click time and read by Login on the worker
        /// thread, which never touches the text boxes.
        /// </summary>
        string pristrUsername;
        string pristrPwd;
        /// <summary>
        /// Held by Login for its whole body, so overlapping login threads run one after another
        /// instead of interleaving their writes to the result field.
        /// </summary>
        object thisLock = new Object();

        /// <summary>
        /// Starts unsignalled; Login sets it once per attempt, and the WaitOne that succeeds in
        /// btnOk_Click resets it automatically, so the next attempt waits again.
        /// </summary>
        private AutoResetEvent _event = new AutoResetEvent(false);
        /// <summary>
        /// Result of the latest attempt; NoInstall is also what Login stores when validation
        /// throws.
        /// </summary>
        SRLogin.SRLoginResultType priSRLoginResultType = SRLogin.SRLoginResultType.NoInstall;
        public FrmLogin()
        {
            // Set before anything else so the dialog result stays No unless the success branch of
            // btnOk_Click replaces it with OK.
            this.DialogResult = System.Windows.Forms.DialogResult.No;
            InitializeComponent();
            this.lblLoginLog.Visible = false;
            //用自动更新
            if (AutoUpdate.Fun.IsHaveUpdate())
            {
                // Runs during construction, before the tooltips and the minimize and close
                // handlers are attached.
                AutoUpdate.Fun.StartAutoUpdate();
            }
            Init();
            Menu_BindData();
        }
        void Init()
        {
            toolTip1.SetToolTip(this.picMin, "最小化");
            toolTip1.SetToolTip(this.picClose, "关闭");
        }
        /// <summary>
        /// Looks up an image by resource name; a missing name gives null, and any exception from
        /// the lookup or the cast is swallowed so the caller also gets null, which leaves the
        /// PictureBox without an image.
        /// </summary>
        Bitmap GetImg(string strname)
        {
            Bitmap bmp = null;
            try
            {
                bmp = (Bitmap)Properties.Resources.ResourceManager.GetObject(strname, Properties.Resources.Culture);
            }
            catch (Exception)
            {
            }
            return bmp;

        }
        /// <summary>
        /// The minimize and close buttons are wired here rather than in the designer; hovering
        /// swaps in the resource whose name ends in 2, and leaving restores the plain one.
        /// </summary>
        void Menu_BindData()
        {

            this.picMin.Click += new EventHandler(picMin_Click);
            this.picClose.Click += new EventHandler(picClose_Click);
            this.picMin.MouseHover += new EventHandler(picMin_MouseHover);
            this.picMin.MouseLeave += new EventHandler(picMin_MouseLeave);
            this.picClose.MouseHover += new EventHandler(picClose_MouseHover);
            this.picClose.MouseLeave += new EventHandler(picClose_MouseLeave);
 
        }

        private void picMin_MouseHover(object sender, EventArgs e)
        {
            picMin.Image = GetImg("最小化2");
        }

        private void picMin_MouseLeave(object sender, EventArgs e)
        {
            picMin.Image = GetImg("最小化");
        }

        private void picMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;  
        }
        private void picClose_MouseHover(object sender, EventArgs e)
        {
            picClose.Image = GetImg("关闭2");
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            picClose.Image = GetImg("关闭");
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this form.
            Application.Exit();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validation stops at the first empty field, so an empty user name is reported even when
        /// the password is empty too; text made only of spaces passes both checks.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string strUserName = txtUserName.Text;
            string strPwd = txtPwd.Text;
            if (string.IsNullOrEmpty(strUserName))
            {
                MessageBox.Show("请输入用户名");
                return;
            }
            if (string.IsNullOrEmpty(strPwd))
            {
                MessageBox.Show("请输入密码");
                return;
            }
            else
            {
                // Copied to fields because the worker thread reads these values, not the text
                // boxes.
                pristrPwd = strPwd;
                pristrUsername = strUserName;

                this.lblLoginLog.Visible = true; 
                System.Threading.Thread ti = new Thread(Login); 
                ti.Start();
                // The window keeps painting and answering while the login runs.
                do Application.DoEvents(); while (!_event.WaitOne(100));
                System.Threading.Thread.Sleep(1000);

                // Every outcome except LoginOk shows a message and leaves the form open for
                // another attempt.
                switch (priSRLoginResultType)
                {
                    case SRLogin.SRLoginResultType.LoginOk:
                        // The login name is saved on every success; the encoded pair is written
                        // only when the box is checked and is blanked otherwise, so unchecking it
                        // drops a pair saved earlier.
                        SRConfig.Instance.SetAppString("ClientLoginname", txtUserName.Text);
                        if (chkPwd.Checked)
                        {
                            SRConfig.Instance.SetAppString("ClientChk", "true");
                            // Saved as user name, '|', password, then encoded; FrmLogin_Load
                            // decodes it and splits on the first '|' to restore both fields.
                            SRConfig.Instance.SetAppString("Client", ObdaTix.Common.SRFun.EncodeReversible(txtUserName.Text + "|" + txtPwd.Text));

                        }
                        else
                        {
                            SRConfig.Instance.SetAppString("ClientChk", "false");
                            SRConfig.Instance.SetAppString("Client", "");

                        }
                        var param = new List<ORM.DataParameter>() { 
                        new DataParameter("Loginname", this.pristrUsername)
                        };

                        // Param is filled from the captured fields and the user record before the
                        // form closes, so it is complete by the time the caller sees OK.
                        global::Param.LoginState = true;
                        global::Param.Loginname = pristrUsername;
                        global::Param.Pwd = pristrPwd;
                        // The filter's [$Loginname$] placeholder and the parameter built above
                        // share the name Loginname.
                        SRUserEntity entity = DataBase.Instance.tSRUser.Get_Entity(" Loginname=[$Loginname$] ", param.ToArray());
                        global::Param.UserId = entity.Id;

                        global::Param.GroupId = entity.Groupid;
                        global::Param.Passageways = entity.Passageways;

                        // OK is the only result that signals success to whoever showed this form;
                        // every failure branch keeps the No set in the constructor.
                        DialogResult = DialogResult.OK;
                        this.Close();
                        break;
                    case SRLogin.SRLoginResultType.UsernameError:
                        MessageBox.Show(this, "用户名不存在");
                        break;
                    case SRLogin.SRLoginResultType.PwdError:
                        MessageBox.Show(this, "密码错误，请重新输入");
                        break;
                    case SRLogin.SRLoginResultType.AuthorizeExpired:
                        MessageBox.Show(this, "授权过期！");
                        break;
                    case SRLogin.SRLoginResultType.NoInstall:
                        MessageBox.Show(this, "不能与数据通讯！");
                        break;
                    case SRLogin.SRLoginResultType.NoEnable:
                        MessageBox.Show(this, "帐户已被禁用！");
                        break;
                    default:
                        MessageBox.Show(this, "登陆失败！");
                        break;
                }

                // Runs after every branch, including after Close on success, to hide the progress
                // label again.
                GU.SetControlVisible(lblLoginLog, false);

            }


        }

        /// <summary>
        /// Worker-thread body. Any exception from creating SRLogin or validating becomes NoInstall,
        /// which the UI reports as a communication failure. The result is written before
        /// _event.Set, so when WaitOne returns on the UI thread the field already holds this
        /// attempt's outcome.
        /// </summary>
        void Login()
        {
            lock (thisLock)
            {
                SRLogin.SRLoginResultType ret = SRLogin.SRLoginResultType.NoInstall;
                try
                {

                    SRLogin login = new SRLogin();
                    // Param gets the credentials before validation starts; btnOk_Click writes the
                    // same values again after a successful login.
                    global::Param.Loginname = pristrUsername;
                    global::Param.Pwd = pristrPwd;
                    ret = login.Form_ValidateUserAndSetSession(pristrUsername, pristrPwd);
                }
                catch (Exception)
                {
                    ret = SRLogin.SRLoginResultType.NoInstall;
                }
                this.priSRLoginResultType = ret;
                this._event.Set();
            }

        }

        private void linkblRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            System.Configuration.Configuration xConfig = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            string strServer = xConfig.AppSettings.Settings["IP"].Value;
            string strUrl = string.Format("http://{0}/Register.aspx", strServer);
            System.Diagnostics.ProcessStartInfo ps = new System.Diagnostics.ProcessStartInfo();
            ps.Verb = "open";
            ps.FileName = "iexplore.exe";
            ps.Arguments = strUrl;
            ps.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
            System.Diagnostics.Process.Start(ps);
        }

        /// <summary>
        /// Attaches SRButton handlers to both image buttons, then restores the saved login name
        /// and, when remembering was switched on, the saved name and password.
        /// </summary>
        private void FrmLogin_Load(object sender, EventArgs e)
        {

            /////@@@添加按钮辉光效果
            new Code.SRButton().AddHandler(this.pictureBox1);

            new Code.SRButton().AddHandler(this.pictureBox2);
            txtUserName.Text = SRConfig.Instance.GetAppString("ClientLoginname");
            // Convert.ToBoolean gives false for a missing (null) setting and throws
            // FormatException for any text other than true or false, ignoring case; this form
            // itself only ever writes true or false here.
            Boolean chk = Convert.ToBoolean(SRConfig.Instance.GetAppString("ClientChk"));
            if (chk)
            {
                chkPwd.Checked = true;
                string strClient = SRConfig.Instance.GetAppString("Client");
                if (!string.IsNullOrEmpty(strClient))
                {
                    strClient = ObdaTix.Common.SRFun.DecodeReversible(strClient);
                    // Splitting into at most two parts keeps any '|' inside the password: decoded
                    // text "ann|a|b" gives user "ann" and password "a|b".
                    string[] strs = strClient.Split(new char[] { '|' }, 2);
                    // The saved pair overrides the ClientLoginname value read above.
                    txtUserName.Text = strs[0];
                    txtPwd.Text = strs[1];
                }

            }
        }

        private void txtUserName_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtPwd_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a fixed site in iexplore.exe, maximized; string.Format with no arguments just
        /// returns the text unchanged.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            string strUrl = string.Format("http://www.vendor-portal.example");
            System.Diagnostics.ProcessStartInfo ps = new System.Diagnostics.ProcessStartInfo();
            ps.Verb = "open";
            ps.FileName = "iexplore.exe";
            ps.Arguments = strUrl;
            ps.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
            System.Diagnostics.Process.Start(ps);
        }

        private void txtUserName_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void txtPwd_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Clips the window to a polygon of 128 points, 32 per corner, which cuts a 47-pixel curve
        /// into each corner. Every corner mirrors the top-left list: (0,47) to (47,0) becomes, at
        /// the top right with the fixed width 555, (508,0) to (555,47). Width and Height equal the
        /// client size here because the form has no border and its size is locked.
        /// </summary>
        private void FrmLogin_Paint(object sender, PaintEventArgs e)
        {
            #region
            List<Point> points = new List<Point>();
            int width = this.Width;
            int heigh = this.Height;

            points.Add(new Point(0, 47));
            points.Add(new Point(1, 42));
            points.Add(new Point(2, 38));
            points.Add(new Point(3, 36));
            points.Add(new Point(4, 33));
            points.Add(new Point(5, 32));
            points.Add(new Point(6, 29));
            points.Add(new Point(7, 27));
            points.Add(new Point(8, 26));
            points.Add(new Point(9, 24));
            points.Add(new Point(10, 22));
            points.Add(new Point(11, 21));
            points.Add(new Point(12, 20));
            points.Add(new Point(13, 19));
            points.Add(new Point(14, 17));
            points.Add(new Point(15, 16));
            points.Add(new Point(16, 15));
            points.Add(new Point(17, 14));
            points.Add(new Point(19, 13));
            points.Add(new Point(20, 12));
            points.Add(new Point(21, 11));
            points.Add(new Point(22, 10));
            points.Add(new Point(24, 9));
            points.Add(new Point(26, 8));
            points.Add(new Point(27, 7));
            points.Add(new Point(29, 6));
            points.Add(new Point(32, 5));
            points.Add(new Point(33, 4));
            points.Add(new Point(36, 3));
            points.Add(new Point(38, 2));
            points.Add(new Point(42, 1));
            points.Add(new Point(47, 0));

            // The points run clockwise around the window, top-left, top-right, bottom-right,
            // bottom-left, so consecutive corners join with straight edges and the outline never
            // crosses itself.
            points.Add(new Point(width - 47, 0));
            points.Add(new Point(width - 42, 1));
            points.Add(new Point(width - 38, 2));
            points.Add(new Point(width - 36, 3));
            points.Add(new Point(width - 33, 4));
            points.Add(new Point(width - 32, 5));
            points.Add(new Point(width - 29, 6));
            points.Add(new Point(width - 27, 7));
            points.Add(new Point(width - 26, 8));
            points.Add(new Point(width - 24, 9));
            points.Add(new Point(width - 22, 10));
            points.Add(new Point(width - 21, 11));
            points.Add(new Point(width - 20, 12));
            points.Add(new Point(width - 19, 13));
            points.Add(new Point(width - 17, 14));
            points.Add(new Point(width - 16, 15));
            points.Add(new Point(width - 15, 16));
            points.Add(new Point(width - 14, 17));
            points.Add(new Point(width - 13, 19));
            points.Add(new Point(width - 12, 20));
            points.Add(new Point(width - 11, 21));
            points.Add(new Point(width - 10, 22));
            points.Add(new Point(width - 9, 24));
            points.Add(new Point(width - 8, 26));
            points.Add(new Point(width - 7, 27));
            points.Add(new Point(width - 6, 29));
            points.Add(new Point(width - 5, 32));
            points.Add(new Point(width - 4, 33));
            points.Add(new Point(width - 3, 36));
            points.Add(new Point(width - 2, 38));
            points.Add(new Point(width - 1, 42));
            points.Add(new Point(width, 47));

            points.Add(new Point(width, heigh - 47));
            points.Add(new Point(width - 1, heigh - 42));
            points.Add(new Point(width - 2, heigh - 38));
            points.Add(new Point(width - 3, heigh - 36));
            points.Add(new Point(width - 4, heigh - 33));
            points.Add(new Point(width - 5, heigh - 32));
            points.Add(new Point(width - 6, heigh - 29));
            points.Add(new Point(width - 7, heigh - 27));
            points.Add(new Point(width - 8, heigh - 26));
            points.Add(new Point(width - 9, heigh - 24));
            points.Add(new Point(width - 10, heigh - 22));
            points.Add(new Point(width - 11, heigh - 21));
            points.Add(new Point(width - 12, heigh - 20));
            points.Add(new Point(width - 13, heigh - 19));
            points.Add(new Point(width - 14, heigh - 17));
            points.Add(new Point(width - 15, heigh - 16));
            points.Add(new Point(width - 16, heigh - 15));
            points.Add(new Point(width - 17, heigh - 14));
            points.Add(new Point(width - 19, heigh - 13));
            points.Add(new Point(width - 20, heigh - 12));
            points.Add(new Point(width - 21, heigh - 11));
            points.Add(new Point(width - 22, heigh - 10));
            points.Add(new Point(width - 24, heigh - 9));
            points.Add(new Point(width - 26, heigh - 8));
            points.Add(new Point(width - 27, heigh - 7));
            points.Add(new Point(width - 29, heigh - 6));
            points.Add(new Point(width - 32, heigh - 5));
            points.Add(new Point(width - 33, heigh - 4));
            points.Add(new Point(width - 36, heigh - 3));
            points.Add(new Point(width - 38, heigh - 2));
            points.Add(new Point(width - 42, heigh - 1));
            points.Add(new Point(width - 47, heigh));

            points.Add(new Point(47, heigh));
            points.Add(new Point(42, heigh - 1));
            points.Add(new Point(38, heigh - 2));
            points.Add(new Point(36, heigh - 3));
            points.Add(new Point(33, heigh - 4));
            points.Add(new Point(32, heigh - 5));
            points.Add(new Point(29, heigh - 6));
            points.Add(new Point(27, heigh - 7));
            points.Add(new Point(26, heigh - 8));
            points.Add(new Point(24, heigh - 9));
            points.Add(new Point(22, heigh - 10));
            points.Add(new Point(21, heigh - 11));
            points.Add(new Point(20, heigh - 12));
            points.Add(new Point(19, heigh - 13));
            points.Add(new Point(17, heigh - 14));
            points.Add(new Point(16, heigh - 15));
            points.Add(new Point(15, heigh - 16));
            points.Add(new Point(14, heigh - 17));
            points.Add(new Point(13, heigh - 19));
            points.Add(new Point(12, heigh - 20));
            points.Add(new Point(11, heigh - 21));
            points.Add(new Point(10, heigh - 22));
            points.Add(new Point(9, heigh - 24));
            points.Add(new Point(8, heigh - 26));
            points.Add(new Point(7, heigh - 27));
            points.Add(new Point(6, heigh - 29));
            points.Add(new Point(5, heigh - 32));
            points.Add(new Point(4, heigh - 33));
            points.Add(new Point(3, heigh - 36));
            points.Add(new Point(2, heigh - 38));
            points.Add(new Point(1, heigh - 42));
            points.Add(new Point(0, heigh - 47));

            Point[] poiArray = points.ToArray();

            System.Drawing.Drawing2D.GraphicsPath oPath = new System.Drawing.Drawing2D.GraphicsPath();
            oPath.AddPolygon(poiArray);
            // The Region is rebuilt on every paint from the current size; the path is disposed
            // once the Region has been created from it.
            this.Region = new System.Drawing.Region(oPath);
            oPath.Dispose();
            #endregion

        }



    }
}
