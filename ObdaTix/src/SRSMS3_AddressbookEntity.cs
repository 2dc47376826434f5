using System;
using ObdaTix.ORM;

/// <summary>
///Entity:SRSMS3_AddressbookEntity
///LastUpdate:2021-02-26 10:52:06
/// </summary>
[Serializable]
public class SRSMS3_AddressbookEntity
{


    /// <summary>
    /// Record for one address-book row. [Serializable] allows binary serialization, which ASP.NET
    /// needs to hold an instance in out-of-process session state. Every string field starts as
    /// string.Empty, so a default-constructed instance has no null strings. FiledType begins with
    /// None, which puts each column in ArrFields at its enum value minus one. For example,
    /// FiledType.Mobile is 4 and ArrFields[3, 0] is "Mobile".
    /// </summary>
    private int _id;
    private int _groupid;
    private string _srname = string.Empty;
    private string _mobile = string.Empty;
    /// <summary>
    /// Starts at a fixed constant from the code, not the clock and not DateTime.MinValue.
    /// </summary>
    private DateTime _borthday = new System.DateTime(2000, 1, 1, 0, 0, 0);
    private bool _sex;
    private string _qq = string.Empty;
    private string _msn = string.Empty;
    private string _email = string.Empty;
    private string _phones = string.Empty;
    private string _companyname = string.Empty;
    private string _companyphone = string.Empty;
    private string _companyaddress = string.Empty;
    private string _companyurl = string.Empty;
    private string _fax = string.Empty;
    private string _remark = string.Empty;
    private int _userid;
    private DateTime _adddate = new System.DateTime(2000, 1, 1, 0, 0, 0);

    /// <summary>
    /// 默认构造函数
    /// </summary>
    public SRSMS3_AddressbookEntity() { }
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="id"></param>
    /// <param name="groupid"></param>
    /// <param name="srname"></param>
    /// <param name="mobile"></param>
    /// <param name="borthday"></param>
    /// <param name="sex"></param>
    /// <param name="qq"></param>
    /// <param name="msn"></param>
    /// <param name="email"></param>
    /// <param name="phones"></param>
    /// <param name="companyname"></param>
    /// <param name="companyphone"></param>
    /// <param name="companyaddress"></param>
    /// <param name="companyurl"></param>
    /// <param name="fax"></param>
    /// <param name="remark"></param>
    /// <param name="userid"></param>
    public SRSMS3_AddressbookEntity(int id, int groupid, string srname, string mobile, DateTime borthday, bool sex, string qq, string msn, string email, string phones, string companyname, string companyphone, string companyaddress, string companyurl, string fax, string remark, int userid)
    {
        // Arguments are stored exactly as given, so a null string passed in replaces the
        // string.Empty default. Twelve of the parameters are strings, so two swapped values still
        // compile.
        _id = id;
        _groupid = groupid;
        _srname = srname;
        _mobile = mobile;
        _borthday = borthday;
        _sex = sex;
        _qq = qq;
        _msn = msn;
        _email = email;
        _phones = phones;
        _companyname = companyname;
        _companyphone = companyphone;
        _companyaddress = companyaddress;
        _companyurl = companyurl;
        _fax = fax;
        _remark = remark;
        _userid = userid;
    }

    #region 实体属性

    /// <summary>
    /// Id
    /// </summary>
    public int Id
    {
        get { return _id; }
        set { _id = value; }
    }
    /// <summary>
    /// Groupid
    /// </summary>
    public int Groupid
    {
        get { return _groupid; }
        set { _groupid = value; }
    }
    /// <summary>
    /// Srname
    /// </summary>
    public string Srname
    {
        get { return _srname; }
        set { _srname = value; }
    }
    /// <summary>
    /// Mobile
    /// </summary>
    public string Mobile
    {
        get { return _mobile; }
        set { _mobile = value; }
    }
    /// <summary>
    /// Borthday
    /// </summary>
    public DateTime Borthday
    {
        get { return _borthday; }
        set { _borthday = value; }
    }
    /// <summary>
    /// Sex
    /// </summary>
    public bool Sex
    {
        get { return _sex; }
        set { _sex = value; }
    }
    /// <summary>
    /// Qq
    /// </summary>
    public string Qq
    {
        get { return _qq; }
        set { _qq = value; }
    }
    /// <summary>
    /// Msn
    /// </summary>
    public string Msn
    {
        get { return _msn; }
        set { _msn = value; }
    }
    /// <summary>
    /// Email
    /// </summary>
    public string Email
    {
        get { return _email; }
        set { _email = value; }
    }
    /// <summary>
    /// Phones
    /// </summary>
    public string Phones
    {
        get { return _phones; }
        set { _phones = value; }
    }
    /// <summary>
    /// Companyname
    /// </summary>
    public string Companyname
    {
        get { return _companyname; }
        set { _companyname = value; }
    }
    /// <summary>
    /// Companyphone
    /// </summary>
    public string Companyphone
    {
        get { return _companyphone; }
        set { _companyphone = value; }
    }
    /// <summary>
    /// Companyaddress
    /// </summary>
    public string Companyaddress
    {
        get { return _companyaddress; }
        set { _companyaddress = value; }
    }
    /// <summary>
    /// Companyurl
    /// </summary>
    public string Companyurl
    {
        get { return _companyurl; }
        set { _companyurl = value; }
    }
    /// <summary>
    /// Fax
    /// </summary>
    public string Fax
    {
        get { return _fax; }
        set { _fax = value; }
    }
    /// <summary>
    /// Remark
    /// </summary>
    public string Remark
    {
        get { return _remark; }
        set { _remark = value; }
    }
    /// <summary>
    /// Userid
    /// </summary>
    public int Userid
    {
        get { return _userid; }
        set { _userid = value; }
    }
    /// <summary>
    /// Adddate
    /// </summary>
    public DateTime Adddate
    {
        get { return _adddate; }
        set { _adddate = value; }
    }

