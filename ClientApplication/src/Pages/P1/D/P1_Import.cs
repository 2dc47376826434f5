/*
 * Imports contacts from an Excel file into one of the current user's contact groups. The
 * constructor lays out the controls and loads the user's groups from the wordbook table. Choosing
 * a file reads its first sheet into priTable and fills both column lists with that sheet's column
 * names. Import adds one address book entity for each row whose mobile cell is not blank, tagged
 * with the group's Id, Param.UserId and the current time. It then reports the count and closes the
 * hosting form with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ObdaTix.Common;
using ObdaTix.ORM;

namespace ObdaTix.ManageSystem.ClientApplication.Pages.P1.D
{
    /// <summary>
    /// 导入资料到分组：选择 Excel 文件、目标分组、手机列与姓名列，把各行加入该分组的通讯录
    /// </summary>
    public class P1_Import : UserControl
    {
        TextBox priTxtFile = new TextBox();
        Button priBtnFile = new Button();
        ComboBox priCbxGroup = new ComboBox();
        ComboBox priCbxMobile = new ComboBox();
        ComboBox priCbxName = new ComboBox();
        Button priBtnImport = new Button();
        /// <summary>
        /// First sheet of the last chosen file; it stays null until a file with a sheet is loaded,
        /// and import refuses to run while it is null.
        /// </summary>
        DataTable priTable = null;

        public P1_Import()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            priTxtFile.ReadOnly = true;
            priTxtFile.Width = 400;
            priBtnFile.Text = "选择文件";
            priBtnFile.Click += new EventHandler(btnFile_Click);
            // Drop-down lists allow only loaded groups and columns, so a selected column name
            // always comes from the current priTable.
            priCbxGroup.DropDownStyle = priCbxMobile.DropDownStyle = priCbxName.DropDownStyle = ComboBoxStyle.DropDownList;
            priCbxGroup.DisplayMember = "Title";
            priBtnImport.Text = "导入";
            priBtnImport.Click += new EventHandler(btnImport_Click);
            panel.Controls.AddRange(new Control[] { new Label() { Text = "Excel文件", AutoSize = true }, priTxtFile, priBtnFile,
                new Label() { Text = "分组", AutoSize = true }, priCbxGroup, new Label() { Text = "手机列", AutoSize = true }, priCbxMobile,
                new Label() { Text = "姓名列", AutoSize = true }, priCbxName, priBtnImport });
            this.Controls.Add(panel);
            // Uses the same wordbook query as the phrase list, but with the contact-group type, so
            // only this user's groups appear, in Ordernumber order.
            List<SRWordbookEntity> lst = DataBase.Instance.tSRWordbook.Get_EntityCollection(new OrderCollection<SRWordbookEntity.FiledType>() { new Order<SRWordbookEntity.FiledType>(SRWordbookEntity.FiledType.Ordernumber, OrderType.Ascending) }, " Dtype=[$Dtype$] and Pid=[$Pid$] ", new DataParameter("Dtype", "联系人分组"), new DataParameter("Pid", Param.UserId));
            if (lst != null) priCbxGroup.Items.AddRange(lst.ToArray());
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog() { Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx" };
            if (dlg.ShowDialog() == DialogResult.OK) LoadFile(dlg.FileName);
        }

        /// <summary>
        /// Reads the first sheet and offers its column names for the mobile and name columns.
        /// </summary>
        private void LoadFile(string strFile)
        {
            priTxtFile.Text = strFile;
            DataSet ds = SRExcel.GetDataSetFromExcelFile(strFile);
            // An empty workbook leaves priTable null, and both column lists are still cleared
            // below so names from an earlier file cannot be picked.
            priTable = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            priCbxMobile.Items.Clear();
            priCbxName.Items.Clear();
            if (priTable == null) return;
            foreach (DataColumn dc in priTable.Columns)
            {
                // Both lists get every column, so nothing stops the same column being picked for
                // mobile and name.
                priCbxMobile.Items.Add(dc.ColumnName);
                priCbxName.Items.Add(dc.ColumnName);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            SRWordbookEntity group = priCbxGroup.SelectedItem as SRWordbookEntity;
            // All four choices are checked up front; the column lists hold items only after a file
            // with a sheet has been read.
            if (priTable == null || group == null || priCbxMobile.SelectedItem == null || priCbxName.SelectedItem == null)
            {
                MessageBox.Show("请选择文件、分组、手机列和姓名列！");
                return;
            }
            int iCount = 0;
            foreach (DataRow dr in priTable.Rows)
            {
                // A DBNull cell converts to an empty string, so empty, null and all-space mobile
                // cells are all skipped and not counted. Example: cells " 13800000000 ", "" and "
                // " give one entry, stored as the trimmed number.
                string strMobile = dr[priCbxMobile.SelectedItem.ToString()].ToString().Trim();
                if (string.IsNullOrEmpty(strMobile)) continue;
                // Rows are added one at a time; this code does no format or duplicate check on the
                // number.
                DataBase.Instance.tSRSMS3_Addressbook.Add(new SRSMS3_AddressbookEntity() { Groupid = group.Id, Userid = Param.UserId, Mobile = strMobile, Srname = dr[priCbxName.SelectedItem.ToString()].ToString().Trim(), Adddate = DateTime.Now });
                iCount++;
            }
            // The count covers only rows that reached Add, not rows skipped for a blank mobile.
            MessageBox.Show(string.Format("导入成功！共导入{0}条。", iCount));
            ParentForm.DialogResult = DialogResult.OK;
            ParentForm.Close();
        }
    }
}
