/*
 * Calls .ashx handlers on a host read from the application's config file. It adds the login name
 * and password from Param to every query string, and any reply beginning with "Error:" becomes an
 * exception.
 */
using System;
using System.Text;
using ObdaTix.ManageSystem.Library.Server;
using Newtonsoft.Json;
using ObdaTix.ManageSystem.Library;
using System.Configuration;

namespace ObdaTix.ManageSystem.Library.Data
{
    public class SRHttpRequestHelper
    {
        string priStrIP = "";
        public   SRHttpRequestHelper()
        {
            System.Configuration.Configuration config_r = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // If the IP key is absent, the indexer yields null and reading Value throws, so
            // construction fails.
            priStrIP = config_r.AppSettings.Settings["IP"].Value;
        }

        /// <summary>
        /// 发起请求操作
        /// </summary>
        public  string Request(string strClassname, string strParams)
        {
            var h = new HtmlExecute();
            // Picks the separator: with no caller parameters the credentials start the query,
            // otherwise they are joined with an ampersand.
            if (string.IsNullOrEmpty(strParams))
            {
                strParams += string.Format("username={0}&pwd={1}", System.Web.HttpUtility.UrlEncode(Param.Loginname), System.Web.HttpUtility.UrlEncode(Param.Pwd));
            }
            else
            {
                strParams += string.Format("&username={0}&pwd={1}", System.Web.HttpUtility.UrlEncode(Param.Loginname), System.Web.HttpUtility.UrlEncode(Param.Pwd));
            }
            var url = string.Format("http://{0}/Ashx/{1}.ashx?{2}", priStrIP, strClassname, strParams);
            // The reply is decoded as GB2312.
            var backObj = h.SendRequest(url, Encoding.GetEncoding("gb2312"));
            if (backObj.StartsWith("Error:"))
            {
                // Replace strips every occurrence of "Error:", not only the leading one.
                throw new Exception(backObj.Replace("Error:", ""));
            }
            return backObj;
        }

    }
}