    #endregion

    #region 列定义信息

    /// <summary>
    /// 使用枚举来进行本表各字段定义；与静态数组ArrFields结合使用，可得到数据库表中各字段信息
    /// </summary>
    public enum FiledType
    {
        /// <summary>
        /// 0
        /// </summary>
        None,
        /// <summary>
        /// Id,编号
        /// </summary>
        Id,
        /// <summary>
        /// Groupid,组名
        /// </summary>
        Groupid,
        /// <summary>
        /// Srname,用户名
        /// </summary>
        Srname,
        /// <summary>
        /// Mobile,手机
        /// </summary>
        Mobile,
        /// <summary>
        /// Borthday,生日
        /// </summary>
        Borthday,
        /// <summary>
        /// Sex,性别
        /// </summary>
        Sex,
        /// <summary>
        /// Qq,QQ
        /// </summary>
        Qq,
        /// <summary>
        /// Msn,MSN
        /// </summary>
        Msn,
        /// <summary>
        /// Email,EMail
        /// </summary>
        Email,
        /// <summary>
        /// Phones,电话
        /// </summary>
        Phones,
        /// <summary>
        /// Companyname,公司名
        /// </summary>
        Companyname,
        /// <summary>
        /// Companyphone,公司电话
        /// </summary>
        Companyphone,
        /// <summary>
        /// Companyaddress,公司地址
        /// </summary>
        Companyaddress,
        /// <summary>
        /// Companyurl,公司网址
        /// </summary>
        Companyurl,
        /// <summary>
        /// Fax,传真
        /// </summary>
        Fax,
        /// <summary>
        /// Remark,备注
        /// </summary>
        Remark,
        /// <summary>
        /// Userid,用户
        /// </summary>
        Userid,
        /// <summary>
        /// Adddate,添加时间
        /// </summary>
        Adddate
    };

    /// <summary>
    /// 列名与中文数组；可以此数组与枚举（类名加上FiedType）结合使用，可得到数据库表中各字段信息
    /// </summary>
    public static string[,] ArrFields = {
                                                {"Id","编号"},
                                                {"Groupid","组名"},
                                                {"Srname","用户名"},
                                                {"Mobile","手机"},
                                                {"Borthday","生日"},
                                                {"Sex","性别"},
                                                {"Qq","QQ"},
                                                {"Msn","MSN"},
                                                {"Email","EMail"},
                                                {"Phones","电话"},
                                                {"Companyname","公司名"},
                                                {"Companyphone","公司电话"},
                                                {"Companyaddress","公司地址"},
                                                {"Companyurl","公司网址"},
                                                {"Fax","传真"},
                                                {"Remark","备注"},
                                                {"Userid","用户"},
                                                {"Adddate","添加时间"}
											};
    #endregion
}


/// <summary>
///Entity:SRSMS3_IpblacklistEntity
///LastUpdate:2021-02-26 10:52:11
/// </summary>
[Serializable]
public class SRSMS3_IpblacklistEntity
{


    /// <summary>
    /// Record for one IP blacklist entry. Start and Srend are plain text. This class does no
    /// parsing and no check that Start comes before Srend. The enum-to-row offset holds here:
    /// FiledType.Srend is 3 and ArrFields[2, 0] is "Srend".
    /// </summary>
    private int _id;
    private string _start = string.Empty;
    private string _srend = string.Empty;
    private string _remark = string.Empty;

