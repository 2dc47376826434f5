/*
 * Two string codecs and a hash, all static and stateless. CompressString run-length encodes text
 * as character/digit pairs, and ExtractString expands those pairs back. Encrypt hashes text, and
 * EncodeReversible/DecodeReversible round-trip text through Base64.
 */
namespace ObdaTix.Common
{
    using System;
    using System.Text;

    public class SRFun
    {
        public static string CompressString(string str)
        {
            StringBuilder stringbuilder = new StringBuilder();
            int count = 1;
            // Trimming removes whitespace at the edges. The appended space then differs from the
            // last real character, so the final run is flushed inside the loop, which stops before
            // the space itself. An empty or all-space input gives an empty result, and null throws
            // on Trim.
            str = str.Trim() + " ";
            for (int i = 0; i < str.Length - 1; i++)
            {
                if (str[i + 1] == str[i])
                {
                    count++;
                    // Counts stay single digits so every pair is exactly two characters. Twelve
                    // 'a's emit "a9" at the tenth, restart the count at 1 for that tenth
                    // character, and end as "a9a3".
                    if (count > 9)
                    {
                        stringbuilder.Append(str[i]);
                        stringbuilder.Append(9);

                        count = 1;
                    }
                }
                else
                {
                    stringbuilder.Append(str[i]);
                    stringbuilder.Append(count);
                    count = 1;
                }
            }
            return stringbuilder.ToString();
        }

        public static string ExtractString(string str)
        {
            StringBuilder sbu = new StringBuilder();
            // Reads fixed two-character pairs, so digits in the text still decode: "112"
            // compresses to "1221" and expands back to "112". An odd-length input throws at str[i
            // + 1].
            for (int i = 0; i < str.Length; i += 2)
            {
                int count = str[i + 1] - '0';
                for (int j = 0; j < count; j++)
                {
                    sbu.Append(str[i]);
                }
            }
            return sbu.ToString();
        }

        /// <summary>
        /// The one-way MD5 hash of the text as 32 upper-case hex digits, the form the stored
        /// passwords are compared in (iMode 1, the mode every caller passes).
        /// </summary>
        public static string Encrypt(string str, int iMode)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                // The text is turned into UTF-8 bytes before hashing, so the digest depends only
                // on the text and not on the machine's default code page.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }

        /// <summary>
        /// Plain reversible encoding (Base64 of the UTF-8 text) of the remembered login.
        /// </summary>
        public static string EncodeReversible(string str)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(str));
        }

        public static string DecodeReversible(string str)
        {
            // Input that is not valid Base64 makes Convert.FromBase64String throw FormatException.
            return Encoding.UTF8.GetString(Convert.FromBase64String(str));
        }
    }
}
