// Stand-in for the Jet/ACE OLE DB providers (System.Data.OleDb), which exist only on Windows and are
// not implemented in Mono. Only the members that GXHAdd calls: the adapter reads the workbook named by
// the connection string's Data Source through SRExcel (ExcelDataReader) and fills the sheet named in
// "select * from [Name$]" as one table, first row as column names. Linked into the client only where
// the OS is not Windows.
using System.Data.Common;
using System.Text.RegularExpressions;
using ObdaTix.Common;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal string priConnectionString;

        public OleDbConnection(string connectionString)
        {
            priConnectionString = connectionString;
        }
    }

    public class OleDbCommand
    {
        internal string priCommandText;
        internal OleDbConnection priConnection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            priCommandText = cmdText;
            priConnection = connection;
        }
    }

    public class OleDbDataAdapter
    {
        OleDbCommand priCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            priCommand = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            DbConnectionStringBuilder conn = new DbConnectionStringBuilder() { ConnectionString = priCommand.priConnection.priConnectionString };
            string sheet = Regex.Match(priCommand.priCommandText, @"from \[(.+)\$\]", RegexOptions.IgnoreCase).Groups[1].Value;
            DataSet book = SRExcel.GetDataSetFromExcelFile(Convert.ToString(conn["Data Source"]));
            DataTable dt = book.Tables[sheet];
            if (dt == null) throw new ArgumentException("no sheet [" + sheet + "$]");
            book.Tables.Remove(dt);
            dt.TableName = "Table";
            dataSet.Tables.Add(dt);
            return dt.Rows.Count;
        }
    }
}
