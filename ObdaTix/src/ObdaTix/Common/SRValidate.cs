using System.Text.RegularExpressions;

namespace ObdaTix.Common
{
    /// <summary>
    /// 数据校验
    /// </summary>
    public class SRValidate
    {
        /// <summary>
        /// An 11-digit mobile number that starts with 1.
        /// </summary>
        public static bool ValidatePhone(string strPhone)
        {
            return strPhone != null && Regex.IsMatch(strPhone, @"^1\d{10}$");
        }
    }
}
