/*
 * Shows a fixed list of text emoticons. Double-clicking one stores its text in
 * Param.DPageParameter, sets the hosting form's result to OK and closes it, so the caller reads
 * the choice after the dialog returns.
 */
using System;
using System.Windows.Forms;

namespace ObdaTix.ManageSystem.ClientApplication.D.Pages
{
    /// <summary>
    /// 表情：文字表情列表，选中的表情经 Param.DPageParameter 返回
    /// </summary>
    public class BQList : UserControl
    {
        ListBox priList = new ListBox();

        public BQList()
        {
            priList.Dock = DockStyle.Fill;
            priList.Items.AddRange(new object[] { "^_^", "^o^", "(*^__^*)", "o(∩_∩)o", "(^_-)", "(>_<)", "(T_T)", "(╯﹏╰)", "(⊙o⊙)", "囧" });
            priList.DoubleClick += new EventHandler(priList_DoubleClick);
            this.Controls.Add(priList);
        }

        private void priList_DoubleClick(object sender, EventArgs e)
        {
            // With no item selected the double click is ignored and the form stays open.
            if (priList.SelectedItem == null) return;
            Param.DPageParameter = priList.SelectedItem.ToString();
            ParentForm.DialogResult = DialogResult.OK;
            ParentForm.Close();
        }
    }
}
