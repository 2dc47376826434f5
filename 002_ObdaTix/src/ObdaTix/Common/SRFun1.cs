namespace ObdaTix.Common
{
    using System;
    using System.Text;

    public class SRFun1
    {
        /// <summary>
        /// Each run becomes the character followed by a single-digit count, and runs over 9 are
        /// split: "aaab" gives "a3b1", and 12 x's give "x9x3". The appended space flushes the last
        /// run. "" gives "".
        /// </summary>
        public static string CompressString(string str)
        {
            StringBuilder stringbuilder = new StringBuilder();
            int count = 1;
            str = str.Trim() + " ";
            for (int i = 0; i < str.Length - 1; i++)
            {
                if (str[i + 1] == str[i])
                {
                    count++;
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

        /// <summary>
        /// Reads character and count pairs. Odd-length input throws on the last str[i + 1].
        /// </summary>
        public static string ExtractString(string str)
        {
            StringBuilder sbu = new StringBuilder();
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
    }
}