    /// <summary>
    /// 默认构造函数
    /// </summary>
    public SRSMS3_IpblacklistEntity() { }
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="id"></param>
    /// <param name="start"></param>
    /// <param name="srend"></param>
    /// <param name="remark"></param>
    public SRSMS3_IpblacklistEntity(int id, string start, string srend, string remark)
    {
        // A null argument is stored as null and replaces the string.Empty default.
        _id = id;
        _start = start;
        _srend = srend;
        _remark = remark;
    }

    #region 实体属性

    /// <summary>
    /// Id
    /// </summary>
    public int Id
    {
        get { return _id; }
        set { _id = value; }
    }
    /// <summary>
    /// Start
    /// </summary>
    public string Start
    {
        get { return _start; }
        set { _start = value; }
    }
    /// <summary>
    /// Srend
    /// </summary>
    public string Srend
    {
        get { return _srend; }
        set { _srend = value; }
    }
    /// <summary>
    /// Remark
    /// </summary>
    public string Remark
    {
        get { return _remark; }
        set { _remark = value; }
    }

    #endregion

    #region 列定义信息

    /// <summary>
    /// 使用枚举来进行本表各字段定义；与静态数组ArrFields结合使用，可得到数据库表中各字段信息
    /// </summary>
    public enum FiledType
    {
        /// <summary>
        /// 0
        /// </summary>
        None,
        /// <summary>
        /// Id,编号
        /// </summary>
        Id,
        /// <summary>
        /// Start,起
        /// </summary>
        Start,
        /// <summary>
        /// Srend,止
        /// </summary>
        Srend,
        /// <summary>
        /// Remark,说明
        /// </summary>
        Remark
    };

    /// <summary>
    /// 列名与中文数组；可以此数组与枚举（类名加上FiedType）结合使用，可得到数据库表中各字段信息
    /// </summary>
    public static string[,] ArrFields = {
                                                {"Id","编号"},
                                                {"Start","起"},
                                                {"Srend","止"},
                                                {"Remark","说明"}
											};
    #endregion
}


/// <summary>
///Entity:SRSMS3_MessagequeueEntity
///LastUpdate:2021-02-26 10:52:03
/// </summary>
[Serializable]
public class SRSMS3_MessagequeueEntity
{


    /// <summary>
    /// Record for one queued outbound message. Mobiles holds all numbers in one string, and this
    /// class neither splits nor counts them.
    /// </summary>
    private int _id;
    private string _mobiles = string.Empty;
    private string _content = string.Empty;
    private int _sendmessageid;
    private int _passagewayid = 0;
    private int _priority;
    /// <summary>
    /// Addtime and Sendtime read local time (DateTime.Now, not UTC) whenever an instance is built,
    /// including through the parameterless constructor. A record's times are therefore its creation
    /// time until overwritten.
    /// </summary>
    private DateTime _Addtime = DateTime.Now;
    private DateTime _Sendtime = DateTime.Now;
    /// <summary>
    /// Receipttime starts at a fixed constant, not the clock, so it differs from Addtime and
    /// Sendtime on a new instance.
    /// </summary>
    private DateTime _Receipttime = new System.DateTime(2000, 1, 1, 0, 0, 0);
    /// <summary>
    /// A newly built record holds State 0 and Passagewayid 0 until a caller assigns them.
    /// </summary>
    private int _State = 0;
    private string _Faildreason = "";
    private string _Outerobj = "";

    /// <summary>
    /// 默认构造函数
    /// </summary>
    public SRSMS3_MessagequeueEntity() { }
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="id"></param>
    /// <param name="mobiles"></param>
    /// <param name="content"></param>
    /// <param name="sendmessageid"></param>
    public SRSMS3_MessagequeueEntity(int id, string mobiles, string content, int sendmessageid)
    {
        // Sets only these four fields. Priority starts at 0, and the times, State, Passagewayid,
        // Faildreason and Outerobj keep their initial values.
        _id = id;
        _mobiles = mobiles;
        _content = content;
        _sendmessageid = sendmessageid;
    }

    #region 实体属性

