/*
 * Builds one SMS send request on a single screen. The left side fills the recipient box txtNumbers
 * from several sources: a cached copy of the user's address book (priAddressEntList), group ticks
 * in the tree, a search dialog, typed numbers and text-file imports. Filter and de-duplicate
 * buttons then rewrite that box in place. The right side edits the content and an optional
 * signature, and the preview is rebuilt on each change. Send turns both sides into an
 * SRSMS3_SendmessageEntity for the database layer. Dialogs return their result through
 * Param.DPageParameter, which is cleared after reading, and a scheduled time reaches Send through
 * btnDingSiSend.Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObdaTix.ManageSystem.Library.Data;
using ObdaTix.ManageSystem.Library.Common;
using ObdaTix.ORM;
using System.Drawing;

namespace ObdaTix.ManageSystem.ClientApplication.Pages.P1
{
    public partial class SMSAdd : UserControl
    {
        /// <summary>
        /// Address book rows of the current user, holding only Id, Groupid, Srname and Mobile.
        /// Loaded at construction and reloaded after an Excel import. Never null once
        /// InitAddressbookData has run.
        /// </summary>
        List<SRSMS3_AddressbookEntity> priAddressEntList = null;
        /// <summary>
        /// Selects how BindData applies priVal: 1 means priVal is raw number text, and any other
        /// value passes it to the tree as a selection.
        /// </summary>
        int priDtype = 0;
        string priVal = "";
        public SMSAdd()
        {
            InitializeComponent();
            //加载数据
            this.InitAddressbookData();
            InitCountrol();
        }

        /// <summary>
        /// The fields are set before InitializeComponent, but BindData runs last because it needs
        /// both the bound tree and the loaded cache.
        /// </summary>
        public SMSAdd(int idtype, string strVal)
        {
            this.priDtype = idtype;
            this.priVal = strVal;

            InitializeComponent();
            //加载数据
            this.InitAddressbookData();
            InitCountrol();

            BindData();
        }

        private void BindData()
        {
            // With priDtype 1 the text goes straight into the box. Otherwise the tree selection is
            // set first, and SetTextBoxNumbers then derives the numbers from it.
            if (this.priDtype == 1)
            {
                this.txtNumbers.Text = this.priVal;
            }
            else
            {
                this.srTreeeview1.SetValue(this.priVal);
                this.SetTextBoxNumbers();
            }
        }

        private void InitAddressbookData()
        {
            //从数据库加载所有客户数据到本地
            this.priAddressEntList = DataBase.Instance.tSRSMS3_Addressbook.Get_EntityCollection("Id,Groupid,Srname,Mobile", null, " Userid=[$Userid$] ", new ObdaTix.ORM.DataParameter("Userid", Param.UserId));
            // A null result becomes an empty list, so later FindAll calls and the "-1" path never
            // meet null.
            if (this.priAddressEntList == null) this.priAddressEntList = new List<SRSMS3_AddressbookEntity>();
        }

        private void InitCountrol()
        {
            //绑定文件夹
            OrderCollection<SRWordbookEntity.FiledType> order = new OrderCollection<SRWordbookEntity.FiledType>();
            // Groups are the wordbook rows of type 联系人分组 whose Pid is the user id, sorted by Id
            // ascending before being bound to the tree.
            order.Add(new Order<SRWordbookEntity.FiledType>(SRWordbookEntity.FiledType.Id, OrderType.Ascending));

            System.Collections.Generic.IList<SRWordbookEntity> lst = DataBase.Instance.tSRWordbook.Get_EntityCollection(order, " Dtype=[$Dtype$] and Pid=[$Pid$] ", new DataParameter("Dtype", "联系人分组"), new DataParameter("Pid", Param.UserId));
            this.srTreeeview1.DataSource = lst;
            this.srTreeeview1.DataBind();
        }

        /// <summary>
        /// 判断输入的手机号码是否符合要求
        /// </summary>
        /// <param name="strPhone">手机号</param>
        /// <returns></returns>
        public bool IsPhone(string strPhone)
        {
            // The number is 1, then one of 3, 5 or 8, then nine digits, and nothing more.
            return System.Text.RegularExpressions.Regex.IsMatch(strPhone, @"^1[358]\d{9}$");
        }

        /// <summary>
        /// 导入
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The cursor is turned into button-relative coordinates and moved 240 right and 72
            // down. The menu then opens above and to the left of that point.
            Point pt = (sender as PictureBox).PointToClient(Cursor.Position);
            pt.X += 240;
            pt.Y += 72;
            contextMenuStrip1.Show(sender as PictureBox, pt, ToolStripDropDownDirection.AboveLeft);
        }
        /// <summary>
        /// 格路
        /// </summary>
        private void btnGeLu_Click(object sender, EventArgs e)
        {
            //组号
            string strNumbers = this.txtNumbers.Text.Trim().Replace("\r\n", ",").Replace("\n", ",");
            if (string.IsNullOrEmpty(strNumbers)) return;
            // "\r\n" is replaced before "\n", so a Windows line break becomes one comma rather
            // than a comma plus a stray "\r".
            string[] strs = strNumbers.Split(',');
            strNumbers = "";
            foreach (string m in strs)
            {
                if (IsPhone(m)) strNumbers += m + ",";
            }
            // The trailing comma is dropped so the rewritten box has no blank last line.
            if (strNumbers.EndsWith(",")) strNumbers = strNumbers.TrimEnd(',');
            this.txtNumbers.Text = strNumbers.Replace(",", "\r\n");
        }
        /// <summary>
        /// 清空
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.txtNumbers.Text = "";
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The name is cleared so the dialog never offers the previous file, and the filter
            // limits it to .txt.
            saveFileDialog1.FileName = "";
            saveFileDialog1.Filter = "txt文件(*.txt)|*.txt";
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.WriteFileContent(this.saveFileDialog1.FileName, this.txtNumbers.Text);
            }
        }
        /// <summary>
        /// 写文件
        /// </summary>
        private void WriteFileContent(string strFileName, string strData)
        {
            try
            {
                // The existing file is deleted first because FileMode.CreateNew throws when the
                // file already exists.
                if (System.IO.File.Exists(strFileName)) System.IO.File.Delete(strFileName);
                using (System.IO.FileStream fs = new System.IO.FileStream(strFileName, System.IO.FileMode.CreateNew))
                using (System.IO.StreamWriter w = new System.IO.StreamWriter(fs))
                {
                    w.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                    // WriteLine adds one line break after the whole box text.
                    w.WriteLine(strData);
                    w.Flush();
                }
            }
            catch
            {
                // Any failure in delete, open or write surfaces as a single Exception with this
                // message; btnSave_Click does not catch it.
                throw new Exception("写文件失败");
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A plain substring match on Mobile. An empty key matches every cached entry.
            var lstQuery = this.priAddressEntList.FindAll(m => m.Mobile.Contains(this.txtQueryKey.Text));
            String strNumbers = "";
            FrmFrame form = new FrmFrame() { Width = 247, Height = 385 };
            form.SetControl("查询客户", new SMS.D.QueryNumbers(lstQuery) { Name = "u1", Dock = DockStyle.Fill });
            if (form.ShowDialog() == DialogResult.OK)
            {
                // On OK the dialog leaves comma-separated numbers here. The box is replaced, not
                // appended to, and the parameter is cleared so another dialog cannot read it
                // again.
                strNumbers = Param.DPageParameter;
                Param.DPageParameter = "";
                this.txtNumbers.Text = strNumbers.Replace(",", "\r\n");
            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The number must match IsPhone exactly, with no trimming, so a leading space is
            // rejected.
            if (string.IsNullOrEmpty(this.txtAddNumber.Text) || !IsPhone(this.txtAddNumber.Text))
            {
                MessageBox.Show("填写有效的手机号!");
                return;
            }
            // A line break is inserted only when the box already has text, which avoids a leading
            // blank line. Duplicates are not checked here.
            this.txtNumbers.Text += (string.IsNullOrEmpty(this.txtNumbers.Text) ? "" : "\r\n") + this.txtAddNumber.Text;
        }
        /// <summary>
        /// 去重
        /// </summary>
        private void btnQiChong_Click(object sender, EventArgs e)
        {
            //组号
            string strNumbers = this.txtNumbers.Text.Trim().Replace("\r\n", ",").Replace("\n", ",");
            if (string.IsNullOrEmpty(strNumbers)) return;
            string[] strs = strNumbers.Split(',');
            strNumbers = "";
            // Each later entry equal to an earlier one is blanked, so the first occurrence keeps
            // its place. The outer loop stops one short because the last entry has nothing after
            // it. Example: A,B,A,C,B becomes A,B,"",C,"".
            for (int i = 0; i < strs.Length - 1; i++)
            {
                string s = strs[i];
                for (int j = i + 1; j < strs.Length; j++)
                {
                    if (s == strs[j] && strs[j] != "")
                    {
                        strs[j] = "";
                    }
                }
            }
            // Both the blanked duplicates and any empty lines are dropped here, so A,B,"",C,""
            // ends as three lines A, B, C.
            foreach (string m in strs)
            {
                if (!string.IsNullOrEmpty(m))
                {
                    strNumbers += m + ",";
                }
            }
            if (strNumbers.EndsWith(",")) strNumbers = strNumbers.TrimEnd(',');
            this.txtNumbers.Text = strNumbers.Replace(",", "\r\n");
        }
        /// <summary>
        /// 短语模板
        /// </summary>
        private void btnTemplate_Click(object sender, EventArgs e)
        {
            FrmFrame form = new FrmFrame() { Width = 601, Height = 457 };
            form.SetControl("短语模板", new ClientApplication.D.Pages.DYKList() { Name = "u1", Dock = DockStyle.Fill });
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The template replaces the whole content, and TextChanged then rebuilds the
                // preview.
                this.txtContent.Text = Param.DPageParameter;
                Param.DPageParameter = "";
            }
        }
        /// <summary>
        /// 内容检测
        /// </summary>
        private void btnContentJC_Click(object sender, EventArgs e)
        {
            //干扰性字符
            var passa = DataBase.Instance.tSRSMS3_Passageway.Get_Entity(Convert.ToInt32(Param.Passageways.Split(',')[0]));
            // The channel is the first id in the comma list Param.Passageways. A missing channel
            // gives an empty list, which reports no illegal characters.
            string strIllegalCharacters = passa == null ? "" : passa.Illegalcharacters;

            string strResult = "";
            foreach (string s in strIllegalCharacters.Split('|'))
            {
                // Empty pieces, for example from "ab||cd", are skipped because Contains("") is
                // always true and would flag every text.
                if (string.IsNullOrEmpty(s)) continue;
                if (this.txtContent.Text.Contains(s))
                {
                    // Each hit is collected with a '|' separator. If the list is "ab|cd" and the
                    // text contains only cd, the message shows cd.
                    strResult += s + "|";
                }
            }
            if (string.IsNullOrEmpty(strResult)) MessageBox.Show("未检测到非法字符！");
            else MessageBox.Show("检测到非法字符“" + strResult.TrimEnd('|') + "”");
        }
        /// <summary>
        /// 定时发送
        /// </summary>
        private void btnDingSiSend_Click(object sender, EventArgs e)
        {
            FrmFrame form = new FrmFrame() { Width = 601, Height = 457 };
            form.SetControl("定时发送", new D.P1_Time() { Name = "u1", Dock = DockStyle.Fill });
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The chosen time is kept in the button Tag for Send to read. It is emptied
                // afterwards, so a later 发送 goes at once.
                this.btnDingSiSend.Tag = Param.DPageParameter;
                Send();
                this.btnDingSiSend.Tag = "";
            }
        }
        /// <summary>
        /// 浏览
        /// </summary>
        private void btnContentBrower_Click(object sender, EventArgs e)
        {
            SetBrower();
        }

        /// <summary>
        /// 发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Only this path asks for confirmation; a scheduled send calls Send directly after its
            // own dialog.
            if (MessageBox.Show("确定要发送短信吗？", "朗讯通", MessageBoxButtons.OKCancel) == DialogResult.OK) Send();
        }

        /// <summary>
        /// The checks run in order: channel, numbers, content. The first failure shows its message
        /// and returns before anything is built. Text of only whitespace counts as empty.
        /// </summary>
        private void Send()
        {
            //没有指定发送通道
            if (Convert.ToInt32(Param.Passageways.Split(',')[0]) <= 0)
            {
                MessageBox.Show(string.Format("未指定短信发送通道！"));
                return;
            }
            if (string.IsNullOrEmpty(this.txtNumbers.Text.Trim()))
            {
                MessageBox.Show(string.Format("号码不能为空！"));
                return;
            }
            if (string.IsNullOrEmpty(this.txtContent.Text.Trim()))
            {
                MessageBox.Show(string.Format("内容不能为空！"));
                return;
            }

            SRSMS3_SendmessageEntity m = new SRSMS3_SendmessageEntity();
            m.Adddate = DateTime.Now;
            int smsdbcount = 0;
            var passa = DataBase.Instance.tSRSMS3_Passageway.Get_Entity(Convert.ToInt32(Param.Passageways.Split(',')[0]));
            // Per-part size of the channel. It is 0 when the channel row is not found, which
            // forces a single part below.
            smsdbcount = passa == null ? 0 : passa.Smssinglecount;

            m.Content = this.txtContent.Text;
            if (!string.IsNullOrEmpty(this.txtQM.Text))
            {
                // The signature is wrapped in 【】 and counts toward the length used for the part
                // count.
                m.Content = m.Content + "【" + this.txtQM.Text + "】";
            }

            // One part if the channel gives no per-part size or the text with signature is at most
            // 70 characters. Otherwise the part count is the length of the text with signature
            // divided by the channel's per-part size, rounded up. Example: 150 characters at 67
            // per part gives 150/67 = 2 remainder 16, so 3 parts.
            if (smsdbcount <= 0 || m.Content.Length <= 70) m.Contentcount = 1;
            else m.Contentcount = m.Content.Length % smsdbcount == 0 ? m.Content.Length / smsdbcount : m.Content.Length / smsdbcount + 1;

            m.Dtype = "短信";
            // Blank lines are left out, so they are neither sent nor counted.
            m.Numbers = string.Join(",", this.txtNumbers.Text.Replace("\r\n", ",").Replace("\n", ",").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            // The count follows the cleaned list, so for "138…,,159…" Numbers holds two entries
            // and the count is 2.
            m.Numberscount = m.Numbers.Split(',').Length;
            m.Passagewayid = Convert.ToInt32(Param.Passageways.Split(',')[0]);
            m.Remark = "";
            m.Senddate = DateTime.Now;
            // An empty or null Tag means send now. Otherwise the Tag must hold a string
            // Convert.ToDateTime can parse, or Send throws here.
            if (this.btnDingSiSend.Tag == null || string.IsNullOrEmpty(this.btnDingSiSend.Tag.ToString()))
            {
                m.Sendtype = "立即发";
                m.Senddate = DateTime.Now;
            }
            else
            {
                m.Sendtype = "定时";
                m.Senddate = Convert.ToDateTime(this.btnDingSiSend.Tag.ToString());
            }
            m.State = "正在发";
            m.Userid = Param.UserId;
            try
            {
                // Any exception from the database call is shown as its message. The displayed
                // total is Contentcount times Numberscount, so 3 parts to 200 numbers shows 600.
                DataBase.Instance.tSRSMS3_Sendmessage.Send(m);
                MessageBox.Show(this, string.Format("发送成功！总共发送{0}条{1}。", m.Contentcount * m.Numberscount, "短信"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// 设置收件人
        /// </summary>
        private void SetTextBoxNumbers()
        {
            // Example: ids "2,5" give the pattern ",2,5,". It contains ",5," for group 5 but not
            // ",15,", so group 15 is not picked up by accident.
            string strIds = this.srTreeeview1.GetSelectedIds();
            // "-1" selects every cached entry. Otherwise an entry matches when its group id is one
            // of the comma-separated ids.
            var lstAddEntlist = strIds.Equals("-1") ? this.priAddressEntList : this.priAddressEntList.FindAll(m => ("," + strIds + ",").Contains("," + m.Groupid + ","));

            string strNumbers = "";
            if (lstAddEntlist != null)
            {
                foreach (var m in lstAddEntlist)
                {
                    strNumbers += m.Mobile + ",";
                }
            }
            if (strNumbers.EndsWith(",")) strNumbers = strNumbers.TrimEnd(',');
            // The box is replaced with the selection result, so numbers typed or imported before a
            // tree click are dropped.
            this.txtNumbers.Text = strNumbers.Replace(",", "\r\n");
        }

        private void txtContent_TextChanged(object sender, EventArgs e)
        {
            SetBrower();
        }

        //设置内容预览
        private void SetBrower()
        {
            // The preview always splits at a fixed 70 characters, regardless of the channel's
            // per-part size.
            int intConSaveMinLength = 70;//拆条长度
            string strContent = this.txtContent.Text + (string.IsNullOrEmpty(this.txtQM.Text) ? "" : "【") + this.txtQM.Text + (string.IsNullOrEmpty(this.txtQM.Text) ? "" : "】");
            this.richTextBox2.Text = "";
            // Ceiling of length over 70. Empty content gives 0 parts and only the header line.
            // Example: 150 characters give 2 remainder 10, so 3 parts.
            int iCnt = strContent.Length % intConSaveMinLength == 0 ? strContent.Length / intConSaveMinLength : strContent.Length / intConSaveMinLength + 1;//总条数
            this.richTextBox2.Text += string.Format("            (输入{0}字符，共{1}条)", strContent.Length, iCnt);

            for (int i = 0; i < iCnt; i++)
            {
                // The last part takes the rest through Substring(start), and earlier parts take
                // exactly 70, so no slice runs past the end. For 150 characters the parts cover
                // 0–69, 70–139 and 140–149.
                this.richTextBox2.Text += string.Format("\n\n第{0}条预览\n-----------------------\n{1}", i + 1, strContent.Length <= (i + 1) * intConSaveMinLength ? strContent.Substring(i * intConSaveMinLength) : strContent.Substring(i * intConSaveMinLength, intConSaveMinLength));
            }
        }

        private void txtQM_TextChanged(object sender, EventArgs e)
        {
            SetBrower();
        }

        private void txtNumbers_TextChanged(object sender, EventArgs e)
        {
            // Empty entries are not counted, so an empty box shows 0.
            this.txtNumbersCount.Text = string.Format("已选客户：" + this.txtNumbers.Text.Replace("\r\n", ",").Replace("\n", ",").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length);
        }

        private void srTreeeview1_SRClicked(object sender, EventArgs e)
        {
            this.SetTextBoxNumbers();
        }

        /// <summary>
        /// 只导入号码（导入到发送列表）
        /// </summary>
        private void 只导入号码导入到发送列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "文本文件(*.txt)|*.txt";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Type 1 selects the text-file parsing branch of GetMobileFormFilePath.
                string filemobile = GetMobileFormFilePath(this.openFileDialog1.FileName, 1);
                // A line break is added only when the box already has non-blank text, so imported
                // numbers start on a new line.
                this.txtNumbers.Text = (!this.txtNumbers.Text.Trim().Equals("")) ? this.txtNumbers.Text + "\r\n" : this.txtNumbers.Text;
                this.txtNumbers.Text += filemobile.Replace(",", "\r\n");
                if (this.txtNumbers.Text.StartsWith(","))
                {
                    this.txtNumbers.Text = this.txtNumbers.Text.Substring(1);
                }
            }
        }

        private string GetMobileFormFilePath(string strFileName, int itype)
        {
            string mobilenum = "";//创建变量赋值为空

            if (itype == 1)
            {
                try
                {
                    // FileShare.None makes the open fail while another process holds the file. Any
                    // read failure is rethrown below, and this handler does not catch it.
                    using (System.IO.FileStream fs = new System.IO.FileStream(strFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None))
                    using (System.IO.StreamReader w = new System.IO.StreamReader(fs))
                    {
                        mobilenum = w.ReadToEnd();
                    }
                    //以字符串的形式读取文件，自动前后多个替换一个有效的
                    if (!mobilenum.Equals("") && !mobilenum.StartsWith(","))
                    {
                        mobilenum = "," + mobilenum;
                    }
                }
                catch
                {
                    throw new Exception("读取文件失败");
                }

                //以文件为准
                mobilenum = mobilenum.Replace("\r\n", ",");//\r\n 表示换行
                // Line breaks, tabs and spaces all become commas. Example: ",138…\r\n159…\t186…"
                // becomes ",138…,159…,186…".
                mobilenum = mobilenum.Replace("\t", ",");//制表符
                mobilenum = mobilenum.Replace(" ", ",");//空格

                if (mobilenum.Trim().EndsWith(","))
                    mobilenum = mobilenum.Trim().Substring(0, mobilenum.Trim().Length - 1);
            }
            // Removes the comma added earlier, so the result starts with the first number.
            if (mobilenum.Trim().StartsWith(","))
                mobilenum = mobilenum.Trim().Substring(1);//去掉第一个空位

            if (mobilenum.Trim().EndsWith(","))
                mobilenum = mobilenum.Trim().Substring(0, mobilenum.Length - 1);

            return mobilenum;
        }

        /// <summary>
        /// Excel文件导入（导入到客户分组）
        /// </summary>
        private void excel文件导入导入到客户分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmFrame form = new FrmFrame() { Width = 780, Height = 560 };
            form.SetControl("导入资料到分组", new D.P1_Import() { Name = "u1", Dock = DockStyle.Fill });
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The cache is reloaded before SetTextBoxNumbers so entries just imported into
                // groups show up for the current tree selection.
                InitAddressbookData();
                SetTextBoxNumbers();
            }
        }

        private void btnAddBiaoQi_Click(object sender, EventArgs e)
        {
            FrmFrame form = new FrmFrame() { Width = 601, Height = 457 };
            form.SetControl("表情", new ClientApplication.D.Pages.BQList() { Name = "u1", Dock = DockStyle.Fill });
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Unlike the template button, the chosen item is appended to the existing content.
                this.txtContent.Text += Param.DPageParameter;
                Param.DPageParameter = "";
            }
        }

        private void txtContent_Enter(object sender, EventArgs e)
        {
            // The placeholder is part of the actual text. The first focus removes it and turns the
            // text black, and TextChanged then refreshes the preview without it.
            if (txtContent.Text.Contains("开始写短信... ..."))
            {
                txtContent.ForeColor = Color.Black;
                txtContent.Text = txtContent.Text.Replace("开始写短信... ...", "");
            }
        }

        /// <summary>
        /// Runs on Load, after the constructors. Each of the 13 picture buttons gets its own
        /// SRButton instance through AddHandler.
        /// </summary>
        private void SMSAdd_Load(object sender, EventArgs e)
        {
            new Code.SRButton().AddHandler(this.btnImport);
            new Code.SRButton().AddHandler(this.btnGeLu);
            new Code.SRButton().AddHandler(this.btnClear);
            new Code.SRButton().AddHandler(this.btnSave);
            new Code.SRButton().AddHandler(this.btnQiChong);
            new Code.SRButton().AddHandler(this.btnQuery);
            new Code.SRButton().AddHandler(this.btnAdd);

            new Code.SRButton().AddHandler(this.btnTemplate);
            new Code.SRButton().AddHandler(this.btnContentJC);
            new Code.SRButton().AddHandler(this.btnAddBiaoQi);

            new Code.SRButton().AddHandler(this.btnDingSiSend);
            new Code.SRButton().AddHandler(this.btnContentBrower);
            new Code.SRButton().AddHandler(this.btnSend);
        }
    }
}
