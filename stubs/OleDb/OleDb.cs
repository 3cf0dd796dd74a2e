// Stand-in for the System.Data.OleDb members that FileHelper calls, built in only where the
// Jet provider is absent (Mono throws "OleDb is not implemented"). The .xls file is read by
// ExcelDataReader; as with Jet, each sheet is a table named "Sheet$" whose first row holds
// the column names.
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b522e7-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection : IDisposable
    {
        private readonly string dataSource;
        private DataSet workbook;

        public OleDbConnection(string connectionString)
        {
            dataSource = Regex.Match(connectionString, "Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
        }

        public void Open()
        {
            workbook = new DataSet();
            using (FileStream stream = File.Open(dataSource, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    DataTable sheet = workbook.Tables.Add(reader.Name + "$");
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            values[i] = reader.GetValue(i);
                        }
                        while (sheet.Columns.Count < values.Length)
                        {
                            sheet.Columns.Add(new DataColumn(null, typeof(object)));
                        }
                        sheet.Rows.Add(values);
                    }
                } while (reader.NextResult());
            }
        }

        /// <summary>The sheets of the open workbook, one table each, with their rows as read.</summary>
        internal DataTable GetSheet(string name)
        {
            if (workbook == null || !workbook.Tables.Contains(name))
            {
                throw new InvalidOperationException("The sheet '" + name + "' is not in " + dataSource);
            }
            return workbook.Tables[name];
        }

        /// <summary>
        /// Both arguments are ignored here, so any schema lists the sheets, unlike OleDb, which
        /// answers by schema guid.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable tables = new DataTable("Tables");
            tables.Columns.Add("TABLE_CATALOG");
            tables.Columns.Add("TABLE_SCHEMA");
            tables.Columns.Add("TABLE_NAME");
            tables.Columns.Add("TABLE_TYPE");
            foreach (DataTable sheet in workbook.Tables)
            {
                tables.Rows.Add(null, null, sheet.TableName, "TABLE");
            }
            return tables;
        }

        public void Close()
        {
            workbook = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            this.selectCommandText = selectCommandText;
            this.connection = connection;
        }

        /// <summary>Fills the sheet named in "select * from [Sheet]" into a table, its first row as the column names;
        /// the cells keep the types that the file gives them (text, number, DateTime).</summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            // Only the bracketed name is read from the query, and a closed connection throws here,
            // where OleDb opens it itself.
            DataTable sheet = connection.GetSheet(Regex.Match(selectCommandText, @"\[(.*)\]").Groups[1].Value);
            DataTable table = dataSet.Tables.Add(srcTable);
            if (sheet.Rows.Count == 0)
            {
                return 0;
            }
            foreach (object header in sheet.Rows[0].ItemArray)
            {
                string name = Convert.ToString(header);
                table.Columns.Add(name == "" || table.Columns.Contains(name) ? "F" + (table.Columns.Count + 1) : name, typeof(object));
            }
            for (int i = 1; i < sheet.Rows.Count; i++)
            {
                table.Rows.Add(sheet.Rows[i].ItemArray);
            }
            return table.Rows.Count;
        }
    }
}