    /// <summary>
    /// Id
    /// </summary>
    public int Id
    {
        get { return _id; }
        set { _id = value; }
    }
    /// <summary>
    /// Mobiles
    /// </summary>
    public string Mobiles
    {
        get { return _mobiles; }
        set { _mobiles = value; }
    }
    /// <summary>
    /// Content
    /// </summary>
    public string Content
    {
        get { return _content; }
        set { _content = value; }
    }
    /// <summary>
    /// Sendmessageid
    /// </summary>
    public int Sendmessageid
    {
        get { return _sendmessageid; }
        set { _sendmessageid = value; }
    }
    /// <summary>
    /// Passagewayid
    /// </summary>
    public int Passagewayid
    {
        get { return _passagewayid; }
        set { _passagewayid = value; }
    }
    public int Priority { get => _priority; set => _priority = value; }
    /// <summary>
    /// Addtime
    /// </summary>
    public DateTime Addtime
    {
        get { return _Addtime; }
        set { _Addtime = value; }
    }
    /// <summary>
    /// Sendtime
    /// </summary>
    public DateTime Sendtime
    {
        get { return _Sendtime; }
        set { _Sendtime = value; }
    }
    /// <summary>
    /// Receipttime
    /// </summary>
    public DateTime Receipttime
    {
        get { return _Receipttime; }
        set { _Receipttime = value; }
    }
    /// <summary>
    /// State
    /// </summary>
    public int State
    {
        get { return _State; }
        set { _State = value; }
    }
    /// <summary>
    /// Faildreason
    /// </summary>
    public string Faildreason
    {
        get { return _Faildreason; }
        set { _Faildreason = value; }
    }
    /// <summary>
    /// Outerobj
    /// </summary>
    public string Outerobj
    {
        get { return _Outerobj; }
        set { _Outerobj = value; }
    }

    #endregion

    #region 列定义信息

    /// <summary>
    /// 使用枚举来进行本表各字段定义；与静态数组ArrFields结合使用，可得到数据库表中各字段信息
    /// </summary>
    public enum FiledType
    {
        /// <summary>
        /// 0
        /// </summary>
        None,
        /// <summary>
        /// Id,编号
        /// </summary>
        Id,
        /// <summary>
        /// Mobiles,号码
        /// </summary>
        Mobiles,
        /// <summary>
        /// Content,内容
        /// </summary>
        Content,
        /// <summary>
        /// Sendmessageid,信息Id
        /// </summary>
        Sendmessageid,
        /// <summary>
        /// Passagewayid,通道Id
        /// </summary>
        Passagewayid,
        Outerobj,
        State
    };

    /// <summary>
    /// 列名与中文数组；可以此数组与枚举（类名加上FiedType）结合使用，可得到数据库表中各字段信息
    /// </summary>
    public static string[,] ArrFields = {
                                                {"Id","编号"},
                                                {"Mobiles","号码"},
                                                {"Content","内容"},
                                                {"Sendmessageid","信息Id"},
                                                {"Passagewayid","通道Id"},
                                                {"Outerobj","外部对象"},
                                                {"State","状态"}
											};
    #endregion
}


/// <summary>
///Entity:SRSMS3_PassagewayEntity
///LastUpdate:2021-02-26 10:52:28
/// </summary>
[Serializable]
public class SRSMS3_PassagewayEntity
{


    /// <summary>
    /// Record for one sending channel. The offset rule gives FiledType.Enable the value 20 and puts
    /// "Enable" in ArrFields[19, 0], the last of twenty rows.
    /// </summary>
    private int _id;
    private int _ordernumber;
    private int _groupid;
    private string _srname = string.Empty;
    private string _mode = string.Empty;
    private string _sendurl = string.Empty;
    private string _sendokreturn = string.Empty;
    private string _queryurl = string.Empty;
    private string _receiveurl = string.Empty;
    private int _singlesubmitcount;
    private int _maxnumbercount;
    private int _smssinglecount;
    private int _smsmaxcount;
    /// <summary>
    /// Mmscount is a double while the other limits are ints, so it can carry a fractional value.
    /// </summary>
    private double _mmscount;
    private string _intervaloperator = string.Empty;
    private string _code = string.Empty;
    private string _remark = string.Empty;
    private string _illegalcharacters = string.Empty;
    /// <summary>
    /// Bucklequantity is kept as text, and this class does no numeric parsing of it.
    /// </summary>
    private string _bucklequantity = string.Empty;
    /// <summary>
    /// Enable is false on a default-constructed instance.
    /// </summary>
    private bool _enable;

