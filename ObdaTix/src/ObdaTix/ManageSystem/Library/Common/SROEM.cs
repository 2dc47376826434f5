namespace ObdaTix.ManageSystem.Library.Common
{
    /// <summary>
    /// OEM设置
    /// </summary>
    public class SROEM
    {
    }
}
