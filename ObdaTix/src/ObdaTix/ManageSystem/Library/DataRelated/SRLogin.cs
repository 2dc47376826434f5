/*
 * Checks a login name and password for the resource management back end and returns an
 * SRLoginResultType. Both entry points run the same sequence: licence check, user lookup, enabled
 * check, then password comparison. The web variant records the client address from the HTTP
 * request and stores the user id in the session. The form variant records an address resolved from
 * the local machine's host name and writes no session. Both share the priSRUsers field, which each
 * call overwrites with the looked-up user.
 */
using System;
using ObdaTix.Common;
using System.Web.Hosting;
using System.Web;
using System.Web.Security;
using ObdaTix.ManageSystem.Library.Data;
using ObdaTix.ORM;
using ObdaTix.License;

using System.Net;

/// <summary>
/// 资源管理系统后台管理−登录
/// </summary>
namespace ObdaTix.ManageSystem.Library.DataRelated 
{
    public class SRLogin
    {
        public enum SRLoginResultType
        {
            LoginOk = 0,
            UsernameError = 1,
            PwdError = 2,
            AccoutExpired = 3,
            AuthorizeExpired = 4, //授权过期
            NoInstall = 5,
            NoEnable = 6,
            NoPurview = 7,
            EnableFalse = 8,
        }
        
        /// <summary>
        /// Each lookup replaces this field and sets it to null when no user matches.
        /// </summary>
        SRUserEntity priSRUsers = new SRUserEntity();

        /// <summary>
        /// Checks run in order: licence, account lookup, enabled flag, password; only a matching
        /// password writes the login record.
        /// Needs a current HTTP request. Only a matching password stores the user id in the session
        /// under "SRUserId".
        /// </summary>
        public SRLoginResultType Web_ValidateUserAndSetSession(string strUsername, string strPwd)
        {
            // The licence is checked before the database, so an expired licence returns
            // AuthorizeExpired even for an unknown name.
            if (SRLicense.Instance.IsExpired()) return SRLoginResultType.AuthorizeExpired;

            try
            {
                KeyValueCollection<SRUserEntity.FiledType> kvc = new KeyValueCollection<SRUserEntity.FiledType>();
                kvc.Add(new KeyValue<SRUserEntity.FiledType>(SRUserEntity.FiledType.Loginname, strUsername));
                priSRUsers = DataBase.Instance.tSRUser.Get_Entity(kvc);
            }
            catch (Exception ex)
            {
                // Any exception during the lookup is reported as NoInstall, whatever its cause.
                return SRLoginResultType.NoInstall;
            }
            if (priSRUsers == null)
                return SRLoginResultType.UsernameError;

            // A disabled account is rejected before the password is compared, so a wrong password
            // on a disabled account returns NoEnable.
            if (!priSRUsers.Enable)
                return SRLoginResultType.NoEnable;

            // A failed attempt leaves the last login record as it was.
            if (priSRUsers.Pwd.Equals(SRFun.Encrypt(strPwd, 1)))
            try
            {
                // The current values move into the Last fields before being overwritten, so a
                // login after one from address A at time T stores A and T as Lastloginip and
                // Lastlogindate.
                priSRUsers.Lastlogindate = priSRUsers.Logindate;
                priSRUsers.Logindate = DateTime.Now;
                priSRUsers.Lastloginip = priSRUsers.Loginip;
                priSRUsers.Loginip = HttpContext.Current.Request.UserHostAddress;
                // A failed update is ignored, and the login result still depends only on the
                // password check below.
                DataBase.Instance.tSRUser.Update(priSRUsers);
            }
            catch (Exception ex)
            {
            }
            // The password is encrypted and compared a second time, and this comparison alone
            // picks the return value.
            if (priSRUsers.Pwd.Equals(SRFun.Encrypt(strPwd, 1)))
            {
                HttpContext.Current.Session["SRUserId"] = priSRUsers.Id;
                return SRLoginResultType.LoginOk;
            }
            else
                return SRLoginResultType.PwdError;
        }

        /// <summary>
        /// Follows the same order and results as the web variant, but takes its address from GetIP
        /// and sets no session value.
        /// </summary>
        public  SRLoginResultType Form_ValidateUserAndSetSession(string strUsername, string strPwd)
        {
            if (SRLicense.Instance.IsExpired()) return SRLoginResultType.AuthorizeExpired;

            try
            {
                KeyValueCollection<SRUserEntity.FiledType> kvc = new KeyValueCollection<SRUserEntity.FiledType>();
                kvc.Add(new KeyValue<SRUserEntity.FiledType>(SRUserEntity.FiledType.Loginname, strUsername));
                priSRUsers = DataBase.Instance.tSRUser.Get_Entity(kvc);
            }
            catch (Exception ex)
            {
                return SRLoginResultType.NoInstall;
            }
            if (priSRUsers == null)
                return SRLoginResultType.UsernameError;

            if (!priSRUsers.Enable)
                return SRLoginResultType.NoEnable;

            if (priSRUsers.Pwd.Equals(SRFun.Encrypt(strPwd, 1)))
            try
            {
                priSRUsers.Lastlogindate = priSRUsers.Logindate;
                priSRUsers.Logindate = DateTime.Now;
                priSRUsers.Lastloginip = priSRUsers.Loginip;
                // This is an address of the machine running this code, not of a remote client.
                priSRUsers.Loginip = GetIP();
                DataBase.Instance.tSRUser.Update(priSRUsers);
            }
            catch (Exception ex)
            {
            }
            if (priSRUsers.Pwd.Equals(SRFun.Encrypt(strPwd, 1)))
            {
                return SRLoginResultType.LoginOk;
            }
            else
                return SRLoginResultType.PwdError;
        }
        /// <summary>
        /// Resolves the local host name and returns the first address in the resulting list.
        /// AddressList[0] throws if the list is empty.
        /// </summary>
        protected String GetIP()
        {
            //获取本地的IP地址
            System.Net.IPHostEntry ipHost = System.Net.Dns.Resolve(System.Net.Dns.GetHostName());   // 此方法测试时返回正确，发布到服务器中时，返回的是服务器上的局域网ip

            System.Net.IPAddress ipAddress = ipHost.AddressList[0];
            return ipAddress.ToString();
        }
    }
}
