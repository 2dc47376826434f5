/*
 * Offers an Excel file's sheet names in a drop-down list with the first one preselected. The names
 * are read once in the constructor through SRExcel. OK writes the chosen name to
 * Param.DPageParameter, sets the hosting form's result to OK and closes it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ObdaTix.Common;

namespace ObdaTix.ManageSystem.ClientApplication.Pages.GXH.D
{
    /// <summary>
    /// Excel分页选择：列出文件的工作表名，选中的名称经 Param.DPageParameter 返回
    /// </summary>
    public class SelectSheet : UserControl
    {
        ComboBox priSheets = new ComboBox();
        Button priBtnOk = new Button();

        public SelectSheet(string strFile)
        {
            priSheets.DropDownStyle = ComboBoxStyle.DropDownList;
            priSheets.Dock = DockStyle.Top;
            priBtnOk.Text = "确定";
            priBtnOk.Dock = DockStyle.Bottom;
            priBtnOk.Click += new EventHandler(btnOk_Click);
            this.Controls.Add(priSheets);
            this.Controls.Add(priBtnOk);
            // The whole workbook is read to get the table names, which SRExcel takes from the
            // sheet names; an error opening or reading the file propagates out of the constructor.
            foreach (DataTable dt in SRExcel.GetDataSetFromExcelFile(strFile).Tables)
            {
                priSheets.Items.Add(dt.TableName);
            }
            if (priSheets.Items.Count > 0) priSheets.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // If no sheet is selected, OK leaves the form open.
            if (priSheets.SelectedItem == null) return;
            Param.DPageParameter = priSheets.SelectedItem.ToString();
            ParentForm.DialogResult = DialogResult.OK;
            ParentForm.Close();
        }
    }
}
