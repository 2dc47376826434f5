/// <summary>
/// 客户端全局参数：登录用户与对话框返回值
/// </summary>
public static class Param
{
    /// <summary>
    /// Static fields, so there is one copy per process: every form, and every test in a run, reads
    /// and changes the same values.
    /// </summary>
    public static bool LoginState;
    public static string Loginname = "";
    public static string Pwd = "";
    public static int UserId;
    public static int GroupId;
    public static string Passageways = "";
    /// <summary>
    /// 对话框返回值
    /// </summary>
    public static string DPageParameter = "";
}
