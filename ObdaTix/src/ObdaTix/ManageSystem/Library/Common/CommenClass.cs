/*
 * Defines integer-backed enums for message send state, user type, dictionary entry type and user
 * group type. Every member has an explicit value, so stored numbers map to members by value.
 */
namespace ObdaTix.ManageSystem.Library.Common
{
    /// <summary>
    /// 发件状态
    /// </summary>
    public enum SRSendState
    {
        None=0,
        NoSend=1,
        SendedOk =2,
        SendedFaild = 3,
    }
    public enum SRUserType
    {
        Administrator=0,
        Agents=1,
        EndCustomers=2,
    }
    
       public enum SRWordbookType
    {
        None = 0,
        UserGroup = 1,
    }

  



}


namespace ObdaTix.ManageSystem.Library.Common.UserGroup
{
    public enum SRUserGroupType
    {
        None = 0,
        Administrator = 1,
    }
}
