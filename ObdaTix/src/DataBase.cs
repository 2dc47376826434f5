/*
 * Holds one set of data-access objects from the Library.Data namespace, one field per entity type,
 * plus string constants giving each entity a Chinese display name and a shared prefix string.
 * Every field is created as soon as a DataBase is constructed. The static Instance field builds
 * one such set the first time the class is used, so callers that go through Instance share the
 * same objects.
 */
using System.Windows.Forms;
using ObdaTix.ManageSystem.Library.Data;

public  class DataBase
{
    public   const string Prefix = "SMS25_39_";
    /// <summary>
    /// These constants are display labels for the matching fields below. The last one, the view
    /// name, has no matching field in this class.
    /// </summary>
    public const string CstSRSystemrecord = "系统日志" ;
    public const string CstSRUser = "管理员" ;
    public const string CstSRWordbook = "数据字典" ;
    public const string CstSRSMS3_Addressbook = "联系人" ;
    public const string CstSRSMS3_Ipblacklist = "禁止IP段" ;
    public const string CstSRSMS3_Messagequeue = "对外信息队列" ;
    public const string CstSRSMS3_Passageway = "通道" ;
    public const string CstSRSMS3_Product = "财务" ;
    public const string CstSRSMS3_Receivemessage = "接收信息" ;
    public const string CstSRSMS3_Sendmessage = "信息" ;
    public const string CstSRSMS3_Sendstate = "发送状态日志" ;
    public const string CstSRSMS3_Relgroupaddressbook = "短信群与通讯录关系";
    public const string CstSRView_ProductPassageway = "拥有产品视图" ;

    /// <summary>
    /// Field initializers run for each new DataBase, so each instance owns its own objects rather
    /// than sharing them with Instance.
    /// </summary>
    public ObdaTix.ManageSystem.Library.Data.SRSystemrecord tSRSystemrecord = new ObdaTix.ManageSystem.Library.Data.SRSystemrecord();
    public ObdaTix.ManageSystem.Library.Data.SRUser tSRUser = new ObdaTix.ManageSystem.Library.Data.SRUser();
    public ObdaTix.ManageSystem.Library.Data.SRWordbook tSRWordbook = new ObdaTix.ManageSystem.Library.Data.SRWordbook();
    public ObdaTix.ManageSystem.Library.Data.SRSMS3_Addressbook tSRSMS3_Addressbook = new ObdaTix.ManageSystem.Library.Data.SRSMS3_Addressbook();
    public ObdaTix.ManageSystem.Library.Data.SRSMS3_Ipblacklist tSRSMS3_Ipblacklist = new ObdaTix.ManageSystem.Library.Data.SRSMS3_Ipblacklist();
    public ObdaTix.ManageSystem.Library.Data.SRSMS3_Messagequeue tSRSMS3_Messagequeue = new ObdaTix.ManageSystem.Library.Data.SRSMS3_Messagequeue();
    public ObdaTix.ManageSystem.Library.Data.SRSMS3_Passageway tSRSMS3_Passageway = new ObdaTix.ManageSystem.Library.Data.SRSMS3_Passageway();
    public ObdaTix.ManageSystem.Library.Data.SRSMS3_Product tSRSMS3_Product = new ObdaTix.ManageSystem.Library.Data.SRSMS3_Product();
    public ObdaTix.ManageSystem.Library.Data.SRSMS3_Receivemessage tSRSMS3_Receivemessage = new ObdaTix.ManageSystem.Library.Data.SRSMS3_Receivemessage();
    public ObdaTix.ManageSystem.Library.Data.SRSMS3_Sendmessage tSRSMS3_Sendmessage = new ObdaTix.ManageSystem.Library.Data.SRSMS3_Sendmessage();
    public ObdaTix.ManageSystem.Library.Data.SRSMS3_Sendstate tSRSMS3_Sendstate = new ObdaTix.ManageSystem.Library.Data.SRSMS3_Sendstate();
    public ObdaTix.ManageSystem.Library.Data.SRSMS3_Relgroupaddressbook tSRSMS3_Relgroupaddressbook = new ObdaTix.ManageSystem.Library.Data.SRSMS3_Relgroupaddressbook();
 
    /// <summary>
    /// This is a plain public static field, not readonly, so any code can replace the shared
    /// instance.
    /// </summary>
    public static DataBase Instance = new DataBase();

  
}
