/*
 * Seeds the data the management area needs: a wordbook row with Dtype "用户分组" and Title "管理员",
 * whose Remark holds a JSON-serialized SRUserGroupPurview menu tree, and a user with login name
 * "Admin" tied to that row's Id. Get finds or creates the row, then tries to deserialize its
 * Remark. It calls Set only when that deserialization yields null, as it does for the empty Remark
 * of a newly created row. Set finds or creates the same row, rebuilds the whole menu in memory,
 * overwrites Remark with it and saves, then adds the Admin user only if no user with that login
 * name exists. The two methods share no instance state; the database row is their only link.
 */
using ObdaTix.Common;
using ObdaTix.ManageSystem.Library.Common.UserGroup.Common;
using ObdaTix.ManageSystem.Library.Data;
using ObdaTix.ORM;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ObdaTix.ManageSystem.Library.DataRelated
{
    /// <summary>
    /// Declares no fields or properties. An instance returned by Get carries no data, so the useful
    /// result of Get is the seeded database state, not the object.
    /// </summary>
    public class SRSystemInit
    {
        /// <summary>
        /// Dtype value used by every lookup and by the insert below. The inserted row must match
        /// the lookup condition, or the re-read after Add would find nothing and each later call
        /// would insert another row.
        /// </summary>
        private const string strDtype = "用户分组";
        /// <summary>
        /// Find-or-create, then deserialize, then seed if needed. Example: on an empty table the
        /// row is added with Remark "", deserialization returns null, and Set fills Remark and
        /// creates Admin. On the next call Remark holds menu JSON. Json.NET maps it onto this
        /// member-less class by ignoring the unknown properties and returns a non-null instance, so
        /// Set is skipped.
        /// </summary>
        public static SRSystemInit Get()
        {
            SRSystemInit _result = null;
            // Dtype is bound through a DataParameter placeholder, while the Title literal is
            // written into the condition text itself. The same condition appears four times in
            // this class, and all four must stay identical for find-or-create to find the row it
            // created.
            SRWordbookEntity _wb = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] and Title='管理员' ", new DataParameter("Dtype", strDtype));
            // A missing row is built with fixed values and an empty Remark. That empty Remark is
            // what later sends Get into Set.
            if (_wb == null)
            {
                _wb = new SRWordbookEntity();
                _wb.Dtype = strDtype;
                _wb.Description = "Administrator";
                _wb.Remark = "";
                _wb.Ordernumber = 1;
                _wb.Pid = -1;
                _wb.Title = "管理员";
                DataBase.Instance.tSRWordbook.Add(_wb);
                // Re-read after Add so _wb is the row as stored. If this read still finds nothing,
                // _wb is null and the Remark access below throws NullReferenceException.
                _wb = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] and Title='管理员' ", new DataParameter("Dtype", strDtype));
            }
            // Only whether Remark holds JSON matters here. Set stores an SRUserGroupPurview, not
            // an SRSystemInit, and since this class declares no members, none of that content
            // survives into the result. An empty Remark yields null. Remark text that is not valid
            // JSON makes this call throw instead of falling through to Set.
            _result = JsonConvert.DeserializeObject<SRSystemInit>(_wb.Remark);
            // Null means the row had no JSON yet, so the menu and the Admin user are seeded now,
            // and the fresh instance is returned after Set has written them.
            if (_result == null)
            {
                _result = new SRSystemInit();
                _result.Set();
            }
            return _result;
        }

        /// <summary>
        /// Can run on its own at any time. It repeats Get's find-or-create so it does not depend on
        /// Get having run first. Each call replaces the row's whole Remark with the fixed menu
        /// built below, dropping anything stored there since. The Admin user, by contrast, is only
        /// created and never changed once present.
        /// </summary>
        public void Set()
        {
            // When Set is reached from Get the row already exists, so this branch only runs when
            // Set is called directly against a table that lacks the row.
            SRWordbookEntity _wb = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] and Title='管理员' ", new DataParameter("Dtype", strDtype));
            if (_wb == null)
            {
                _wb = new SRWordbookEntity();
                _wb.Dtype = strDtype;
                _wb.Description = "Administrator";
                _wb.Remark = "";
                _wb.Ordernumber = 1;
                _wb.Pid = -1;
                _wb.Title = "管理员";
                DataBase.Instance.tSRWordbook.Add(_wb);
                // The re-read matters here too: _wb.Id of the stored row becomes the Groupid of a
                // newly created Admin user further down.
                _wb = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] and Title='管理员' ", new DataParameter("Dtype", strDtype));
            }
            // The tree has three levels: MenuList holds groups, each group has a GroupName and a
            // GroupLi list, and each item has an LiName and an LiHref. The tree is built fresh on
            // every call and never merged with what Remark held before.
            SRUserGroupPurview _purview = new SRUserGroupPurview();
            _purview.MenuList = new SRUserGroupMenuGroupCollection();
            #region
            // Each group is appended and then addressed as MenuList[Count - 1], and each item as
            // GroupLi[Count - 1]. Every assignment therefore lands on the most recently added
            // group or item, so statement order decides structure. An item block moved below the
            // next group's Add would belong to that group instead. Each group receives a new
            // SRUserGroupMenuLiCollection before its first item is added.
            _purview.MenuList.Add(new SRUserGroupMenuGroup());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupName = "审核管理";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi = new SRUserGroupMenuLiCollection();
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "待审核短信";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRSendmessage/待审核List.aspx";
            _purview.MenuList.Add(new SRUserGroupMenuGroup());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupName = "用户管理";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi = new SRUserGroupMenuLiCollection();
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "角色管理";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRWordbook/用户组List.aspx";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "普通用户";
            // The SRUser/List.aspx entries differ only in the literal GroupId query value (3, 2
            // and 1 in this group). These numbers are fixed in the href text and are not looked up
            // from the wordbook.
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRUser/List.aspx?GroupId=3";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "代理商管理";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRUser/List.aspx?GroupId=2";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "系统管理员";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRUser/List.aspx?GroupId=1";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "新注册用户";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRUser/RegisterList.aspx";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "用户日志";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRSystemrecord/List.aspx";
            _purview.MenuList.Add(new SRUserGroupMenuGroup());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupName = "短信日志";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi = new SRUserGroupMenuLiCollection();
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "发件箱";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRSendmessage/List.aspx";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "收件箱";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRReceivemessage/List.aspx";

            _purview.MenuList.Add(new SRUserGroupMenuGroup());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupName = "通道管理";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi = new SRUserGroupMenuLiCollection();
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "短信通道";
            // SRPassageway/List.aspx appears twice, told apart only by its GroupId literal, in the
            // same way as the user list entries above.
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRPassageway/List.aspx?GroupId=4";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "彩信通道";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRPassageway/List.aspx?GroupId=5";

            _purview.MenuList.Add(new SRUserGroupMenuGroup());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupName = "系统安全";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi = new SRUserGroupMenuLiCollection();
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "非法字符";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRPassageway/IllegalcharactersList.aspx";

            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "IP控制";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRIPBLACKLIST/List.aspx";
            // The collection holds twelve groups in all, and their order in MenuList is the order
            // of the Add calls in this method.
            _purview.MenuList.Add(new SRUserGroupMenuGroup());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupName = "系统管理";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi = new SRUserGroupMenuLiCollection();
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "公告管理";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRWordbook/公告List.aspx?Dtype=公告";

            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "开放时间";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRDataconfig/EnableTime.aspx";

            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "系统配置";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRWordbook/SystemConfig.aspx";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "号段管理";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRWordbook/号段List.aspx";

            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "短语库";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRWordbook/短语库List.aspx";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "白名单";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRUser/白名单List.aspx";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "黑名单";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRWordbook/黑名单List.aspx";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "财务报表";
            // LiHref is an empty string for this item. It is serialized like any other value, and
            // the item still sits in the group's GroupLi.
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "";

            _purview.MenuList.Add(new SRUserGroupMenuGroup());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupName = "短信中心";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi = new SRUserGroupMenuLiCollection();
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "短信发送";
            // The same 发信息.aspx page serves both this item and 彩信发送 below, told apart only by the
            // Dtype query value. Likewise the List.aspx pages of both centers differ only in that
            // value.
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "../FrontPage/SRSendmessage/发信息.aspx?Dtype=短信";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "个性短信";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "../FrontPage/SRSendmessage/个性短信.aspx";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "已发短信";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "../FrontPage/SRSendmessage/List.aspx?Dtype=短信";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "收信箱";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "../FrontPage/SRReceivemessage/List.aspx?Dtype=短信";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "我的短信";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "../FrontPage/SRWordbook/短语库List.aspx";
            _purview.MenuList.Add(new SRUserGroupMenuGroup());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupName = "彩信中心";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi = new SRUserGroupMenuLiCollection();
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "彩信发送";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "../FrontPage/SRSendmessage/发信息.aspx?Dtype=彩信";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "已发彩信";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "../FrontPage/SRSendmessage/List.aspx?Dtype=彩信";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "收信箱";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "../FrontPage/SRReceivemessage/List.aspx?Dtype=彩信";
            _purview.MenuList.Add(new SRUserGroupMenuGroup());
            // This GroupName contains ordinary spaces, and the last group's name contains
            // full-width spaces. Both are stored in the JSON exactly as written, so anything
            // matching groups by name must use the same characters.
            _purview.MenuList[_purview.MenuList.Count - 1].GroupName = "通 讯 录";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi = new SRUserGroupMenuLiCollection();
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "添加联系人";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "../FrontPage/SRAddressbook/Add.aspx";

            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "联系人分组";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "../FrontPage/SRWordbook/联系人分组List.aspx";

            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "联系人查询";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "../FrontPage/SRAddressbook/List.aspx";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "节日管理";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "";

            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "生日模板";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "";

            // The group and its single item share the same text, but GroupName and LiName are
            // separate fields on separate objects.
            _purview.MenuList.Add(new SRUserGroupMenuGroup());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupName = "财务管理";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi = new SRUserGroupMenuLiCollection();
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "财务管理";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "../FrontPage/SRProduct/List.aspx";
            _purview.MenuList.Add(new SRUserGroupMenuGroup());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupName = "帐户信息";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi = new SRUserGroupMenuLiCollection();
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "余额查询";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRProduct/余额.aspx";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "资料维护";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRUser/UserEdit.aspx";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "密码修改";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRUser/PwdEdit.aspx";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "公告查看";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "SRWordbook/公告Look.aspx";
            _purview.MenuList.Add(new SRUserGroupMenuGroup());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupName = "帮　　助";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi = new SRUserGroupMenuLiCollection();
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "常见问题";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "../help/常见问题.html";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Add(new SRUserGroupMenuLi());
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiName = "用户手册";
            _purview.MenuList[_purview.MenuList.Count - 1].GroupLi[_purview.MenuList[_purview.MenuList.Count - 1].GroupLi.Count - 1].LiHref = "../help/用户手册.html";
            #endregion
            // Serializes the whole purview into Remark, replacing any earlier content. This JSON
            // is what the next Get finds, and its presence makes Get skip Set.
            _wb.Remark = JsonConvert.SerializeObject(_purview);
            // Update runs on every call, even when the menu text is unchanged, so each Set writes
            // the row.
            DataBase.Instance.tSRWordbook.Update(_wb);

            // Admin is looked up by login name only, with the name bound through a placeholder
            // like the wordbook query.
            SRUserEntity _user = DataBase.Instance.tSRUser.Get_Entity(" Loginname=[$Loginname$] ", new DataParameter("Loginname", "Admin"));
            // Creation happens only when the user is absent. An existing Admin keeps its group,
            // password and Enable flag even though Set has just rebuilt the menu.
            if (_user == null)
            {
                _user = new SRUserEntity();
                // Links the new user to the group row through _wb.Id. When the row was just
                // created, that Id comes from the re-read above.
                _user.Groupid = _wb.Id;
                _user.Pid = 1;
                _user.Loginname = "Admin";
                // Pwd stores the return value of SRFun.Encrypt for the shown literal and the
                // argument 1, not the literal text itself.
                _user.Pwd = SRFun.Encrypt("1",1);
                _user.Enable = true;
                // Only Groupid, Pid, Loginname, Pwd and Enable are set here. Every other field
                // keeps whatever value SRUserEntity starts with.
                DataBase.Instance.tSRUser.Add(_user);
            }
        }
    }
}
