#region 引用命名空间

using ObdaTix.ManageSystem.Library.Data.Base;
using ObdaTix.ORM;

#endregion

namespace ObdaTix.ManageSystem.Library.Data
{
    /// <summary>
    /// 表SRSystemrecord DAL操作辅助类
    /// 创建于：2016/12/30 16:17:50
    /// 说明：该类提供了表SRSystemrecord的扩展操作方法
    /// </summary>
    public class SRSystemrecord : SRSystemrecordBase    
    {   
    }
}