    /// <summary>
    /// 默认构造函数
    /// </summary>
    public SRSMS3_PassagewayEntity() { }
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="id"></param>
    /// <param name="ordernumber"></param>
    /// <param name="groupid"></param>
    /// <param name="srname"></param>
    /// <param name="mode"></param>
    /// <param name="sendurl"></param>
    /// <param name="sendokreturn"></param>
    /// <param name="queryurl"></param>
    /// <param name="receiveurl"></param>
    /// <param name="singlesubmitcount"></param>
    /// <param name="maxnumbercount"></param>
    /// <param name="smssinglecount"></param>
    /// <param name="smsmaxcount"></param>
    /// <param name="mmscount"></param>
    /// <param name="intervaloperator"></param>
    /// <param name="code"></param>
    /// <param name="remark"></param>
    /// <param name="illegalcharacters"></param>
    /// <param name="bucklequantity"></param>
    /// <param name="enable"></param>
    public SRSMS3_PassagewayEntity(int id, int ordernumber, int groupid, string srname, string mode, string sendurl, string sendokreturn, string queryurl, string receiveurl, int singlesubmitcount, int maxnumbercount, int smssinglecount, int smsmaxcount, double mmscount, string intervaloperator, string code, string remark, string illegalcharacters, string bucklequantity, bool enable)
    {
        // Twenty positional arguments contain runs of one type: six strings from srname to
        // receiveurl, four ints from singlesubmitcount to smsmaxcount, and five strings from
        // intervaloperator to bucklequantity. A swap inside a run compiles without error.
        _id = id;
        _ordernumber = ordernumber;
        _groupid = groupid;
        _srname = srname;
        _mode = mode;
        _sendurl = sendurl;
        _sendokreturn = sendokreturn;
        _queryurl = queryurl;
        _receiveurl = receiveurl;
        _singlesubmitcount = singlesubmitcount;
        _maxnumbercount = maxnumbercount;
        _smssinglecount = smssinglecount;
        _smsmaxcount = smsmaxcount;
        _mmscount = mmscount;
        _intervaloperator = intervaloperator;
        _code = code;
        _remark = remark;
        _illegalcharacters = illegalcharacters;
        _bucklequantity = bucklequantity;
        _enable = enable;
    }

    #region 实体属性

    /// <summary>
    /// Id
    /// </summary>
    public int Id
    {
        get { return _id; }
        set { _id = value; }
    }
    /// <summary>
    /// Ordernumber
    /// </summary>
    public int Ordernumber
    {
        get { return _ordernumber; }
        set { _ordernumber = value; }
    }
    /// <summary>
    /// Groupid
    /// </summary>
    public int Groupid
    {
        get { return _groupid; }
        set { _groupid = value; }
    }
    /// <summary>
    /// Srname
    /// </summary>
    public string Srname
    {
        get { return _srname; }
        set { _srname = value; }
    }
    /// <summary>
    /// Mode
    /// </summary>
    public string Mode
    {
        get { return _mode; }
        set { _mode = value; }
    }
    /// <summary>
    /// Sendurl
    /// </summary>
    public string Sendurl
    {
        get { return _sendurl; }
        set { _sendurl = value; }
    }
    /// <summary>
    /// Sendokreturn
    /// </summary>
    public string Sendokreturn
    {
        get { return _sendokreturn; }
        set { _sendokreturn = value; }
    }
    /// <summary>
    /// Queryurl
    /// </summary>
    public string Queryurl
    {
        get { return _queryurl; }
        set { _queryurl = value; }
    }
    /// <summary>
    /// Receiveurl
    /// </summary>
    public string Receiveurl
    {
        get { return _receiveurl; }
        set { _receiveurl = value; }
    }
    /// <summary>
    /// Singlesubmitcount
    /// </summary>
    public int Singlesubmitcount
    {
        get { return _singlesubmitcount; }
        set { _singlesubmitcount = value; }
    }
    /// <summary>
    /// Maxnumbercount
    /// </summary>
    public int Maxnumbercount
    {
        get { return _maxnumbercount; }
        set { _maxnumbercount = value; }
    }
    /// <summary>
    /// Smssinglecount
    /// </summary>
    public int Smssinglecount
    {
        get { return _smssinglecount; }
        set { _smssinglecount = value; }
    }
    /// <summary>
    /// Smsmaxcount
    /// </summary>
    public int Smsmaxcount
    {
        get { return _smsmaxcount; }
        set { _smsmaxcount = value; }
    }
    /// <summary>
    /// Mmscount
    /// </summary>
    public double Mmscount
    {
        get { return _mmscount; }
        set { _mmscount = value; }
    }
    /// <summary>
    /// Intervaloperator
    /// </summary>
    public string Intervaloperator
    {
        get { return _intervaloperator; }
        set { _intervaloperator = value; }
    }
    /// <summary>
    /// Code
    /// </summary>
    public string Code
    {
        get { return _code; }
        set { _code = value; }
    }
    /// <summary>
    /// Remark
    /// </summary>
    public string Remark
    {
        get { return _remark; }
        set { _remark = value; }
    }
    /// <summary>
    /// Illegalcharacters
    /// </summary>
    public string Illegalcharacters
    {
        get { return _illegalcharacters; }
        set { _illegalcharacters = value; }
    }
    /// <summary>
    /// Bucklequantity
    /// </summary>
    public string Bucklequantity
    {
        get { return _bucklequantity; }
        set { _bucklequantity = value; }
    }
    /// <summary>
    /// Enable
    /// </summary>
    public bool Enable
    {
        get { return _enable; }
        set { _enable = value; }
    }

    #endregion

    #region 列定义信息

