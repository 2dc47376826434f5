/*
 * Lets the user write one text message and send it to many recipients, taken either from their
 * contact groups or from a spreadsheet sheet. The mode lives in btn_title_customer.Tag, and both
 * the preview and Send branch on it. Contacts are loaded into dataGridView1 by BindDataGrid1,
 * filtered by the tree selection, the search text and the blacklist numbers in priHMDNumbers.
 * Spreadsheet rows come from GetExcelSheet into dataGridViewExcel_1. Dialogs hand their results
 * back through Param.DPageParameter, which is read and then cleared. Send checks the input, builds
 * a single SRSMS3_SendmessageEntity and passes it to tSRSMS3_Sendmessage.Send.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObdaTix.ManageSystem.ClientApplication.Code;
using Newtonsoft.Json;
using ObdaTix.ORM;
using ObdaTix.ManageSystem.Library.Client;
using ObdaTix.ManageSystem.ClientApplication.Pages.GXH.D;
using System.Data.OleDb;
using System.Diagnostics;
using ObdaTix.ManageSystem.ClientApplication.Pages.P1.D;


namespace ObdaTix.ManageSystem.ClientApplication.Pages.GXH
{
    public class GXHAdd : UserControl
    {
        /// <summary>
        /// Comma-separated blacklisted numbers to leave out of the contact grid. It starts empty,
        /// is filled from the blacklist dialog in btnAddBiaoQi_Click, and is turned into one bound
        /// parameter per number by AddInParameters.
        /// </summary>
        string priHMDNumbers = "";

        ///<summary>
        ///必需的设计器变量。
        ///</summary>
        private System.ComponentModel.IContainer components = null;

        public GXHAdd()
        {
            // InitializeComponent must run first, because it creates every control that the
            // following lines configure.
            InitializeComponent();
            // DropDownList limits the choice to the listed column names, which GetExcelValue then
            // uses as keys.
            cbxExcel_Mobile.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxExcel_Name.DropDownStyle = ComboBoxStyle.DropDownList;
            // Only the designer-defined columns are shown. Without this setting, every entity
            // property would appear as a column.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView2.AutoGenerateColumns = false;
            // Runs in the constructor, so the group tree and the tag list are filled once, for the
            // user in Param.UserId at build time.
            this.InitCountrol();
        }

        /// <summary>
        /// Loads the current user's contact groups in their set order, and the placeholder tags
        /// offered for insertion.
        /// </summary>
        private void InitCountrol()
        {

            //人员分组
            IList<SRWordbookEntity> coll_Dlx = DataBase.Instance.tSRWordbook.Get_EntityCollection(new OrderCollection<SRWordbookEntity.FiledType>() { new Order<SRWordbookEntity.FiledType>(SRWordbookEntity.FiledType.Ordernumber, OrderType.Ascending) }, " Dtype=[$Dtype$] and Pid=[$Pid$] ", new DataParameter("Dtype", "联系人分组"), new DataParameter("Pid", Param.UserId));
            // Binding the groups here is what later lets GetSelectedIds in BindDataGrid1 return
            // the chosen group ids.
            this.srTreeeview1.DataSource = coll_Dlx;
            this.srTreeeview1.DataBind();

            //标签
            List<SRListItem> di = new List<SRListItem>() {
               new SRListItem(){Text="==插入标签==",Value=""},
               new SRListItem(){Text="客户名称",Value="[$客户名称$]"},
               new SRListItem(){Text="手机号码",Value="[$手机号码$]"},
               new SRListItem(){Text="联系电话",Value="[$联系电话$]"},
               new SRListItem(){Text="电子邮箱",Value="[$电子邮箱$]"},
               new SRListItem(){Text="公司名称",Value="[$公司名称$]"},
               new SRListItem(){Text="联系地址",Value="[$联系地址$]"},
               new SRListItem(){Text="称呼",Value="[$称呼$]"}
            };
            // Each Value is a [$name$] token that the preview and Send replace per recipient. The
            // first entry's Value is empty, so choosing it appends nothing through
            // comboBox1_SelectedIndexChanged. DataSource is set last, so SelectedValue is already
            // the empty Value whenever the first item becomes selected.
            comboBox1.DisplayMember = "Text";
            comboBox1.ValueMember = "Value";
            comboBox1.DataSource = di;
        }
        /// <summary>
        /// Reloads the contact list, newest added first. With groups "3,5", search text "13" and
        /// priHMDNumbers "a,b", the filter becomes " id&gt;0 and Groupid in (3,5) and Mobile not in
        /// ([$HMD0$],[$HMD1$]) and (Srname like [$QueryKey$] or Mobile like [$QueryKey$]) ". The
        /// bound values are QueryKey="%13%", HMD0="a" and HMD1="b".
        /// </summary>
        void BindDataGrid1()
        {
            // Every bound value is collected here. AddInParameters adds to this list while the
            // filter string is being built. The arguments are evaluated left to right, so the
            // later ToArray already holds the HMD parameters.
            List<DataParameter> lstParm = new List<DataParameter>();
            // When the tree returns "-1", no group filter is added and every group is searched.
            string ids = this.srTreeeview1.GetSelectedIds();
            // The search key is wrapped in % and bound as a parameter, so it matches anywhere in
            // the name or the number.
            if (!string.IsNullOrEmpty(this.txtQueryKey.Text)) lstParm.Add(new DataParameter("QueryKey", "%" + this.txtQueryKey.Text + "%"));
            IList<SRSMS3_AddressbookEntity> coll_Dlx = DataBase.Instance.tSRSMS3_Addressbook.Get_EntityCollection(new OrderCollection<SRSMS3_AddressbookEntity.FiledType>() { new Order<SRSMS3_AddressbookEntity.FiledType>(SRSMS3_AddressbookEntity.FiledType.Adddate, OrderType.Descending) }
             , string.Format(" id>0  {0} ", (!ids.Equals("-1") ? " and Groupid in (" + ids + ") " : "")
             + (!string.IsNullOrEmpty(priHMDNumbers) ? " and Mobile not in (" + AddInParameters("HMD", priHMDNumbers, lstParm) + ") " : "")
             + (!string.IsNullOrEmpty(this.txtQueryKey.Text) ? " and (Srname like [$QueryKey$] or Mobile like [$QueryKey$]) " : ""))
             , lstParm.ToArray());
            // The preview, contact-mode Send and the blacklist check read this DataSource back as
            // IList<SRSMS3_AddressbookEntity>. Any other type here makes them see null.
            this.dataGridView1.DataSource = coll_Dlx;
        }
        void BindDataGrid2()
        {
            List<DataParameter> lstParm = new List<DataParameter>();
            string ids = this.srTreeeview1.GetSelectedIds();
            if (!string.IsNullOrEmpty(this.txtQueryKey.Text)) lstParm.Add(new DataParameter("QueryKey", "%" + this.txtQueryKey.Text + "%"));
            // Unlike BindDataGrid1, this skips the group filter only when the id string is empty,
            // not when it is "-1".
            IList<SRSMS3_AddressbookEntity> coll_Dlx = DataBase.Instance.tSRSMS3_Addressbook.Get_EntityCollection(new OrderCollection<SRSMS3_AddressbookEntity.FiledType>() { new Order<SRSMS3_AddressbookEntity.FiledType>(SRSMS3_AddressbookEntity.FiledType.Adddate, OrderType.Descending) }
             , string.Format(" id>0  {0} ", (!string.IsNullOrEmpty(ids) ? " and Groupid in (" + ids + ") " : "")
              + (!string.IsNullOrEmpty(priHMDNumbers) ? " and Mobile not in (" + AddInParameters("HMD", priHMDNumbers, lstParm) + ") " : "")
             + (!string.IsNullOrEmpty(this.txtQueryKey.Text) ? " and (Srname like [$QueryKey$] or Mobile like [$QueryKey$]) " : ""))
             , lstParm.ToArray());
            this.dataGridView1.DataSource = coll_Dlx;
        }

        /// <summary>
        /// Turns a comma-separated list into bound parameters for an IN clause and returns the
        /// placeholders. With prefix "HMD" and "a,b" it adds HMD0=a and HMD1=b and returns
        /// "[$HMD0$],[$HMD1$]". Each call on the same list needs its own prefix, or the parameter
        /// names repeat. An empty string still yields one parameter holding "".
        /// </summary>
        private string AddInParameters(string prefix, string values, List<DataParameter> lstParm)
        {
            // Items are neither trimmed nor filtered. "a,,b" binds an empty middle value, and "a,
            // b" binds " b" with its leading space.
            string[] items = values.Split(',');
            string[] names = new string[items.Length];
            for (int n = 0; n < items.Length; n++)
            {
                lstParm.Add(new DataParameter(prefix + n, items[n]));
                names[n] = "[$" + prefix + n + "$]";
            }
            return string.Join(",", names);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Shows the import page in a modal frame. The dialog result is not read here.
            FrmFrame ff = new FrmFrame() { Width = 780, Height = 560 };
            ff.SetControl("导入资料到分组", new P1_Import() { Name = "u1", Dock = DockStyle.Fill });
            ff.ShowDialog();
        }

        private void btnGeLu_Click(object sender, EventArgs e)
        {
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Uses the same query as a tree click, so the search text is combined with the current
            // group selection and the blacklist filter.
            this.BindDataGrid1();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
        }

        private void btnQiChong_Click(object sender, EventArgs e)
        {

        }

        private void btnTemplate_Click(object sender, EventArgs e)
        {
            FrmFrame ff = new FrmFrame() { Width = 601, Height = 457 };
            ff.SetControl("短语模板", new ClientApplication.D.Pages.DYKList() { Name = "u1", Dock = DockStyle.Fill });
            if (ff.ShowDialog() == DialogResult.OK)
            {
                // Param.DPageParameter is a shared slot that the dialog writes. It is cleared
                // after reading so the next dialog does not pick up a stale value.
                this.txtContent.Text = Param.DPageParameter;
                Param.DPageParameter = "";
            }
        }

        private void btnContentJC_Click(object sender, EventArgs e)
        {
            // Clears all the text, hint included. The text colour is left as it is.
            this.txtContent.Text = "";
        }

        private void btnDingSiSend_Click(object sender, EventArgs e)
        {
            FrmFrame ff = new FrmFrame() { Width = 601, Height = 457 };
            ff.SetControl("定时发送", new P1_Time() { Name = "u1", Dock = DockStyle.Fill });
            if (ff.ShowDialog() == DialogResult.OK)
            {
                // The chosen time is stored on the button's Tag, where Send reads it. Send then
                // runs right away and records the message as timed; the Tag is emptied afterwards,
                // so a later 发送 goes at once.
                this.btnDingSiSend.Tag = Param.DPageParameter;
                Send();
                this.btnDingSiSend.Tag = "";
            }
        }

        private void btnContentBrower_Click(object sender, EventArgs e)
        {
            IList<SRSMS3_AddressbookEntity> coll_Dlx = null;
            // Used only for the preview counts. Send sizes segments with the gateway's
            // Smssinglecount instead.
            int coll_count = 70;
            // The Tag is "0" from the designer and int 0 or 1 from the tab buttons. ToString gives
            // "0" either way for the contact tab.
            if (btn_title_customer.Tag.ToString().Equals("0"))
            {
                // In contact mode the preview changes the entities that are bound to
                // dataGridView1. After a preview their Remark, Groupid and Userid hold the preview
                // values until BindDataGrid1 reloads the list.
                coll_Dlx = this.dataGridView1.DataSource as IList<SRSMS3_AddressbookEntity>;
                if (coll_Dlx != null)
                {
                    foreach (SRSMS3_AddressbookEntity et in coll_Dlx)
                    {
                        // Placeholders are replaced per recipient. The signature is wrapped in 【】
                        // only when it is not empty, and the same wrapping is used in Send, so the
                        // preview length matches what is sent.
                        et.Remark = this.txtContent.Text
                   .Replace("[$客户名称$]", et.Srname)
                   .Replace("[$手机号码$]", et.Mobile)
                   .Replace("[$联系电话$]", et.Phones)
                   .Replace("[$电子邮箱$]", et.Email)
                   .Replace("[$公司名称$]", et.Companyname)
                   .Replace("[$联系地址$]", et.Companyaddress)
                   .Replace("[$称呼$]", et.Sex ? "先生" : "女士") + (string.IsNullOrEmpty(txtQM.Text) ? "" : "【") + txtQM.Text + (string.IsNullOrEmpty(txtQM.Text) ? "" : "】"); ;
                        et.Groupid = et.Remark.Length;
                        // Groupid is reused to hold the character count and Userid the segment
                        // count, because the preview grid binds those properties to its 字数 and 条数
                        // columns. The count rounds up by 70 characters, so 70 gives 1, 71 gives 2
                        // and 141 gives 3.
                        et.Userid = (et.Groupid % coll_count == 0 ? et.Groupid / coll_count : (et.Groupid / coll_count) + 1);
                    }
                }
            }
            else
            {
                // Rejects no selection, an empty item and the prompt item that
                // btnExcel_SelectedFile_Click puts first. The name check below works the same way.
                if (this.cbxExcel_Mobile.SelectedItem == null || string.IsNullOrEmpty(this.cbxExcel_Mobile.SelectedItem.ToString()) || this.cbxExcel_Mobile.SelectedItem.ToString().Equals("--请选择手机所对应的列--"))
                {
                    MessageBox.Show("请选择号码列！");
                    return;
                }
                if (this.cbxExcel_Name.SelectedItem == null || string.IsNullOrEmpty(this.cbxExcel_Name.SelectedItem.ToString()) || this.cbxExcel_Name.SelectedItem.ToString().Equals("--请选择姓名所对应的列--"))
                {
                    MessageBox.Show("请选择姓名列！");
                    return;
                }

                // Spreadsheet mode rebuilds recipients from the loaded table on every preview.
                // Rows with an empty mobile cell are built but not listed.
                coll_Dlx = new List<SRSMS3_AddressbookEntity>();
                // This is the table that btnExcel_SelectedFile_Click loaded from the chosen sheet.
                DataTable dt = dataGridViewExcel_1.DataSource as DataTable;
                foreach (DataRow dr in dt.Rows)
                {
                    // Mobile and name come from the columns picked in the two combo boxes. The
                    // other columns are read by fixed header name below.
                    SRSMS3_AddressbookEntity et = new SRSMS3_AddressbookEntity() { Mobile = GetExcelValue(dr, this.cbxExcel_Mobile.SelectedItem.ToString()), Srname = GetExcelValue(dr, this.cbxExcel_Name.SelectedItem.ToString()) };
                    // Optional columns are looked up by fixed header names. GetExcelValue returns
                    // "" when a header is absent, so a missing column leaves its placeholder
                    // empty.
                    et.Remark = this.txtContent.Text
                  .Replace("[$客户名称$]", et.Srname)
                  .Replace("[$手机号码$]", et.Mobile)
                  .Replace("[$联系电话$]", GetExcelValue(dr, "联系电话"))
                  .Replace("[$电子邮箱$]", et.Email)
                  .Replace("[$公司名称$]", GetExcelValue(dr, "公司名称"))
                  .Replace("[$联系地址$]", GetExcelValue(dr, "联系地址"))
                  .Replace("[$称呼$]", GetExcelValue(dr, "称呼")) + (string.IsNullOrEmpty(txtQM.Text) ? "" : "【") + txtQM.Text + (string.IsNullOrEmpty(txtQM.Text) ? "" : "】"); ;
                    et.Groupid = et.Remark.Length;
                    et.Userid = (et.Groupid % coll_count == 0 ? et.Groupid / coll_count : (et.Groupid / coll_count) + 1);
                    if (!string.IsNullOrEmpty(et.Mobile)) coll_Dlx.Add(et);
                }
            }
            this.dataGridView2.AutoGenerateColumns = false;
            // The preview columns are named differently from the properties they show. The column
            // named Title shows Mobile, Description shows Srname, Pid shows Groupid and
            // Ordernumber shows Userid.
            this.dataGridView2.DataSource = coll_Dlx;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Asks for confirmation before sending. Cancel sends nothing.
            if (MessageBox.Show("确定要发送短信吗？", "朗讯通", MessageBoxButtons.OKCancel) == DialogResult.OK) Send();
        }
        /// <summary>
        /// Builds one send record for all recipients. Numbers are comma-joined. In spreadsheet mode
        /// the personalised texts also travel in Remark as JSON.
        /// </summary>
        private void Send()
        {
            // Builds up as "m1,m2," and is trimmed once both branches are done.
            string numbers = "";
            SRSMS3_SendmessageEntity ett = new SRSMS3_SendmessageEntity();
            // Contact mode collects every Mobile, empty ones included, and sets no Remark. The
            // saved content is the typed text with its tokens still in place.
            if (btn_title_customer.Tag.ToString().Equals("0"))
            {
                IList<SRSMS3_AddressbookEntity> coll_Dlx = this.dataGridView1.DataSource as IList<SRSMS3_AddressbookEntity>;
                if (coll_Dlx != null)
                {
                    foreach (SRSMS3_AddressbookEntity et in coll_Dlx)
                    {
                        numbers += et.Mobile + ",";
                    }
                }
            }
            else
            {
                if (this.cbxExcel_Mobile.SelectedItem == null || string.IsNullOrEmpty(this.cbxExcel_Mobile.SelectedItem.ToString()) || this.cbxExcel_Mobile.SelectedItem.ToString().Equals("--请选择手机所对应的列--"))
                {
                    MessageBox.Show("请选择号码列！");
                    return;
                }
                if (this.cbxExcel_Name.SelectedItem == null || string.IsNullOrEmpty(this.cbxExcel_Name.SelectedItem.ToString()) || this.cbxExcel_Name.SelectedItem.ToString().Equals("--请选择姓名所对应的列--"))
                {
                    MessageBox.Show("请选择姓名列！");
                    return;
                }
                DataTable dt = dataGridViewExcel_1.DataSource as DataTable;

                // Holds only rows with a number. Each Remark is that row's personalised text with
                // the signature.
                IList<SRSMS3_AddressbookEntity> excels = new List<SRSMS3_AddressbookEntity>();
                foreach (DataRow dr in dt.Rows)
                {
                    SRSMS3_AddressbookEntity et = new SRSMS3_AddressbookEntity() { Mobile = GetExcelValue(dr, this.cbxExcel_Mobile.SelectedItem.ToString()), Srname = GetExcelValue(dr, this.cbxExcel_Name.SelectedItem.ToString()) };
                    et.Remark = this.txtContent.Text
                     .Replace("[$客户名称$]", et.Srname)
                     .Replace("[$手机号码$]", et.Mobile)
                     .Replace("[$联系电话$]", GetExcelValue(dr, "联系电话"))
                     .Replace("[$电子邮箱$]", et.Email)
                     .Replace("[$公司名称$]", GetExcelValue(dr, "公司名称"))
                     .Replace("[$联系地址$]", GetExcelValue(dr, "联系地址"))
                     .Replace("[$称呼$]", GetExcelValue(dr, "称呼")) + (string.IsNullOrEmpty(txtQM.Text) ? "" : "【") + txtQM.Text + (string.IsNullOrEmpty(txtQM.Text) ? "" : "】"); ;
                    if (!string.IsNullOrEmpty(et.Mobile)) excels.Add(et);
                    if (!string.IsNullOrEmpty(et.Mobile)) numbers += et.Mobile + ",";
                }

                // Remark carries the serialized list of recipients and their personalised texts,
                // not a plain note.
                ett.Remark = JsonConvert.SerializeObject(excels);
            }
            // Removes the trailing comma left by the loop, so "a,b," becomes "a,b".
            numbers = numbers.TrimEnd(',');
            // The first entry of Param.Passageways is the gateway id. A value of zero or less
            // means no gateway is set. A non-numeric entry throws here.
            if (Convert.ToInt32(Param.Passageways.Split(',')[0]) <= 0)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("未指定短信发送通道！"));
                return;
            }


            // This check comes after the gateway check, so a user with no gateway sees that
            // message even if no numbers were chosen.
            if (string.IsNullOrEmpty(numbers.Trim()))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("号码不能为空！"));
                return;
            }
            if (string.IsNullOrEmpty(txtContent.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("内容不能为空！"));
                return;
            }

            ett.Adddate = DateTime.Now;
            int smsSingleCount = 0;
            // Loads the gateway by the same first id that was checked above. A null result makes
            // smsSingleCount 0, which forces one segment.
            SRSMS3_PassagewayEntity pt = DataBase.Instance.tSRSMS3_Passageway.Get_Entity(Convert.ToInt32((Param.Passageways.Split(',')[0])));
            smsSingleCount = pt == null ? 0 : pt.Smssinglecount;
            // The signature gets the same 【】 wrapping as in the preview, so the length used for
            // counting matches the preview texts.
            ett.Content = txtContent.Text;
            if (!string.IsNullOrEmpty(txtQM.Text))
            {
                ett.Content += "【" + txtQM.Text + "】";
            }
            // The gateway is billed as one segment when it gives no per-segment size or the signed
            // text fits in 70 characters. Otherwise the count is the signed text length divided
            // by Smssinglecount, rounded up, so 140 characters at 67 per segment gives 3.
            if (smsSingleCount <= 0 || ett.Content.Length <= 70)
                ett.Contentcount = 1;
            else
                ett.Contentcount = (ett.Content.Length % smsSingleCount == 0
                    ? ett.Content.Length / smsSingleCount : (ett.Content.Length / smsSingleCount) + 1);//字数计算
            ett.Dtype = "短信";
            // In contact mode a list like ",a," is trimmed only at the end to ",a", and
            // Numberscount then gives 2.
            ett.Numbers = numbers;
            // This is the number of comma-separated entries, so "a,b,c" gives 3.
            ett.Numberscount = ett.Numbers.Split(',').Length;
            ett.Passagewayid = Convert.ToInt32(Param.Passageways.Split(',')[0]);
            ett.Senddate = DateTime.Now;
            // A non-empty Tag holds the time picked in the scheduling dialog and makes this a
            // timed send. Otherwise the message goes immediately.
            if (this.btnDingSiSend.Tag == null || string.IsNullOrEmpty(this.btnDingSiSend.Tag.ToString()))
            {
                ett.Sendtype = "立即发";
                ett.Senddate = DateTime.Now;
            }
            else
            {
                ett.Sendtype = "定时";
                // The Tag string is parsed with Convert.ToDateTime. A value it cannot parse throws
                // here, before the try block.
                ett.Senddate = Convert.ToDateTime(this.btnDingSiSend.Tag.ToString());
            }
            // Every new record starts in this fixed state, for both immediate and timed sends.
            ett.State = "正在发";

            ett.Userid = Param.UserId;
            try
            {
                // Any exception from the save is shown as its message only. The content, numbers
                // and Tag are left unchanged.
                DataBase.Instance.tSRSMS3_Sendmessage.Send(ett);
                // Total reported is segments times recipients, so 2 segments to 50 numbers reports
                // 100.
                System.Windows.Forms.MessageBox.Show(this, string.Format("发送成功！总共发送{0}条{1}。", ett.Contentcount * ett.Numberscount, "短信"));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Returns "" instead of throwing when the column is missing or cannot be read.
        /// </summary>
        private string GetExcelValue(DataRow row, string strColname)
        {
            string return_value = "";
            try
            {
                // An unknown column makes the DataRow indexer throw, and that is caught below. A
                // DBNull cell gives "" through ToString.
                return_value = row[strColname].ToString();
            }
            catch (Exception)
            {

            }
            return return_value;
        }
        private void btn_title_customer_Click(object sender, EventArgs e)
        {
            // Tag 0 marks contact-group mode and 1 marks spreadsheet mode. The preview and Send
            // both branch on it.
            this.btn_title_customer.Tag = 0;
            // The image pair swaps to mark which tab is active. The panel visibility below shows
            // the matching input area.
            this.btn_title_customer.Image = ObdaTix.ManageSystem.ClientApplication.Properties.Resources.GXH_1;
            this.btn_title_Excel.Image = ObdaTix.ManageSystem.ClientApplication.Properties.Resources.GXH_2;
            pnl_Customer.Visible = true;
            pnl_Excel.Visible = false;
        }
        private void btn_title_Excel_Click(object sender, EventArgs e)
        {
            this.btn_title_customer.Tag = 1;
            this.btn_title_customer.Image = ObdaTix.ManageSystem.ClientApplication.Properties.Resources.GXH_1_1;
            this.btn_title_Excel.Image = ObdaTix.ManageSystem.ClientApplication.Properties.Resources.GXH_2_1;
            pnl_Customer.Visible = false;
            pnl_Excel.Visible = true;
        }

        private void btnExcel_SelectedFile_Click(object sender, EventArgs e)
        {
            // Clearing FileName keeps the designer default "openFileDialog1" from showing in the
            // dialog.
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.Filter = "Excel文件2003(*.xls)|*.xls|Excel文件2007(*.xlsx)|*.xlsx";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtExcel_File.Text = this.openFileDialog1.FileName;
                string sheetName = "";
                FrmFrame f = new FrmFrame() { Width = 342, Height = 170 };
                f.SetControl("Excel分页选择", new SelectSheet(this.txtExcel_File.Text) { Name = "u1", Dock = DockStyle.Fill });
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The chosen sheet name arrives through the shared parameter slot and is
                    // cleared at once.
                    sheetName = Param.DPageParameter;
                    Param.DPageParameter = "";
                    //1.将excel中的数据导出到DataTable中
                    DataTable dt = this.GetExcelSheet(this.txtExcel_File.Text, sheetName);
                    // Binding happens before the column pickers are refilled, so the grid shows
                    // the new sheet even if no columns are listed.
                    this.dataGridViewExcel_1.DataSource = dt;
                    if (dt != null)
                    {
                        // Both column pickers are refilled from the new sheet's headers. The first
                        // item is a prompt text that the send and preview checks reject.
                        this.cbxExcel_Mobile.Items.Clear();
                        this.cbxExcel_Mobile.Items.Add("--请选择手机所对应的列--");
                        this.cbxExcel_Name.Items.Clear();
                        this.cbxExcel_Name.Items.Add("--请选择姓名所对应的列--");
                        // Every header is offered in both pickers, so one column can be chosen for
                        // both mobile and name.
                        foreach (DataColumn dc in dt.Columns)
                        {
                            this.cbxExcel_Mobile.Items.Add(dc.ColumnName);
                            this.cbxExcel_Name.Items.Add(dc.ColumnName);
                        }
                    }
                    // Shows the sheet grid in place of the placeholder picture.
                    dataGridViewExcel_1.Visible = true;
                    pictureBox2.Visible = false;
                }
            }
        }

        /// <summary>
        /// Reads one whole sheet into a DataTable. A "report.XLSX" path ends in "xlsx" after
        /// lowercasing and uses ACE. A "report.xls" path ends in ".xls" and uses Jet.
        /// </summary>
        private DataTable GetExcelSheet(string strFileName, string strSheetName)
        {
            String strConn = "";
            DataTable dt = new DataTable();
            // The provider is chosen from the last four characters, in any case. An "xlsx" ending
            // uses ACE. Every other file uses Jet.
            if (strFileName.Substring(strFileName.Length - 4).ToLower() == "xlsx")
            {
                strConn = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + strFileName + @";Extended Properties=Excel 12.0;";
            }
            else
            {
                strConn = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strFileName + @";Extended Properties=Excel 8.0;";
            }

            try
            {
                // OLE DB addresses a worksheet as [Name$], so the sheet name from the picker gets
                // a trailing $.
                String strExcel = "select * from [" + strSheetName + "$]";

                // The connection is not opened here. OleDbDataAdapter.Fill opens a closed
                // connection itself and closes it again afterwards.
                OleDbCommand myCommand = new OleDbCommand(strExcel, new OleDbConnection(strConn));
                OleDbDataAdapter myData = new OleDbDataAdapter(myCommand);
                DataSet ds = new DataSet();
                myData.Fill(ds);
                // The single select fills one table. No HDR option is set, so the provider takes
                // the first sheet row as the column names that the pickers list.
                dt = ds.Tables[0];
                return dt;
            }
            catch (Exception)
            {
                // The provider's exception is replaced by a generic message, and its details are
                // not kept.
                throw new Exception("读取文件失败");
            }

        }

        private void btnExcel_DownloadTemplate_Click(object sender, EventArgs e)
        {
            // The template address is built from the IP app setting. A missing key throws here.
            var appconfig = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            string ip = appconfig.AppSettings.Settings["IP"].Value;
            // The template address always uses this fixed path under the host from the setting,
            // over plain http.
            string itemurl = "http://" + ip + "/Upfiles/Excel/Template/demo.xls";
            // Opens the address in iexplore.exe, maximised, and does not wait for it.
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo()
            {
                Verb = "open",
                FileName = "iexplore.exe",
                Arguments = itemurl,
                WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized
            };
            Process.Start(startInfo);
        }

        /// <summary>
        /// Checks the listed contacts against the user's blacklist entries, whose Title holds the
        /// number. Confirmed numbers become priHMDNumbers, and the grid is reloaded without them.
        /// </summary>
        private void btnAddBiaoQi_Click(object sender, EventArgs e)
        {
            // Checks only the contacts now listed in dataGridView1 and skips those without a
            // mobile number.
            IList<SRSMS3_AddressbookEntity> coll_Dlx = this.dataGridView1.DataSource as IList<SRSMS3_AddressbookEntity>;
            string numbers = "";
            if (coll_Dlx != null)
            {
                foreach (SRSMS3_AddressbookEntity et in coll_Dlx)
                {
                    if (!string.IsNullOrEmpty(et.Mobile)) numbers += et.Mobile + ",";
                }
            }
            if (numbers.EndsWith(",")) numbers = numbers.TrimEnd(',');
            // An empty list shows the same message as a check that finds no blacklist entries.
            if (string.IsNullOrEmpty(numbers))
            {
                MessageBox.Show("未检测到黑名单！");
                return;
            }

            List<DataParameter> lstParm = new List<DataParameter>();
            lstParm.Add(new DataParameter("Dtype", "黑名单"));
            lstParm.Add(new DataParameter("Pid", Param.UserId));
            // Dtype and Pid are bound first, then Number0, Number1 and so on. For "a,b" the filter
            // ends with " and Title in ([$Number0$],[$Number1$]) ".
            IList<SRWordbookEntity> coll_HMD = DataBase.Instance.tSRWordbook.Get_EntityCollection(null, string.Format(" Dtype=[$Dtype$] and Pid=[$Pid$]  {0} ", " and  Title in (" + AddInParameters("Number", numbers, lstParm) + ") "), lstParm.ToArray());
            // A null result is treated as no match.
            if (coll_HMD == null)
            {
                MessageBox.Show("未检测到黑名单！");
                return;
            }
            string hmdNumbers = "";
            // Only non-empty Title values are kept. An empty result still opens the dialog, with
            // an empty list.
            foreach (SRWordbookEntity et in coll_HMD)
            {
                if (!string.IsNullOrEmpty(et.Title)) hmdNumbers += et.Title + ",";
            }
            if (hmdNumbers.EndsWith(",")) hmdNumbers = hmdNumbers.TrimEnd(',');

            //显示黑名单
            FrmFrame ff = new FrmFrame() { Width = 303, Height = 310 };
            ff.SetControl("黑名单", new HMDAdd(hmdNumbers) { Name = "u1", Dock = DockStyle.Fill });
            if (ff.ShowDialog() == DialogResult.OK)
            {
                // The dialog returns the numbers to exclude. Rebinding applies them through the
                // NOT IN filter.
                priHMDNumbers = Param.DPageParameter;
                Param.DPageParameter = "";
                // The returned list replaces the earlier priHMDNumbers instead of adding to it. An
                // empty return removes the NOT IN filter.
                BindDataGrid1();
            }
        }

        private void srTreeeview1_SRClicked(object sender, EventArgs e)
        {
            // A tree click reloads the contacts with the current search text and blacklist as
            // well.
            this.BindDataGrid1();
        }

        private void txtContent_Enter(object sender, EventArgs e)
        {
            // Removes the grey hint text on first focus and switches to normal text colour. Typed
            // text that contains the hint is stripped as well.
            if (this.txtContent.Text.Contains("开始写短信... ..."))
            {
                this.txtContent.ForeColor = System.Drawing.Color.Black;
                this.txtContent.Text = this.txtContent.Text.Replace("开始写短信... ...", "");
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Appends the chosen token at the end of the text, not at the caret.
            this.txtContent.Text += this.comboBox1.SelectedValue;
        }
        /// <summary>
        /// Gives each picture box button the shared SRButton behaviour once the control has loaded.
        /// </summary>
        private void GXHAdd_Load(object sender, EventArgs e)
        {
            // Each button gets its own SRButton instance.
            new SRButton().AddHandler(this.btnQuery);
            new SRButton().AddHandler(this.btnExcel_SelectedFile);
            new SRButton().AddHandler(this.btnExcel_DownloadTemplate);
            new SRButton().AddHandler(this.btnTemplate);
            new SRButton().AddHandler(this.btnContentJC);
            new SRButton().AddHandler(this.btnAddBiaoQi);
            new SRButton().AddHandler(this.btnDingSiSend);
            new SRButton().AddHandler(this.btnContentBrower);
            new SRButton().AddHandler(this.btnSend);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires their event handlers. It sets
        /// btn_title_customer.Tag to "0", so the control opens in contact mode. btnImport is
        /// created inline and added to panel1.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.内容预览 = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.RichTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtQM = new System.Windows.Forms.TextBox();
            this.srPanel3 = new ObdaTix.ManageSystem.ClientLibrary.Controls.SRPanel();
            this.srPanel2 = new ObdaTix.ManageSystem.ClientLibrary.Controls.SRPanel();
            this.srPanel1 = new ObdaTix.ManageSystem.ClientLibrary.Controls.SRPanel();
            this.srLabel2 = new ObdaTix.ManageSystem.ClientLibrary.Controls.SRLabel();
            this.srLabel3 = new ObdaTix.ManageSystem.ClientLibrary.Controls.SRLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Srname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.PictureBox();
            this.txtQueryKey = new System.Windows.Forms.TextBox();
            this.pnl_Customer = new System.Windows.Forms.Panel();
            this.srTreeeview1 = new ObdaTix.ManageSystem.ClientLibrary.Controls.SRTreeeview();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnl_Excel = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbxExcel_Name = new System.Windows.Forms.ComboBox();
            this.cbxExcel_Mobile = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dataGridViewExcel_1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnExcel_DownloadTemplate = new System.Windows.Forms.PictureBox();
            this.btnExcel_SelectedFile = new System.Windows.Forms.PictureBox();
            this.txtExcel_File = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ordernumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_title_Excel = new System.Windows.Forms.PictureBox();
            this.btn_title_customer = new System.Windows.Forms.PictureBox();
            this.btnSend = new System.Windows.Forms.PictureBox();
            this.btnContentBrower = new System.Windows.Forms.PictureBox();
            this.btnDingSiSend = new System.Windows.Forms.PictureBox();
            this.btnAddBiaoQi = new System.Windows.Forms.PictureBox();
            this.btnContentJC = new System.Windows.Forms.PictureBox();
            this.btnTemplate = new System.Windows.Forms.PictureBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).BeginInit();
            this.pnl_Customer.SuspendLayout();
            this.pnl_Excel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExcel_1)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcel_DownloadTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcel_SelectedFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_title_Excel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_title_customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContentBrower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDingSiSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddBiaoQi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContentJC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(479, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "短信内容(最多300字)";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(460, 56);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(570, 1);
            this.panel3.TabIndex = 14;
            // 
            // 内容预览
            // 
            this.内容预览.AutoSize = true;
            this.内容预览.BackColor = System.Drawing.Color.White;
            this.内容预览.Location = new System.Drawing.Point(473, 289);
            this.内容预览.Name = "内容预览";
            this.内容预览.Size = new System.Drawing.Size(53, 12);
            this.内容预览.TabIndex = 15;
            this.内容预览.Text = "内容预览";
            // 
            // txtContent
            // 
            this.txtContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContent.ForeColor = System.Drawing.Color.DarkGray;
            this.txtContent.Location = new System.Drawing.Point(467, 60);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(554, 175);
            this.txtContent.TabIndex = 20;
            this.txtContent.Text = "开始写短信... ...";
            this.txtContent.Enter += new System.EventHandler(this.txtContent_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(854, 243);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 21;
            this.label5.Text = "签名：";
            // 
            // txtQM
            // 
            this.txtQM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQM.Location = new System.Drawing.Point(889, 238);
            this.txtQM.Name = "txtQM";
            this.txtQM.Size = new System.Drawing.Size(122, 21);
            this.txtQM.TabIndex = 22;
            // 
            // srPanel3
            // 
            this.srPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.srPanel3.BackColor = System.Drawing.Color.White;
            this.srPanel3.Location = new System.Drawing.Point(459, 307);
            this.srPanel3.Name = "srPanel3";
            this.srPanel3.Size = new System.Drawing.Size(570, 274);
            this.srPanel3.TabIndex = 16;
            // 
            // srPanel2
            // 
            this.srPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.srPanel2.BackColor = System.Drawing.Color.White;
            this.srPanel2.Location = new System.Drawing.Point(460, 23);
            this.srPanel2.Name = "srPanel2";
            this.srPanel2.Size = new System.Drawing.Size(570, 238);
            this.srPanel2.TabIndex = 10;
            // 
            // srPanel1
            // 
            this.srPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.srPanel1.BackColor = System.Drawing.Color.White;
            this.srPanel1.Location = new System.Drawing.Point(11, 23);
            this.srPanel1.Name = "srPanel1";
            this.srPanel1.Size = new System.Drawing.Size(442, 560);
            this.srPanel1.TabIndex = 1;
            // 
            // srLabel2
            // 
            this.srLabel2.Location = new System.Drawing.Point(453, 285);
            this.srLabel2.Name = "srLabel2";
            this.srLabel2.Size = new System.Drawing.Size(96, 19);
            this.srLabel2.TabIndex = 27;
            // 
            // srLabel3
            // 
            this.srLabel3.Location = new System.Drawing.Point(457, 3);
            this.srLabel3.Name = "srLabel3";
            this.srLabel3.Size = new System.Drawing.Size(147, 19);
            this.srLabel3.TabIndex = 28;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(28, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 12);
            this.label4.TabIndex = 29;
            this.label4.Text = "客户分组（选择分组后双击）";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(268, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 30;
            this.label6.Text = "已选择的客户信息";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Srname,
            this.Mobile});
            this.dataGridView1.Location = new System.Drawing.Point(216, 67);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(224, 471);
            this.dataGridView1.TabIndex = 32;
            // 
            // Srname
            // 
            this.Srname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Srname.DataPropertyName = "Srname";
            this.Srname.HeaderText = "姓名";
            this.Srname.Name = "Srname";
            this.Srname.ReadOnly = true;
            // 
            // Mobile
            // 
            this.Mobile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Mobile.DataPropertyName = "Mobile";
            this.Mobile.HeaderText = "号码";
            this.Mobile.Name = "Mobile";
            this.Mobile.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(151)))), ((int)(((byte)(209)))));
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.txtQueryKey);
            this.panel1.Location = new System.Drawing.Point(1, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(442, 32);
            this.panel1.TabIndex = 7;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.GXH_3;
            this.pictureBox1.Location = new System.Drawing.Point(317, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(7, 29);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(367, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "号码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(251, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "姓名";
            // 
            // btnQuery
            // 
            this.btnQuery.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.s39_p1_Add_Query;
            this.btnQuery.Location = new System.Drawing.Point(182, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(26, 26);
            this.btnQuery.TabIndex = 1;
            this.btnQuery.TabStop = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnImport
            // 
            this.btnImport = new System.Windows.Forms.PictureBox() { Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.s39_p1_Add_Input, Location = new System.Drawing.Point(212, 3), Name = "btnImport", Size = new System.Drawing.Size(26, 26), TabStop = false };
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.panel1.Controls.Add(this.btnImport);
            // 
            // txtQueryKey
            // 
            this.txtQueryKey.Location = new System.Drawing.Point(8, 5);
            this.txtQueryKey.Name = "txtQueryKey";
            this.txtQueryKey.Size = new System.Drawing.Size(170, 21);
            this.txtQueryKey.TabIndex = 0;
            // 
            // pnl_Customer
            // 
            this.pnl_Customer.BackColor = System.Drawing.Color.White;
            this.pnl_Customer.Controls.Add(this.srTreeeview1);
            this.pnl_Customer.Controls.Add(this.panel2);
            this.pnl_Customer.Controls.Add(this.label4);
            this.pnl_Customer.Controls.Add(this.panel1);
            this.pnl_Customer.Controls.Add(this.label6);
            this.pnl_Customer.Controls.Add(this.dataGridView1);
            this.pnl_Customer.Location = new System.Drawing.Point(14, 32);
            this.pnl_Customer.Name = "pnl_Customer";
            this.pnl_Customer.Size = new System.Drawing.Size(439, 541);
            this.pnl_Customer.TabIndex = 33;
            // 
            // srTreeeview1
            // 
            this.srTreeeview1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.srTreeeview1.DataSource = null;
            this.srTreeeview1.Location = new System.Drawing.Point(6, 68);
            this.srTreeeview1.Name = "srTreeeview1";
            this.srTreeeview1.Size = new System.Drawing.Size(202, 469);
            this.srTreeeview1.TabIndex = 33;
            this.srTreeeview1.SRClicked += new ObdaTix.ManageSystem.ClientLibrary.Controls.SRTreeeview.SRClickHandle(this.srTreeeview1_SRClicked);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackgroundImage = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.s39_p1_Add_xVline;
            this.panel2.Location = new System.Drawing.Point(213, -9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(3, 540);
            this.panel2.TabIndex = 8;
            // 
            // pnl_Excel
            // 
            this.pnl_Excel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnl_Excel.BackColor = System.Drawing.Color.White;
            this.pnl_Excel.Controls.Add(this.pictureBox2);
            this.pnl_Excel.Controls.Add(this.label12);
            this.pnl_Excel.Controls.Add(this.cbxExcel_Name);
            this.pnl_Excel.Controls.Add(this.cbxExcel_Mobile);
            this.pnl_Excel.Controls.Add(this.label11);
            this.pnl_Excel.Controls.Add(this.label10);
            this.pnl_Excel.Controls.Add(this.label9);
            this.pnl_Excel.Controls.Add(this.panel6);
            this.pnl_Excel.Controls.Add(this.dataGridViewExcel_1);
            this.pnl_Excel.Controls.Add(this.label1);
            this.pnl_Excel.Controls.Add(this.panel5);
            this.pnl_Excel.Location = new System.Drawing.Point(17, 29);
            this.pnl_Excel.Name = "pnl_Excel";
            this.pnl_Excel.Size = new System.Drawing.Size(436, 528);
            this.pnl_Excel.TabIndex = 33;
            this.pnl_Excel.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.GXH_8;
            this.pictureBox2.Location = new System.Drawing.Point(6, 71);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(423, 315);
            this.pictureBox2.TabIndex = 42;
            this.pictureBox2.TabStop = false;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(84, 454);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(263, 30);
            this.label12.TabIndex = 41;
            this.label12.Text = "注：手机对应的数据列中必须有一个正确的手机号码，";
            // 
            // cbxExcel_Name
            // 
            this.cbxExcel_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxExcel_Name.FormattingEnabled = true;
            this.cbxExcel_Name.Location = new System.Drawing.Point(84, 488);
            this.cbxExcel_Name.Name = "cbxExcel_Name";
            this.cbxExcel_Name.Size = new System.Drawing.Size(179, 20);
            this.cbxExcel_Name.TabIndex = 40;
            // 
            // cbxExcel_Mobile
            // 
            this.cbxExcel_Mobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxExcel_Mobile.FormattingEnabled = true;
            this.cbxExcel_Mobile.Location = new System.Drawing.Point(84, 427);
            this.cbxExcel_Mobile.Name = "cbxExcel_Mobile";
            this.cbxExcel_Mobile.Size = new System.Drawing.Size(179, 20);
            this.cbxExcel_Mobile.TabIndex = 39;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(10, 495);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 38;
            this.label11.Text = "姓名对应：";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(10, 427);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 37;
            this.label10.Text = "手机对应：";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(10, 399);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 12);
            this.label9.TabIndex = 36;
            this.label9.Text = "列名对应";
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(1, 388);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(434, 1);
            this.panel6.TabIndex = 35;
            // 
            // dataGridViewExcel_1
            // 
            this.dataGridViewExcel_1.AllowUserToAddRows = false;
            this.dataGridViewExcel_1.AllowUserToDeleteRows = false;
            this.dataGridViewExcel_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewExcel_1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewExcel_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewExcel_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExcel_1.Location = new System.Drawing.Point(4, 72);
            this.dataGridViewExcel_1.Name = "dataGridViewExcel_1";
            this.dataGridViewExcel_1.ReadOnly = true;
            this.dataGridViewExcel_1.RowTemplate.Height = 23;
            this.dataGridViewExcel_1.Size = new System.Drawing.Size(425, 310);
            this.dataGridViewExcel_1.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(10, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 33;
            this.label1.Text = "选择EXCEL文件";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(151)))), ((int)(((byte)(209)))));
            this.panel5.Controls.Add(this.btnExcel_DownloadTemplate);
            this.panel5.Controls.Add(this.btnExcel_SelectedFile);
            this.panel5.Controls.Add(this.txtExcel_File);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Location = new System.Drawing.Point(0, 33);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(442, 32);
            this.panel5.TabIndex = 12;
            // 
            // btnExcel_DownloadTemplate
            // 
            this.btnExcel_DownloadTemplate.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.GXH_7;
            this.btnExcel_DownloadTemplate.Location = new System.Drawing.Point(359, 3);
            this.btnExcel_DownloadTemplate.Name = "btnExcel_DownloadTemplate";
            this.btnExcel_DownloadTemplate.Size = new System.Drawing.Size(70, 26);
            this.btnExcel_DownloadTemplate.TabIndex = 36;
            this.btnExcel_DownloadTemplate.TabStop = false;
            this.btnExcel_DownloadTemplate.Click += new System.EventHandler(this.btnExcel_DownloadTemplate_Click);
            // 
            // btnExcel_SelectedFile
            // 
            this.btnExcel_SelectedFile.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.GXH_6;
            this.btnExcel_SelectedFile.Location = new System.Drawing.Point(316, 3);
            this.btnExcel_SelectedFile.Name = "btnExcel_SelectedFile";
            this.btnExcel_SelectedFile.Size = new System.Drawing.Size(42, 26);
            this.btnExcel_SelectedFile.TabIndex = 34;
            this.btnExcel_SelectedFile.TabStop = false;
            this.btnExcel_SelectedFile.Click += new System.EventHandler(this.btnExcel_SelectedFile_Click);
            // 
            // txtExcel_File
            // 
            this.txtExcel_File.Location = new System.Drawing.Point(46, 5);
            this.txtExcel_File.Name = "txtExcel_File";
            this.txtExcel_File.ReadOnly = true;
            this.txtExcel_File.Size = new System.Drawing.Size(264, 21);
            this.txtExcel_File.TabIndex = 35;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(10, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 34;
            this.label8.Text = "文件：";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Title,
            this.Description,
            this.Remark,
            this.Pid,
            this.Ordernumber});
            this.dataGridView2.Location = new System.Drawing.Point(467, 320);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new System.Drawing.Size(554, 253);
            this.dataGridView2.TabIndex = 34;
            // 
            // Title
            // 
            this.Title.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Title.DataPropertyName = "Mobile";
            this.Title.HeaderText = "手机号码";
            this.Title.Name = "Title";
            this.Title.ReadOnly = true;
            // 
            // Description
            // 
            this.Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Description.DataPropertyName = "Srname";
            this.Description.HeaderText = "姓名";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            // 
            // Remark
            // 
            this.Remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "内容";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            // 
            // Pid
            // 
            this.Pid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Pid.DataPropertyName = "Groupid";
            this.Pid.HeaderText = "字数";
            this.Pid.Name = "Pid";
            this.Pid.ReadOnly = true;
            // 
            // Ordernumber
            // 
            this.Ordernumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Ordernumber.DataPropertyName = "Userid";
            this.Ordernumber.HeaderText = "条数";
            this.Ordernumber.Name = "Ordernumber";
            this.Ordernumber.ReadOnly = true;
            // 
            // btn_title_Excel
            // 
            this.btn_title_Excel.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.GXH_2;
            this.btn_title_Excel.Location = new System.Drawing.Point(157, 3);
            this.btn_title_Excel.Name = "btn_title_Excel";
            this.btn_title_Excel.Size = new System.Drawing.Size(155, 20);
            this.btn_title_Excel.TabIndex = 31;
            this.btn_title_Excel.TabStop = false;
            this.btn_title_Excel.Click += new System.EventHandler(this.btn_title_Excel_Click);
            // 
            // btn_title_customer
            // 
            this.btn_title_customer.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.GXH_1;
            this.btn_title_customer.Location = new System.Drawing.Point(10, 3);
            this.btn_title_customer.Name = "btn_title_customer";
            this.btn_title_customer.Size = new System.Drawing.Size(150, 20);
            this.btn_title_customer.TabIndex = 12;
            this.btn_title_customer.TabStop = false;
            this.btn_title_customer.Tag = "0";
            this.btn_title_customer.Click += new System.EventHandler(this.btn_title_customer_Click);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.p1_6;
            this.btnSend.Location = new System.Drawing.Point(942, 261);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(79, 24);
            this.btnSend.TabIndex = 19;
            this.btnSend.TabStop = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnContentBrower
            // 
            this.btnContentBrower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnContentBrower.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.p1_5;
            this.btnContentBrower.Location = new System.Drawing.Point(859, 261);
            this.btnContentBrower.Name = "btnContentBrower";
            this.btnContentBrower.Size = new System.Drawing.Size(83, 24);
            this.btnContentBrower.TabIndex = 18;
            this.btnContentBrower.TabStop = false;
            this.btnContentBrower.Click += new System.EventHandler(this.btnContentBrower_Click);
            // 
            // btnDingSiSend
            // 
            this.btnDingSiSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDingSiSend.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.p1_4;
            this.btnDingSiSend.Location = new System.Drawing.Point(779, 261);
            this.btnDingSiSend.Name = "btnDingSiSend";
            this.btnDingSiSend.Size = new System.Drawing.Size(80, 24);
            this.btnDingSiSend.TabIndex = 17;
            this.btnDingSiSend.TabStop = false;
            this.btnDingSiSend.Click += new System.EventHandler(this.btnDingSiSend_Click);
            // 
            // btnAddBiaoQi
            // 
            this.btnAddBiaoQi.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.GXH_5;
            this.btnAddBiaoQi.Location = new System.Drawing.Point(636, 28);
            this.btnAddBiaoQi.Name = "btnAddBiaoQi";
            this.btnAddBiaoQi.Size = new System.Drawing.Size(92, 24);
            this.btnAddBiaoQi.TabIndex = 13;
            this.btnAddBiaoQi.TabStop = false;
            this.btnAddBiaoQi.Click += new System.EventHandler(this.btnAddBiaoQi_Click);
            // 
            // btnContentJC
            // 
            this.btnContentJC.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.GXH_4;
            this.btnContentJC.Location = new System.Drawing.Point(565, 28);
            this.btnContentJC.Name = "btnContentJC";
            this.btnContentJC.Size = new System.Drawing.Size(55, 24);
            this.btnContentJC.TabIndex = 12;
            this.btnContentJC.TabStop = false;
            this.btnContentJC.Click += new System.EventHandler(this.btnContentJC_Click);
            // 
            // btnTemplate
            // 
            this.btnTemplate.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.p1_1;
            this.btnTemplate.Location = new System.Drawing.Point(475, 28);
            this.btnTemplate.Name = "btnTemplate";
            this.btnTemplate.Size = new System.Drawing.Size(74, 24);
            this.btnTemplate.TabIndex = 11;
            this.btnTemplate.TabStop = false;
            this.btnTemplate.Click += new System.EventHandler(this.btnTemplate_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(878, 30);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(132, 20);
            this.comboBox1.TabIndex = 35;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // GXHAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_Excel);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.btn_title_Excel);
            this.Controls.Add(this.btn_title_customer);
            this.Controls.Add(this.txtQM);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnContentBrower);
            this.Controls.Add(this.btnDingSiSend);
            this.Controls.Add(this.srPanel3);
            this.Controls.Add(this.内容预览);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnAddBiaoQi);
            this.Controls.Add(this.btnContentJC);
            this.Controls.Add(this.btnTemplate);
            this.Controls.Add(this.srPanel2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.srLabel2);
            this.Controls.Add(this.srLabel3);
            this.Controls.Add(this.pnl_Customer);
            this.Controls.Add(this.srPanel1);
            this.Name = "GXHAdd";
            this.Size = new System.Drawing.Size(1033, 584);
            this.Load += new System.EventHandler(this.GXHAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).EndInit();
            this.pnl_Customer.ResumeLayout(false);
            this.pnl_Customer.PerformLayout();
            this.pnl_Excel.ResumeLayout(false);
            this.pnl_Excel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExcel_1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcel_DownloadTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExcel_SelectedFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_title_Excel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_title_customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContentBrower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDingSiSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddBiaoQi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContentJC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTemplate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ObdaTix.ManageSystem.ClientLibrary.Controls.SRPanel srPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private ObdaTix.ManageSystem.ClientLibrary.Controls.SRPanel srPanel2;
        private System.Windows.Forms.PictureBox btnTemplate;
        private System.Windows.Forms.PictureBox btnContentJC;
        private System.Windows.Forms.PictureBox btnAddBiaoQi;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label 内容预览;
        private ObdaTix.ManageSystem.ClientLibrary.Controls.SRPanel srPanel3;
        private System.Windows.Forms.PictureBox btnSend;
        private System.Windows.Forms.PictureBox btnContentBrower;
        /// <summary>
        /// Its Tag carries the scheduled time from btnDingSiSend_Click into Send and is emptied
        /// afterwards.
        /// </summary>
        private System.Windows.Forms.PictureBox btnDingSiSend;
        private System.Windows.Forms.RichTextBox txtContent;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtQM;
        private ObdaTix.ManageSystem.ClientLibrary.Controls.SRLabel srLabel2;
        private ObdaTix.ManageSystem.ClientLibrary.Controls.SRLabel srLabel3;
        private System.Windows.Forms.TextBox txtQueryKey;
        private System.Windows.Forms.PictureBox btnQuery;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Created inline in InitializeComponent and placed next to the search button in panel1.
        /// </summary>
        private System.Windows.Forms.PictureBox btnImport;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Its Tag holds the current mode, "0" or 0 for contacts and 1 for the spreadsheet.
        /// </summary>
        private System.Windows.Forms.PictureBox btn_title_customer;
        private System.Windows.Forms.PictureBox btn_title_Excel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel pnl_Customer;
        private System.Windows.Forms.Panel pnl_Excel;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox btnExcel_SelectedFile;
        private System.Windows.Forms.TextBox txtExcel_File;
        private System.Windows.Forms.PictureBox btnExcel_DownloadTemplate;
        /// <summary>
        /// Its DataSource is the DataTable from the chosen sheet. The preview and spreadsheet-mode
        /// Send go through its rows.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewExcel_1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbxExcel_Name;
        private System.Windows.Forms.ComboBox cbxExcel_Mobile;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ObdaTix.ManageSystem.ClientLibrary.Controls.SRTreeeview srTreeeview1;
        /// <summary>
        /// The preview grid. btnContentBrower_Click binds the personalised recipient list to it.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Srname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mobile;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ordernumber;
        private System.Windows.Forms.PictureBox pictureBox2;

        #endregion



    }
}
