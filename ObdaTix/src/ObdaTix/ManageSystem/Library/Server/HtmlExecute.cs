/*
 * Sends HTTP GET and POST requests and reads an integer result code from a page. GetJGFromUrl
 * drives the helpers in order: it fetches the page with the GET SendRequest, builds a
 * body-matching pattern with TransferStr, takes the first match with GetRegValue, strips the tags
 * with RemoveStrtAndEndStr and parses what is left. The class holds no fields, so its methods
 * share no state.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;

namespace ObdaTix.ManageSystem.Library.Server
{
    public class HtmlExecute
    {
        /// <summary>
        /// Returns the response body, or "" when anything fails, because every exception is
        /// swallowed. That includes a malformed URL, a network error, or an error status that makes
        /// GetResponse throw. The body is decoded with Encoding.Default, not with the charset the
        /// server declares.
        /// </summary>
        public String SendRequest(string strUrl)
        {
            String result = "";
            HttpWebResponse response = null;

            try
            {
                Uri httpUrl = new Uri(strUrl);
                HttpWebRequest httpReq = (HttpWebRequest)HttpWebRequest.Create(httpUrl);
                httpReq.Headers.Add("Accept-Language: zh-cn");
                httpReq.AllowAutoRedirect = true;
                response = (HttpWebResponse)httpReq.GetResponse();
                System.IO.Stream answerStream = response.GetResponseStream();
                System.IO.StreamReader sr = new System.IO.StreamReader(answerStream, Encoding.Default);
                result = sr.ReadToEnd();
                sr.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on success and failure alike, so the connection is released even when
                // reading the body threw.
                if (response != null)
                {
                    response.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// POST request. For "host/path?a=1&amp;b=2", it posts "a=1&amp;b=2" to "host/path". Text
        /// after a second '?' is dropped. With no '?', the [1] index throws. Unlike the GET
        /// overload, exceptions reach the caller. The response is closed once it has been read.
        /// </summary>
        public string SendRequest(string strUrl, Encoding dataEncode)
        {
            string strPostUrl = strUrl.Split('?')[0];
            // The query part is sent as bytes exactly as written, so it must already be
            // form-encoded; no escaping happens here.
            byte[] bits = dataEncode.GetBytes(strUrl.Split('?')[1]);
            WebRequest myWebRequest = WebRequest.Create(strPostUrl);
            myWebRequest.ContentType = "application/x-www-form-urlencoded";
            myWebRequest.Method = "POST";
            // The length must be set before GetRequestStream opens the body stream.
            myWebRequest.ContentLength = bits.Length;
            Stream newStream = myWebRequest.GetRequestStream();
            newStream.Write(bits, 0, bits.Length);
            newStream.Close();
            WebResponse myResponce = myWebRequest.GetResponse();
            if (myResponce == null) return null;
            using (myResponce)
            using (StreamReader sr = new StreamReader(myResponce.GetResponseStream()))
            {
                return sr.ReadToEnd().Trim();
            }
        }

        public int GetJGFromUrl(String strUrl)
        {
            // Stays -100 when any step below throws, so -100 is the result for a failed request, a
            // missing body or non-numeric text.
            int jgCode = -100;
            try
            {
                String web = SendRequest(strUrl);
                // The pattern "(?:.|\n)" also matches newlines, which '.' alone skips. The lazy
                // "*?" stops at the first closing tag.
                String regStr = TransferStr("<body>") + "((?:.|\n)*?)" + TransferStr("</body>");
                // Yields the whole match, tags included, or "" when nothing matched. Parsing ""
                // then throws and leaves -100.
                String geStr = GetRegValue(regStr, web);
                // The match ignores case and Replace does not, so the tags are lowered first:
                // "<BODY>5</BODY>" gives 5.
                geStr = RemoveStrtAndEndStr(geStr.ToLower(), "<body>", "</body>");
                geStr = geStr.Replace("\r\n", "").Trim();
                jgCode = Convert.ToInt32(geStr);
            }
            catch (Exception)
            {
            }
            return jgCode;
        }

        /// <summary>
        /// Backslash-escapes regex metacharacters so the text matches literally, e.g. "a.b" becomes
        /// "a\.b". "&lt;body&gt;" contains none of them and passes through unchanged.
        /// </summary>
        public string TransferStr(string str)
        {
            str = str.Replace("(", "\\(").Replace(")", "\\)");
            str = str.Replace(".", "\\.");
            str = str.Replace("*", "\\*");
            str = str.Replace("+", "\\+");
            str = str.Replace("?", "\\?");
            str = str.Replace("|", "\\|");
            str = str.Replace("^", "\\^");
            str = str.Replace("$", "\\$");
            str = str.Replace("[", "\\[").Replace("]", "]");
            return str;
        }

        /// <summary>
        /// Returns only the first match, compared without regard to case, or "" when there is none.
        /// An invalid pattern throws ArgumentException.
        /// </summary>
        public string GetRegValue(string regStr, string htmlCode)
        {
            string result = string.Empty;
            Regex re = new Regex(regStr, RegexOptions.IgnoreCase);
            Match m = re.Match(htmlCode);
            if (m.Success)
            {
                result = m.Value;
            }
            return result;
        }

        /// <summary>
        /// Removes every occurrence of each marker, anywhere in the text, with a case-sensitive
        /// comparison. A null or empty input is returned as is. A null or empty marker is skipped,
        /// since Replace with an empty search string would throw.
        /// </summary>
        public string RemoveStrtAndEndStr(string regStr, string regStart, string regEnd)
        {
            string result = regStr;
            if (regStr != string.Empty && regStr != null)
            {
                if (regStart != string.Empty && regStart != null)
                {
                    result = result.Replace(regStart, "");
                }
                if (regEnd != string.Empty && regEnd != null)
                {
                    result = result.Replace(regEnd, "");
                }
                return result;
            }
            else return result;
        }
    }
}
