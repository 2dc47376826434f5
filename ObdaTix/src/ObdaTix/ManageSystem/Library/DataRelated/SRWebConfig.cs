/*
 * Loads and saves system-wide settings as one JSON text held in the Remark field of the single
 * wordbook row whose Dtype is strDtype. Get finds or creates that row and deserializes it, falling
 * back to defaults that it saves at once. When the web session names a user, Get also replaces OEM
 * with that user's agent-level OEM JSON. Set writes the whole object, OEM included, back to the
 * same row.
 */
using System;
using Newtonsoft.Json;
using ObdaTix.ORM;
using ObdaTix.ManageSystem.Library.Common;
using Newtonsoft.Json.Linq;

namespace ObdaTix.ManageSystem.Library.DataRelated
{
    /// <summary>
    /// Wordbook系统设置对象
    /// </summary>
    public class SRWebConfig
    {
        /// <summary>
        /// Key used both to find and to create the settings row, so Get and Set always address the
        /// same record.
        /// </summary>
        const string strDtype = "系统设置";

        SROEM _OEM = new SROEM();
        /// <summary>
        /// OEM设置
        /// </summary>
        public SROEM OEM
        {
            get { return _OEM; }
            set { _OEM = value; }
        }

        int _auditWhere;
        /// <summary>
        /// 审核处理位置：1-发送处；2-处理器；9-发送处和处理器
        /// </summary>
        public int AuditWhere { get => _auditWhere; set => _auditWhere = value; }
        int _whiteListWhere;
        /// <summary>
        /// 白名单处理位置：1-系统匹配失败后处理；2-系统中第一步处理；9-以上都可以
        /// </summary>
        public int WhiteListWhere { get => _whiteListWhere; set => _whiteListWhere = value; }
        bool _isSendBirthdayBlessing;
        /// <summary>
        /// 定时发送会员生日祝福
        /// </summary>
        public bool IsSendBirthdayBlessing { get => _isSendBirthdayBlessing; set => _isSendBirthdayBlessing = value; }
        bool _isSendFestivalBlessing;
        /// <summary>
        /// 定时发送会员节日祝福
        /// </summary>
        public bool IsSendFestivalBlessing { get => _isSendFestivalBlessing; set => _isSendFestivalBlessing = value; }
        int _smsGroupNumberCount;
        /// <summary>
        /// 短信群批量发送每次发送号码数量
        /// </summary>
        public int SMSGroupNumberCount { get => _smsGroupNumberCount; set => _smsGroupNumberCount = value; }
        string _auditRemindSet;
        /// <summary>
        /// 短信审核提醒设置
        /// </summary>
        public string AuditRemindSet { get => _auditRemindSet; set => _auditRemindSet = value; }

        /// <summary>
        /// 获取当前系统设置对象
        /// </summary>
        /// <returns></returns>
        public static SRWebConfig Get()
        {
            SRWebConfig m = null;

            SRWordbookEntity et = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] ", new DataParameter("Dtype", strDtype));
            // A missing row is inserted blank and then read back, so the entity used later is the
            // one stored in the table.
            if (et == null)
            {
                et = new SRWordbookEntity();
                et.Dtype = strDtype;
                et.Description = "";
                et.Remark = "";
                et.Title = strDtype;
                DataBase.Instance.tSRWordbook.Add(et);
                et = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] ", new DataParameter("Dtype", strDtype));
            }

            m = JsonConvert.DeserializeObject<SRWebConfig>(et.Remark);
            // A null result means no settings could be read from Remark; a default object is built
            // and persisted through Set, so later calls find a stored value.
            if (m == null)
            {
                m = new SRWebConfig();
                m.Set();
            }

            //2022-5-28 代理进来，读取代理一级OEM
            try
            {
                // Group 1 keeps the system OEM. Group 3 is swapped for its parent user (Pid),
                // which is then checked like any other user. Only a group-2 user with non-empty
                // Passageways overrides OEM. Any exception here, such as having no HttpContext
                // outside a request, is swallowed, and the stored settings are returned.
                if (System.Web.HttpContext.Current.Session["SRUserID"] != null)
                {
                    int userid = Convert.ToInt32(System.Web.HttpContext.Current.Session["SRUserID"]);
                    SRUserEntity userEt = DataBase.Instance.tSRUser.Get_Entity(userid);
                    if (userEt != null && userEt.Groupid == 1)
                    { }
                    else if (userEt != null && userEt.Groupid == 3)//2022-6-7 增加运营登陆，读取上级OEM配置
                    {//运营
                        userEt = DataBase.Instance.tSRUser.Get_Entity(userEt.Pid);
                    }
                    if (userEt != null && userEt.Groupid == 2 && !string.IsNullOrEmpty(userEt.Passageways))//代理
                    {
                        // The override lives only in the returned object. Calling Set on it would
                        // write this OEM into the shared row.
                        m._OEM = JsonConvert.DeserializeObject<SROEM>(userEt.Passageways);
                    }
                }
            }
            catch (Exception)
            {
            }

            return m;
        }

        /// <summary>
        /// 保存本设置对象到服务器
        /// </summary>
        public void Set()
        {
            SRWordbookEntity et = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] ", new DataParameter("Dtype", strDtype));
            if( et == null )
            {
                et = new SRWordbookEntity();
                et.Dtype = strDtype;
                et.Description = "";
                et.Remark = "";
                et.Title = strDtype;
                DataBase.Instance.tSRWordbook.Add(et);
                et = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] ", new DataParameter("Dtype", strDtype));
            }

            // The whole object is serialized, so every public property, OEM included, replaces
            // what Remark held before.
            et.Remark = JsonConvert.SerializeObject(this);
            DataBase.Instance.tSRWordbook.Update(et);

        }





    }







}
