/*
 * Shows the given contacts as a checklist of name and mobile, with each item carrying the mobile
 * as its value. OK joins the checked mobiles with commas, in list order, into
 * Param.DPageParameter, sets the hosting form's result to OK and closes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ObdaTix.ManageSystem.ClientApplication.SMS.D
{
    /// <summary>
    /// 查询客户：列出查到的联系人（姓名、手机），勾选的手机号以逗号连接经 Param.DPageParameter 返回
    /// </summary>
    public class QueryNumbers : UserControl
    {
        CheckedListBox priList = new CheckedListBox();
        Button priBtnOk = new Button();

        public QueryNumbers(List<SRSMS3_AddressbookEntity> lst)
        {
            priList.Dock = DockStyle.Fill;
            // One click toggles the check box, without needing a first click to select the item.
            priList.CheckOnClick = true;
            priBtnOk.Text = "确定";
            priBtnOk.Dock = DockStyle.Bottom;
            priBtnOk.Click += new EventHandler(btnOk_Click);
            this.Controls.Add(priList);
            this.Controls.Add(priBtnOk);
            foreach (SRSMS3_AddressbookEntity m in lst)
            {
                priList.Items.Add(new ObdaTix.ManageSystem.Library.Client.SRListItem(m.Mobile, m.Srname + "  " + m.Mobile));
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            List<string> numbers = new List<string>();
            foreach (ObdaTix.ManageSystem.Library.Client.SRListItem item in priList.CheckedItems)
            {
                numbers.Add(item.Value.ToString());
            }
            // With nothing checked this stores an empty string and the form still closes with OK;
            // two checked items give for example "13800000000,13900000000".
            Param.DPageParameter = string.Join(",", numbers);
            ParentForm.DialogResult = DialogResult.OK;
            ParentForm.Close();
        }
    }
}