    /// <summary>
    /// 使用枚举来进行本表各字段定义；与静态数组ArrFields结合使用，可得到数据库表中各字段信息
    /// </summary>
    public enum FiledType
    {
        /// <summary>
        /// 0
        /// </summary>
        None,
        /// <summary>
        /// Id,编号
        /// </summary>
        Id,
        /// <summary>
        /// Ordernumber,排序
        /// </summary>
        Ordernumber,
        /// <summary>
        /// Groupid,组名
        /// </summary>
        Groupid,
        /// <summary>
        /// Srname,通道名称
        /// </summary>
        Srname,
        /// <summary>
        /// Mode,模式
        /// </summary>
        Mode,
        /// <summary>
        /// Sendurl,发送Url
        /// </summary>
        Sendurl,
        /// <summary>
        /// Sendokreturn,发送成功标志
        /// </summary>
        Sendokreturn,
        /// <summary>
        /// Queryurl,查询余额URL
        /// </summary>
        Queryurl,
        /// <summary>
        /// Receiveurl,接收Url
        /// </summary>
        Receiveurl,
        /// <summary>
        /// Singlesubmitcount,单次对外提交条数
        /// </summary>
        Singlesubmitcount,
        /// <summary>
        /// Maxnumbercount,最大手机号个数
        /// </summary>
        Maxnumbercount,
        /// <summary>
        /// Smssinglecount,单条字数限制
        /// </summary>
        Smssinglecount,
        /// <summary>
        /// Smsmaxcount,短信内容最大字数
        /// </summary>
        Smsmaxcount,
        /// <summary>
        /// Mmscount,大小限制
        /// </summary>
        Mmscount,
        /// <summary>
        /// Intervaloperator,间隔符
        /// </summary>
        Intervaloperator,
        /// <summary>
        /// Code,接口编码
        /// </summary>
        Code,
        /// <summary>
        /// Remark,备注
        /// </summary>
        Remark,
        /// <summary>
        /// Illegalcharacters,非法字符
        /// </summary>
        Illegalcharacters,
        /// <summary>
        /// Bucklequantity,扣量
        /// </summary>
        Bucklequantity,
        /// <summary>
        /// Enable,是否启用
        /// </summary>
        Enable
    };

    /// <summary>
    /// 列名与中文数组；可以此数组与枚举（类名加上FiedType）结合使用，可得到数据库表中各字段信息
    /// </summary>
    public static string[,] ArrFields = {
                                                {"Id","编号"},
                                                {"Ordernumber","排序"},
                                                {"Groupid","组名"},
                                                {"Srname","通道名称"},
                                                {"Mode","模式"},
                                                {"Sendurl","发送Url"},
                                                {"Sendokreturn","发送成功标志"},
                                                {"Queryurl","查询余额URL"},
                                                {"Receiveurl","接收Url"},
                                                {"Singlesubmitcount","单次对外提交条数"},
                                                {"Maxnumbercount","最大手机号个数"},
                                                {"Smssinglecount","单条字数限制"},
                                                {"Smsmaxcount","短信内容最大字数"},
                                                {"Mmscount","大小限制"},
                                                {"Intervaloperator","间隔符"},
                                                {"Code","接口编码"},
                                                {"Remark","备注"},
                                                {"Illegalcharacters","非法字符"},
                                                {"Bucklequantity","扣量"},
                                                {"Enable","是否启用"}
											};
    #endregion
}


/// <summary>
///Entity:SRSMS3_ProductEntity
///LastUpdate:2021-02-26 10:52:16
/// </summary>
[Serializable]
public class SRSMS3_ProductEntity
{


    /// <summary>
    /// Record for one product row. The offset rule gives FiledType.Remark the value 7 and puts
    /// "Remark" in ArrFields[6, 0].
    /// </summary>
    private int _id;
    private int _userid;
    private int _passagewayid;
    /// <summary>
    /// Srcount is a plain int, and nothing in this class rejects zero or negative values.
    /// </summary>
    private int _srcount;
    /// <summary>
    /// Adddate starts at a fixed constant rather than the clock, so it must be assigned to hold a
    /// real add time.
    /// </summary>
    private DateTime _adddate = new System.DateTime(2000, 1, 1, 0, 0, 0);
    private string _dtype = string.Empty;
    private string _remark = string.Empty;

    /// <summary>
    /// 默认构造函数
    /// </summary>
    public SRSMS3_ProductEntity() { }
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="id"></param>
    /// <param name="userid"></param>
    /// <param name="passagewayid"></param>
    /// <param name="srcount"></param>
    /// <param name="adddate"></param>
    /// <param name="dtype"></param>
    /// <param name="remark"></param>
    /// <param name="price"></param>
    /// <param name="allamount"></param>
    public SRSMS3_ProductEntity(int id, int userid, int passagewayid, int srcount, DateTime adddate, string dtype, string remark, decimal price, decimal allamount)
    {
        _id = id;
        _userid = userid;
        _passagewayid = passagewayid;
        _srcount = srcount;
        _adddate = adddate;
        _dtype = dtype;
        _remark = remark;
    }

