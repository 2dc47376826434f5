/*
 * Plain data classes for a user group's permissions: a menu list of named groups, each holding
 * menu items that have a name and a link. The collection classes are List subclasses that add no
 * members.
 */
using System.Collections.Generic;

namespace ObdaTix.ManageSystem.Library.Common.UserGroup.Common
{
    /// <summary>
    /// 用户组权限：菜单分组列表
    /// </summary>
    public class SRUserGroupPurview
    {
        public SRUserGroupMenuGroupCollection MenuList { get; set; }
    }

    public class SRUserGroupMenuGroupCollection : List<SRUserGroupMenuGroup>
    {
    }

    /// <summary>
    /// 菜单分组
    /// </summary>
    public class SRUserGroupMenuGroup
    {
        public string GroupName { get; set; }
        public SRUserGroupMenuLiCollection GroupLi { get; set; }
    }

    public class SRUserGroupMenuLiCollection : List<SRUserGroupMenuLi>
    {
    }

    /// <summary>
    /// 菜单项
    /// </summary>
    public class SRUserGroupMenuLi
    {
        public string LiName { get; set; }
        public string LiHref { get; set; }
    }
}
