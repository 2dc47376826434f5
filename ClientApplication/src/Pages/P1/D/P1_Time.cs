/*
 * Lets the user pick a send time in an up-down picker that starts one hour from now. OK writes the
 * value as text in the yyyy-MM-dd HH:mm:ss pattern to Param.DPageParameter, sets the hosting
 * form's result to OK and closes it.
 */
using System;
using System.Windows.Forms;

namespace ObdaTix.ManageSystem.ClientApplication.Pages.P1.D
{
    /// <summary>
    /// 定时发送：选择日期与时间，以 Convert.ToDateTime 可读的文本经 Param.DPageParameter 返回
    /// </summary>
    public class P1_Time : UserControl
    {
        DateTimePicker priTime = new DateTimePicker();
        Button priBtnOk = new Button();

        public P1_Time()
        {
            priTime.Format = DateTimePickerFormat.Custom;
            priTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            priTime.ShowUpDown = true;
            priTime.Dock = DockStyle.Top;
            priTime.Value = DateTime.Now.AddHours(1);
            priBtnOk.Text = "确定";
            priBtnOk.Dock = DockStyle.Bottom;
            priBtnOk.Click += new EventHandler(btnOk_Click);
            this.Controls.Add(priTime);
            this.Controls.Add(priBtnOk);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Uses the same pattern the picker displays, so the text matches what the user saw; HH
            // is the 24-hour clock, so 2:05:09 PM is written as 14:05:09.
            Param.DPageParameter = priTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
            ParentForm.DialogResult = DialogResult.OK;
            ParentForm.Close();
        }
    }
}
