/*
 * Lets the user pick an Excel file, collects the phone numbers found in it and appends them to the
 * rich text box as a comma-separated list. The import button handler calls GetMobileFormFilePath
 * in its Excel mode, then IsErrorNumbers scans the result for any character other than a digit or
 * a comma. If one is found, the user is asked whether to continue, and RemoveErrorNumbers keeps
 * only entries that NumberIsYX accepts. A second, text-file mode of GetMobileFormFilePath reads
 * one entry per line instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ObdaTix.Common;
using System.IO;

namespace ObdaTix.ManageSystem.ClientApplication
{
    public partial class Test : Form
    {
        public Test()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 导入号码事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMobileExcelInput_Click(object sender, EventArgs e)
        {
            // Clearing the name stops the dialog from pre-filling the designer default
            // "openFileDialog1".
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Excel2003文件(*.xls)|*.xls|Excel2007文件(*.xlsx)|*.xlsx";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Type 2 selects the Excel branch.
                string mobileStr = GetMobileFormFilePath(openFileDialog1.FileName, 2);
                if (IsErrorNumbers(mobileStr))
                {
                    // Answering No returns without touching the text box.
                    if (MessageBox.Show("导入号中有异常码，是否继续导入，继续导入则会自动清除异常号码。", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        mobileStr = RemoveErrorNumbers(mobileStr);
                    }
                    else return;
                }
                // A separator is added only when the box already holds non-blank text, so old and
                // new numbers are joined by one comma.
                richTextBox_Mobile.Text = !richTextBox_Mobile.Text.Trim().Equals("") ? richTextBox_Mobile.Text + "," : richTextBox_Mobile.Text;
                richTextBox_Mobile.Text += mobileStr;
                // Drops a leading comma, for example when the box was empty and the imported
                // string still began with one.
                if (richTextBox_Mobile.Text.StartsWith(","))
                {
                    richTextBox_Mobile.Text = richTextBox_Mobile.Text.Substring(1);
                }
            }
        }

        /// <summary>
        /// 获取号码--从文件里读取
        /// </summary>
        /// <param name="strFileName"></param>
        /// <param name="itype"></param>
        /// <returns></returns>
        private string GetMobileFormFilePath(string strFileName, int itype)
        {
            string tt = "";
            if (itype == 1)
            {
                string str = "";
                try
                {
                    FileStream fsr = new FileStream(strFileName, FileMode.Open, FileAccess.Read, FileShare.None);
                    StreamReader sr = new StreamReader(fsr);
                    tt = sr.ReadToEnd();
                    // The leading comma makes the first split element empty, so the catch below
                    // skips it.
                    if (!tt.Equals("") && !tt.StartsWith(","))
                    {
                        tt = "," + tt;
                    }
                }
                catch
                {
                    throw new Exception("读取文件失败");
                }
                // Turns each line into its own comma-separated entry.
                tt = tt.Replace("\r\n", ",");
                string rt = "";
                string[] ss = tt.Split(',');
                for (int i = 0; i < ss.Length; i++)
                {
                    try
                    {
                        // Tabs become spaces and the second token is kept, e.g. "A\t13800000000"
                        // gives "13800000000". Entries with no space or tab throw here and are
                        // skipped.
                        rt += ss[i].Replace("\t", " ").Split(' ')[1] + ",";
                    }
                    catch (Exception ex)
                    { }
                }
                tt = rt;
                if (tt.Trim().EndsWith(",")) tt = tt.Trim().Substring(0, tt.Length - 1);
            }
            else if (itype == 2)
            {
                // Every cell of every table in the workbook is visited.
                DataSet dsTable = SRExcel.GetDataSetFromExcelFile(strFileName);
                try
                {
                    tt = "";
                    for (int i = 0; i < dsTable.Tables.Count; i++)
                    {
                        for (int j = 0; j < dsTable.Tables[i].Rows.Count; j++)
                        {
                            for (int k = 0; k < dsTable.Tables[i].Columns.Count; k++)
                            {
                                try
                                {
                                    // Null cells are validated as empty strings. Each accepted
                                    // cell is appended after a comma, so two valid cells yield
                                    // ",X,Y".
                                    if (SRValidate.ValidatePhone(dsTable.Tables[i].Rows[j][k] == null ? "" : dsTable.Tables[i].Rows[j][k].ToString().Trim()))
                                    {
                                        tt = tt + "," + dsTable.Tables[i].Rows[j][k].ToString().Trim();
                                    }
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Per-cell errors are swallowed inside the loop, so only failures while
                    // walking the tables reach this point.
                    throw new Exception("文件格式错误");
                }
            }
            // Strips one leading and one trailing comma. An itype other than 1 or 2 returns an
            // empty string.
            if (tt.Trim().StartsWith(",")) tt = tt.Trim().Substring(1);
            if (tt.Trim().EndsWith(",")) tt = tt.Trim().Substring(0, tt.Length - 1);
            return tt;
        }

        /// <summary>
        /// 判断手机号码是否存在异常号码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool IsErrorNumbers(string str)
        {
            bool result = false;
            for (int i = 0; i < str.Length; i++)
            {
                // Any character other than a digit or a comma, including a space, flags the
                // string. An empty string returns false.
                if (str[i] != ',' && !Char.IsDigit(str[i]))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// 号码是否是我们的合法号码 
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool NumberIsYX(string str)
        {
            bool result = true;
            try
            {
                // The parse only tests the value: non-numeric or out-of-range input throws and
                // sets result to false. Together with the length check, "13800000000" passes.
                Convert.ToInt64(str);
            }
            catch (Exception ex)
            {
                result = false;
            }
            if (str.Length != 11) result = false;
            return result;
        }
        /// <summary>
        /// 删除文本框的手机里的异常号码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string RemoveErrorNumbers(string str)
        {
            string strMobile = "";
            if (str != null)
            {
                // Empty entries from consecutive commas fail NumberIsYX and are dropped.
                String[] strArray = str.Split(',');
                string tempNum;
                for (int i = 0; i < strArray.Length; i++)
                {
                    tempNum = strArray[i];
                    if (NumberIsYX(tempNum))
                    {
                        strMobile = strMobile + tempNum + ",";
                    }
                }
            }
            // Removes the separator left after the last kept number.
            if (strMobile.EndsWith(","))
                strMobile = strMobile.Substring(0, strMobile.Length - 1);
            return strMobile;
        }
    }
}
