/*
 * Exercises the library's table proxies over HTTP against a running data service: adding, reading,
 * filtering by KeyValueCollection or by whereStr with [$Name$] parameters, ordering, paging,
 * updating, aggregates and deletes. It then tests the SR settings classes that keep their values
 * in SRWordbook rows, and the seeding of the administrator. Each test uses its own Dtype, a random
 * user id or rows it clears first, so rows left in the database by earlier runs do not change the
 * counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaTix.Common;
using ObdaTix.ManageSystem.Library.DataRelated;
using ObdaTix.ORM;
using Xunit;

/// <summary>
/// The library's data jobs through DataBase.Instance, HTTP and the data-service stand-in that
/// run-tests.sh starts.
/// </summary>
public class DataServiceTests
{
    /// <summary>
    /// Deletes every SRWordbook row of one Dtype, so a settings test starts as if nothing had ever
    /// been saved under that type.
    /// </summary>
    static void ClearWordbook(string dtype)
    {
        DataBase.Instance.tSRWordbook.Delete(" Dtype=[$Dtype$] ", new DataParameter("Dtype", dtype));
    }

    [Fact]
    public void TableProxyAddsReadsPagesUpdatesAndDeletes()
    {
        var wb = DataBase.Instance.tSRWordbook;
        // A Dtype unique to this run keeps the three rows apart from anything else in the
        // database, which is what makes the counts of 3 below exact.
        string dtype = "T" + Guid.NewGuid().ToString("N");
        // The rows are added out of order: b (Ordernumber 2), then a (1), then c (3) through the
        // array overload, whose result is not used. The ordered reads below therefore test sorting
        // and not insertion order.
        int idB = wb.Add(new SRWordbookEntity { Dtype = dtype, Title = "b", Ordernumber = 2 });
        int idA = wb.Add(new SRWordbookEntity { Dtype = dtype, Title = "a", Ordernumber = 1 });
        wb.Add(new[] { new SRWordbookEntity { Dtype = dtype, Title = "c", Ordernumber = 3 } });

        Assert.Equal("b", wb.Get_Entity(idB).Title);
        // An id that no row has gives null, not an exception.
        Assert.Null(wb.Get_Entity(-5));
        var kv = new KeyValueCollection<SRWordbookEntity.FiledType> { new KeyValue<SRWordbookEntity.FiledType>(SRWordbookEntity.FiledType.Dtype, dtype), new KeyValue<SRWordbookEntity.FiledType>(SRWordbookEntity.FiledType.Title, "a") };
        Assert.Equal(idA, wb.Get_Entity(kv).Id);
        // Both filter forms find row a: every pair in kv must match, and the whereStr binds Dtype
        // and Title to its [$Dtype$] and [$Title$] placeholders.
        Assert.Equal(idA, wb.Get_Entity(" Dtype=[$Dtype$] and Title=[$Title$] ", new DataParameter("Dtype", dtype), new DataParameter("Title", "a")).Id);

        var byDtype = new KeyValueCollection<SRWordbookEntity.FiledType> { new KeyValue<SRWordbookEntity.FiledType>(SRWordbookEntity.FiledType.Dtype, dtype) };
        var desc = new OrderCollection<SRWordbookEntity.FiledType> { new Order<SRWordbookEntity.FiledType>(SRWordbookEntity.FiledType.Ordernumber, OrderType.Descending) };
        Assert.Equal("c", wb.Get_Entity(byDtype, desc).Title);
        Assert.Equal(new[] { "c", "b", "a" }, wb.Get_EntityCollection(desc, " Dtype=[$Dtype$] ", new DataParameter("Dtype", dtype)).Select(e => e.Title));

        int count = 0;
        var asc = new OrderCollection<SRWordbookEntity.FiledType> { new Order<SRWordbookEntity.FiledType>(SRWordbookEntity.FiledType.Ordernumber, OrderType.Ascending) };
        // Page 2 of size 2 in ascending order: a and b fill page 1, so page 2 holds only c. The
        // ref count gets the total of 3 matching rows, not the page size.
        var page2 = wb.Get_EntityCollection(2, 2, ref count, asc, " Dtype=[$Dtype$] ", new[] { new DataParameter("Dtype", dtype) });
        Assert.Equal(3, count);
        Assert.Equal(new[] { "c" }, page2.Select(e => e.Title));
        count = 0;
        Assert.Equal(new[] { "a", "b" }, wb.Get_EntityCollection(1, 2, ref count, asc, byDtype).Select(e => e.Title));
        Assert.Equal(3, count);

        // Update(entity) on the row read back returns 1 and keeps the new Remark. Update(set,
        // whereStr) then sets Description on all three rows of the Dtype, so it returns 3.
        var b = wb.Get_Entity(idB);
        b.Remark = "备注";
        Assert.Equal(1, wb.Update(b));
        Assert.Equal("备注", wb.Get_Entity(idB).Remark);
        var set = new KeyValueCollection<SRWordbookEntity.FiledType> { new KeyValue<SRWordbookEntity.FiledType>(SRWordbookEntity.FiledType.Description, "d") };
        Assert.Equal(3, wb.Update(set, " Dtype=[$Dtype$] ", new[] { new DataParameter("Dtype", dtype) }));

        Assert.True(wb.IsExist(idA));
        Assert.True(wb.IsExist(kv));
        // Math returns object, so both results are converted with Convert.ToInt64 before
        // comparing. COUNT over the Dtype is 3, and MAX of Ordernumber is 3, from row c.
        Assert.Equal(3L, Convert.ToInt64(wb.Math(FunType.Count, SRWordbookEntity.FiledType.Id, byDtype)));
        Assert.Equal(3L, Convert.ToInt64(wb.Math(FunType.Max, SRWordbookEntity.FiledType.Ordernumber, " Dtype=[$Dtype$] ", new DataParameter("Dtype", dtype))));

        // Rows are deleted three ways: by id, by field pairs (Title b and Dtype), and by whereStr.
        // After the first delete, IsExist(kv) is false because no row has Title a any more. Each
        // call removes one row, and the last removes only c.
        Assert.Equal(1, wb.Delete(idA));
        Assert.False(wb.IsExist(idA));
        Assert.False(wb.IsExist(kv));
        Assert.Equal(1, wb.Delete(new KeyValueCollection<SRWordbookEntity.FiledType> { new KeyValue<SRWordbookEntity.FiledType>(SRWordbookEntity.FiledType.Title, "b"), new KeyValue<SRWordbookEntity.FiledType>(SRWordbookEntity.FiledType.Dtype, dtype) }));
        Assert.Equal(1, wb.Delete(" Dtype=[$Dtype$] ", new DataParameter("Dtype", dtype)));
        // With no rows left, the list overload gives null, not an empty list, so callers must
        // check for null.
        Assert.Null(wb.Get_EntityCollection(null, " Dtype=[$Dtype$] ", new DataParameter("Dtype", dtype)));
    }

    [Fact]
    public void ErrorReplyReachesTheCallerAsAnException()
    {
        // A whereStr naming a column the table lacks fails in the service, and the proxy raises an
        // Exception whose message still names that column.
        var ex = Assert.Throws<Exception>(() => DataBase.Instance.tSRWordbook.Get_Entity(" NoSuchColumn=1 "));
        Assert.Contains("NoSuchColumn", ex.Message);
    }

    [Fact]
    public void WebConfigCreatesItsRowWithDefaultsAndKeepsWhatIsSet()
    {
        // Clearing the 系统设置 rows first makes Get create the row, so the defaults and the new row's
        // Title are what get checked.
        ClearWordbook("系统设置");
        var config = SRWebConfig.Get();
        Assert.Equal(0, config.AuditWhere);
        Assert.False(config.IsSendBirthdayBlessing);
        Assert.Equal("系统设置", DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] ", new DataParameter("Dtype", "系统设置")).Title);

        config.AuditWhere = 9;
        config.SMSGroupNumberCount = 100;
        config.AuditRemindSet = "13800000000";
        config.Set();
        var again = SRWebConfig.Get();
        Assert.Equal(9, again.AuditWhere);
        Assert.Equal(100, again.SMSGroupNumberCount);
        Assert.Equal("13800000000", again.AuditRemindSet);
    }

    [Fact]
    public void OpeningTimeAndBlacklistRoundTrip()
    {
        ClearWordbook("开放时间");
        ClearWordbook("黑名单");
        // With the 开放时间 rows cleared, a midnight time does not count as open.
        Assert.False(SROpeningTime.Get().IsEnableTime(new DateTime(2026, 12, 14, 0, 0, 0)));
        // After Set with hours 8 to 20 and IsEnableWeek1, the noon check on that same day counts
        // as open.
        new SROpeningTime { StartTimeHour = 8, EndTimeHour = 20, IsEnableWeek1 = true }.Set();
        var time = SROpeningTime.Get();
        Assert.Equal(20, time.EndTimeHour);
        Assert.True(time.IsEnableTime(new DateTime(2026, 12, 14, 12, 0, 0)));

        // A blacklist that was never saved reads back as null, not as an empty string. After Set,
        // the comma-separated numbers come back unchanged.
        Assert.Null(SRBlacklist.Get().Blacklist);
        new SRBlacklist { Blacklist = "13800000001,13800000002" }.Set();
        Assert.Equal("13800000001,13800000002", SRBlacklist.Get().Blacklist);
    }

    [Fact]
    public void SystemInitSeedsTheAdministratorGroupAndOneAdmin()
    {
        // Removes the 管理员 group and the Admin user, so the rows checked below must come from this
        // call to SRSystemInit.Get.
        DataBase.Instance.tSRWordbook.Delete(" Dtype=[$Dtype$] and Title='管理员' ", new DataParameter("Dtype", "用户分组"));
        DataBase.Instance.tSRUser.Delete(" Loginname=[$Loginname$] ", new DataParameter("Loginname", "Admin"));

        Assert.NotNull(SRSystemInit.Get());
        var group = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] and Title='管理员' ", new DataParameter("Dtype", "用户分组"));
        // The group is a top-level row (Pid -1) whose Remark holds the menu as JSON. Its first
        // group is 审核管理, with 待审核短信 as the first item.
        Assert.Equal(-1, group.Pid);
        var menu = Newtonsoft.Json.Linq.JObject.Parse(group.Remark);
        Assert.Equal("审核管理", (string)menu["MenuList"][0]["GroupName"]);
        Assert.Equal("待审核短信", (string)menu["MenuList"][0]["GroupLi"][0]["LiName"]);
        var admin = DataBase.Instance.tSRUser.Get_Entity(" Loginname=[$Loginname$] ", new DataParameter("Loginname", "Admin"));
        // The stored password is SRFun.Encrypt("1", 1), the same password 1 the login test types,
        // and the user is tied to the new group and enabled.
        Assert.Equal(SRFun.Encrypt("1", 1), admin.Pwd);
        Assert.Equal(group.Id, admin.Groupid);
        Assert.True(admin.Enable);

        // A second Get and a Set on a new instance must not add another Admin: Assert.Single needs
        // exactly one row after both.
        SRSystemInit.Get();
        new SRSystemInit().Set();
        Assert.Single(DataBase.Instance.tSRUser.Get_EntityCollection(null, " Loginname=[$Loginname$] ", new DataParameter("Loginname", "Admin")));
    }

    [Fact]
    public void SendStoresTheMessageAndFieldListFillsOnlyTheAskedFields()
    {
        // Content and Remark contain '|', and the asserts below check that these values come back
        // unchanged through Send, Get_Entity and the paged calls.
        var msg = new SRSMS3_SendmessageEntity { Content = "你好|再见", Numbers = "13800000001,13800000002", Numberscount = 2, Userid = 77, Sendtype = "立即发", Adddate = new DateTime(2026, 12, 14, 9, 0, 0) };
        int id = DataBase.Instance.tSRSMS3_Sendmessage.Send(msg);
        var stored = DataBase.Instance.tSRSMS3_Sendmessage.Get_Entity(id);
        Assert.Equal("你好|再见", stored.Content);
        Assert.Equal("13800000001,13800000002", stored.Numbers);
        Assert.Equal(new DateTime(2026, 12, 14, 9, 0, 0), stored.Adddate);
        int count = 0;
        // Assert.Contains is used because Userid 77 may still have rows from earlier runs. Content
        // is filled even by this NoNumbers variant.
        var mine = DataBase.Instance.tSRSMS3_Sendmessage.Get_EntityCollectionNoNumbers(1, 10, ref count, null, " Userid=[$Userid$] ", new DataParameter("Userid", 77));
        Assert.Contains(mine, m => m.Id == id && m.Content == "你好|再见");

        // A random user id keeps this run's address book apart from older rows, so exactly one row
        // matches and count is 1.
        int user = new Random().Next(100000, 900000);
        DataBase.Instance.tSRSMS3_Addressbook.Add(new SRSMS3_AddressbookEntity { Userid = user, Groupid = 3, Srname = "张三", Mobile = "13900000001", Qq = "123", Remark = "a|b" });
        count = 0;
        Assert.Equal("a|b", Assert.Single(DataBase.Instance.tSRSMS3_Addressbook.Get_EntityCollection(1, 10, ref count, null, " Userid=[$Userid$] ", new[] { new DataParameter("Userid", user) })).Remark);
        Assert.Equal(1, count);
        // The field-list overload reads only Id and Mobile. The other properties keep the values a
        // new entity starts with: "" for Srname and Qq, and 0 for Groupid.
        var list = DataBase.Instance.tSRSMS3_Addressbook.Get_EntityCollection("Id,Mobile", null, " Userid=[$Userid$] ", new DataParameter("Userid", user));
        var row = Assert.Single(list);
        Assert.Equal("13900000001", row.Mobile);
        Assert.True(row.Id > 0);
        Assert.Equal("", row.Srname);
        Assert.Equal(0, row.Groupid);
        Assert.Equal("", row.Qq);
    }
}
