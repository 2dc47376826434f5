/*
 * Reads an xls or xlsx file into a DataSet using ExcelDataReader, moving to each next sheet with
 * NextResult and through its rows with Read. Every column is typed object, so cell values keep
 * whatever type the reader returns. The first row of each sheet becomes that table's column names
 * and is not stored as data.
 */
using System;
using System.Data;
using System.IO;
using ExcelDataReader;

namespace ObdaTix.Common
{
    /// <summary>
    /// Excel 读取（xls 与 xlsx）
    /// </summary>
    public class SRExcel
    {
        /// <summary>
        /// One DataTable per sheet, named as the sheet; the first row gives the column names
        /// (an empty or repeated name becomes "ColumnN").
        /// </summary>
        public static DataSet GetDataSetFromExcelFile(string strFileName)
        {
            DataSet ds = new DataSet();
            // The file is opened read-only and other readers may share it; the stream and the
            // reader are both closed when the using blocks end.
            using (FileStream fs = File.Open(strFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(fs))
            {
                do
                {
                    DataTable dt = new DataTable(reader.Name);
                    // Reset for every sheet, so each sheet's own first row becomes its header.
                    bool header = true;
                    while (reader.Read())
                    {
                        if (header)
                        {
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                string name = Convert.ToString(reader.GetValue(i));
                                // The fallback name uses the position: headers "A", "", "A" become
                                // A, Column2, Column3.
                                if (string.IsNullOrEmpty(name) || dt.Columns.Contains(name)) name = "Column" + (i + 1);
                                dt.Columns.Add(name, typeof(object));
                            }
                            header = false;
                            continue;
                        }
                        DataRow dr = dt.NewRow();
                        for (int i = 0; i < reader.FieldCount && i < dt.Columns.Count; i++)
                        {
                            // Null cells are stored as DBNull, the value DataTable uses for a
                            // missing cell.
                            dr[i] = reader.GetValue(i) ?? DBNull.Value;
                        }
                        dt.Rows.Add(dr);
                    }
                    // A sheet with no rows still adds a table, with no columns and no rows.
                    ds.Tables.Add(dt);
                } while (reader.NextResult());
            }
            return ds;
        }
    }
}
