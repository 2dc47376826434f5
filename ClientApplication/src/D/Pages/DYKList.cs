/*
 * Lists the current user's phrase entries, loaded once in the constructor from the wordbook table.
 * The query filters by phrase type and Param.UserId and sorts by Ordernumber ascending. The OK
 * button or a double click puts the chosen entry's Title into Param.DPageParameter, sets the
 * parent form's result to OK and closes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObdaTix.ORM;

namespace ObdaTix.ManageSystem.ClientApplication.D.Pages
{
    /// <summary>
    /// 短语模板：当前用户的短语库（数据字典 Dtype 短语库，Pid 为用户），选中的短语经 Param.DPageParameter 返回
    /// </summary>
    public class DYKList : UserControl
    {
        ListBox priList = new ListBox();
        Button priBtnOk = new Button();

        public DYKList()
        {
            priList.Dock = DockStyle.Fill;
            // Items are the entity objects themselves, so the list shows each Title and
            // btnOk_Click can cast SelectedItem back.
            priList.DisplayMember = "Title";
            priBtnOk.Text = "确定";
            priBtnOk.Dock = DockStyle.Bottom;
            priBtnOk.Click += new EventHandler(btnOk_Click);
            priList.DoubleClick += new EventHandler(btnOk_Click);
            this.Controls.Add(priList);
            this.Controls.Add(priBtnOk);
            List<SRWordbookEntity> lst = DataBase.Instance.tSRWordbook.Get_EntityCollection(new OrderCollection<SRWordbookEntity.FiledType>() { new Order<SRWordbookEntity.FiledType>(SRWordbookEntity.FiledType.Ordernumber, OrderType.Ascending) }, " Dtype=[$Dtype$] and Pid=[$Pid$] ", new DataParameter("Dtype", "短语库"), new DataParameter("Pid", Param.UserId));
            // A null result leaves the list empty, so OK and double click find nothing selected
            // and do nothing.
            if (lst != null) priList.Items.AddRange(lst.ToArray());
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SRWordbookEntity m = priList.SelectedItem as SRWordbookEntity;
            if (m == null) return;
            Param.DPageParameter = m.Title;
            ParentForm.DialogResult = DialogResult.OK;
            ParentForm.Close();
        }
    }
}
