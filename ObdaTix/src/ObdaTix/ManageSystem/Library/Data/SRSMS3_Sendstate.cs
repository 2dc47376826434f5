#region 引用命名空间

using ObdaTix.ManageSystem.Library.Data.Base;
using ObdaTix.ORM;

#endregion

namespace ObdaTix.ManageSystem.Library.Data
{
    /// <summary>
    /// 表SRSMS3_Sendstate DAL操作辅助类
    /// 创建于：2017/1/2 22:15:06
    /// 说明：该类提供了表SRSMS3_Sendstate的扩展操作方法
    /// </summary>
    public class SRSMS3_Sendstate : SRSMS3_SendstateBase    
    {   
    }
}