    #region 实体属性

    /// <summary>
    /// Id
    /// </summary>
    public int Id
    {
        get { return _id; }
        set { _id = value; }
    }
    /// <summary>
    /// Userid
    /// </summary>
    public int Userid
    {
        get { return _userid; }
        set { _userid = value; }
    }
    /// <summary>
    /// Passagewayid
    /// </summary>
    public int Passagewayid
    {
        get { return _passagewayid; }
        set { _passagewayid = value; }
    }
    /// <summary>
    /// Srcount
    /// </summary>
    public int Srcount
    {
        get { return _srcount; }
        set { _srcount = value; }
    }
    /// <summary>
    /// Adddate
    /// </summary>
    public DateTime Adddate
    {
        get { return _adddate; }
        set { _adddate = value; }
    }
    /// <summary>
    /// Dtype
    /// </summary>
    public string Dtype
    {
        get { return _dtype; }
        set { _dtype = value; }
    }
    /// <summary>
    /// Remark
    /// </summary>
    public string Remark
    {
        get { return _remark; }
        set { _remark = value; }
    }

    #endregion

    #region 列定义信息

    /// <summary>
    /// 使用枚举来进行本表各字段定义；与静态数组ArrFields结合使用，可得到数据库表中各字段信息
    /// </summary>
    public enum FiledType
    {
        /// <summary>
        /// 0
        /// </summary>
        None,
        /// <summary>
        /// Id,编号
        /// </summary>
        Id,
        /// <summary>
        /// Userid,用户
        /// </summary>
        Userid,
        /// <summary>
        /// Passagewayid,通道
        /// </summary>
        Passagewayid,
        /// <summary>
        /// Srcount,数量
        /// </summary>
        Srcount,
        /// <summary>
        /// Adddate,添加时间
        /// </summary>
        Adddate,
        /// <summary>
        /// Dtype,类别
        /// </summary>
        Dtype,
        /// <summary>
        /// Remark,说明
        /// </summary>
        Remark
    };

    /// <summary>
    /// 列名与中文数组；可以此数组与枚举（类名加上FiedType）结合使用，可得到数据库表中各字段信息
    /// </summary>
    public static string[,] ArrFields = {
                                                {"Id","编号"},
                                                {"Userid","用户"},
                                                {"Passagewayid","通道"},
                                                {"Srcount","数量"},
                                                {"Adddate","添加时间"},
                                                {"Dtype","类别"},
                                                {"Remark","说明"}
											};
    #endregion
}


/// <summary>
///Entity:SRSMS3_ReceivemessageEntity
///LastUpdate:2021-02-26 10:52:23
/// </summary>
[Serializable]
public class SRSMS3_ReceivemessageEntity
{


    /// <summary>
    /// Record for one received message. FiledType.Dtype is 8, matching "Dtype" in ArrFields[7, 0].
    /// Numbers is one string and is not split here.
    /// </summary>
    private int _id;
    /// <summary>
    /// Adddate starts at a fixed constant until set, unlike the queue record's times, which read
    /// the clock.
    /// </summary>
    private DateTime _adddate = new System.DateTime(2000, 1, 1, 0, 0, 0);
    private string _numbers = string.Empty;
    private string _content = string.Empty;
    private int _passagewayid;
    private string _remark = string.Empty;
    private int _userid;
    private string _dtype = string.Empty;

    /// <summary>
    /// 默认构造函数
    /// </summary>
    public SRSMS3_ReceivemessageEntity() { }
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="id"></param>
    /// <param name="adddate"></param>
    /// <param name="numbers"></param>
    /// <param name="content"></param>
    /// <param name="passagewayid"></param>
    /// <param name="remark"></param>
    /// <param name="userid"></param>
    /// <param name="dtype"></param>
    public SRSMS3_ReceivemessageEntity(int id, DateTime adddate, string numbers, string content, int passagewayid, string remark, int userid, string dtype)
    {
        _id = id;
        _adddate = adddate;
        _numbers = numbers;
        _content = content;
        _passagewayid = passagewayid;
        _remark = remark;
        _userid = userid;
        _dtype = dtype;
    }

    #region 实体属性

