using System;
using ObdaTix.Common;

/// <summary>
/// A user of its own in the data-service stand-in, with a channel, two contact groups, three
/// contacts and a phrase; then logged in as FrmLogin's success branch does.
/// </summary>
public class Seed
{
    public string Loginname = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
    public int UserId, PassagewayId, Group1, Group2;

    public Seed()
    {
        PassagewayId = DataBase.Instance.tSRSMS3_Passageway.Add(new SRSMS3_PassagewayEntity { Srname = "通道", Smssinglecount = 67, Illegalcharacters = "赌博|发票", Enable = true });
        UserId = DataBase.Instance.tSRUser.Add(new SRUserEntity { Loginname = Loginname, Pwd = SRFun.Encrypt("pwd", 1), Enable = true, Groupid = 3, Passageways = PassagewayId + "," });
        Group1 = Wordbook("联系人分组", "客户A", 1);
        Group2 = Wordbook("联系人分组", "客户B", 2);
        Contact(Group1, "张三", "13800000001", 1);
        Contact(Group1, "李四", "13800000002", 2);
        Contact(Group2, "王五", "13900000003", 3);
        Wordbook("短语库", "节日快乐", 1);
        Ui.LoginAs(Loginname, "pwd");
    }

    public int Wordbook(string dtype, string title, int order)
    {
        return DataBase.Instance.tSRWordbook.Add(new SRWordbookEntity { Dtype = dtype, Pid = UserId, Title = title, Ordernumber = order });
    }

    public void Contact(int group, string name, string mobile, int day)
    {
        DataBase.Instance.tSRSMS3_Addressbook.Add(new SRSMS3_AddressbookEntity { Groupid = group, Userid = UserId, Srname = name, Mobile = mobile, Adddate = new DateTime(2026, 1, day) });
    }

    /// <summary>The messages this user has sent, newest last.</summary>
    public System.Collections.Generic.List<SRSMS3_SendmessageEntity> Sent()
    {
        return DataBase.Instance.tSRSMS3_Sendmessage.Get_EntityCollection(null, " Userid=[$Userid$] ", new ObdaTix.ORM.DataParameter("Userid", UserId)) ?? new System.Collections.Generic.List<SRSMS3_SendmessageEntity>();
    }
}
