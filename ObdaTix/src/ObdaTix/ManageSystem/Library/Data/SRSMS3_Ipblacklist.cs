#region 引用命名空间

using ObdaTix.ManageSystem.Library.Data.Base;
using ObdaTix.ORM;

#endregion

namespace ObdaTix.ManageSystem.Library.Data
{
    /// <summary>
    /// 表SRSMS3_Ipblacklist DAL操作辅助类
    /// 创建于：2016/12/30 19:35:22
    /// 说明：该类提供了表SRSMS3_Ipblacklist的扩展操作方法
    /// </summary>
    public class SRSMS3_Ipblacklist : SRSMS3_IpblacklistBase    
    {   
    }
}