    /// <summary>
    /// Id
    /// </summary>
    public int Id
    {
        get { return _id; }
        set { _id = value; }
    }
    /// <summary>
    /// Adddate
    /// </summary>
    public DateTime Adddate
    {
        get { return _adddate; }
        set { _adddate = value; }
    }
    /// <summary>
    /// Numbers
    /// </summary>
    public string Numbers
    {
        get { return _numbers; }
        set { _numbers = value; }
    }
    /// <summary>
    /// Content
    /// </summary>
    public string Content
    {
        get { return _content; }
        set { _content = value; }
    }
    /// <summary>
    /// Passagewayid
    /// </summary>
    public int Passagewayid
    {
        get { return _passagewayid; }
        set { _passagewayid = value; }
    }
    /// <summary>
    /// Remark
    /// </summary>
    public string Remark
    {
        get { return _remark; }
        set { _remark = value; }
    }
    /// <summary>
    /// Userid
    /// </summary>
    public int Userid
    {
        get { return _userid; }
        set { _userid = value; }
    }
    /// <summary>
    /// Dtype
    /// </summary>
    public string Dtype
    {
        get { return _dtype; }
        set { _dtype = value; }
    }

    #endregion

    #region 列定义信息

    /// <summary>
    /// 使用枚举来进行本表各字段定义；与静态数组ArrFields结合使用，可得到数据库表中各字段信息
    /// </summary>
    public enum FiledType
    {
        /// <summary>
        /// 0
        /// </summary>
        None,
        /// <summary>
        /// Id,编号
        /// </summary>
        Id,
        /// <summary>
        /// Adddate,接收时间
        /// </summary>
        Adddate,
        /// <summary>
        /// Numbers,电话号码
        /// </summary>
        Numbers,
        /// <summary>
        /// Content,内容
        /// </summary>
        Content,
        /// <summary>
        /// Passagewayid,通道
        /// </summary>
        Passagewayid,
        /// <summary>
        /// Remark,备注
        /// </summary>
        Remark,
        /// <summary>
        /// Userid,用户
        /// </summary>
        Userid,
        /// <summary>
        /// Dtype,类别（短信、彩信）
        /// </summary>
        Dtype
    };

    /// <summary>
    /// 列名与中文数组；可以此数组与枚举（类名加上FiedType）结合使用，可得到数据库表中各字段信息
    /// </summary>
    public static string[,] ArrFields = {
                                                {"Id","编号"},
                                                {"Adddate","接收时间"},
                                                {"Numbers","电话号码"},
                                                {"Content","内容"},
                                                {"Passagewayid","通道"},
                                                {"Remark","备注"},
                                                {"Userid","用户"},
                                                {"Dtype","类别（短信、彩信）"}
											};
    #endregion
}


/// <summary>
///Entity:SRSMS3_RelgroupaddressbookEntity
///LastUpdate:2021-02-26 10:52:10
/// </summary>
[Serializable]
public class SRSMS3_RelgroupaddressbookEntity
{


    /// <summary>
    /// Record for one link between a group and an address-book entry. Each FiledType value is one
    /// more than its ArrFields row: Addressbookid is 3 and sits in row 2.
    /// </summary>
    private int _id;
    private int _groupid;
    private int _addressbookid;
    private bool _issendpurview;

    /// <summary>
    /// 默认构造函数
    /// </summary>
    public SRSMS3_RelgroupaddressbookEntity() { }
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="id"></param>
    /// <param name="groupid"></param>
    /// <param name="addressbookid"></param>
    public SRSMS3_RelgroupaddressbookEntity(int id, int groupid, int addressbookid)
    {
        // Issendpurview is not a constructor argument, so it stays false here.
        _id = id;
        _groupid = groupid;
        _addressbookid = addressbookid;
    }

    #region 实体属性

    /// <summary>
    /// Id
    /// </summary>
    public int Id
    {
        get { return _id; }
        set { _id = value; }
    }
    /// <summary>
    /// Groupid
    /// </summary>
    public int Groupid
    {
        get { return _groupid; }
        set { _groupid = value; }
    }
    /// <summary>
    /// Addressbookid
    /// </summary>
    public int Addressbookid
    {
        get { return _addressbookid; }
        set { _addressbookid = value; }
    }
    public bool Issendpurview { get => _issendpurview; set => _issendpurview = value; }

    #endregion

    #region 列定义信息

    /// <summary>
    /// 使用枚举来进行本表各字段定义；与静态数组ArrFields结合使用，可得到数据库表中各字段信息
    /// </summary>
    public enum FiledType
    {
        /// <summary>
        /// 0
        /// </summary>
        None,
        /// <summary>
        /// Id,
        /// </summary>
        Id,
        /// <summary>
        /// Groupid,短信群id
        /// </summary>
        Groupid,
        /// <summary>
        /// Addressbookid,
        /// </summary>
        Addressbookid
    };

    /// <summary>
    /// 列名与中文数组；可以此数组与枚举（类名加上FiedType）结合使用，可得到数据库表中各字段信息
    /// </summary>
    public static string[,] ArrFields = {
                                                {"Id",""},
                                                {"Groupid","短信群id"},
                                                {"Addressbookid",""}
											};
    #endregion
}
