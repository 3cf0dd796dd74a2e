/*
 * Wraps SQLite access in static methods. Each one opens a new connection with BuildConn,
 * configures a command with PrepareCommand, and runs it. Most methods dispose the connection
 * before returning, but ExecuteReader leaves it open for the reader it returns. The overloads
 * without parameters pass a null array, which PrepareCommand treats as no parameters.
 */
using System.Data.SQLite;
using System.Data;
using System.Windows.Forms;
namespace WindowsForm
{
    /// <summary>
    /// 数据库操作类
    /// </summary>
    public class SQLiteHelper
    {
        /// <summary>
        /// Builds the connection string from a format filled with the application startup folder.
        /// The password is set before Open, as SQLite encryption requires. The caller receives an
        /// open connection and must dispose it.
        /// </summary>
        static SQLiteConnection BuildConn()
        {
            SQLiteConnection conn = new SQLiteConnection(string.Format(StringConstants.GetString(19136), Application.StartupPath));
            conn.SetPassword(StringConstants.GetString(19214));
            conn.Open();
            return conn;
        }
        private static void PrepareCommand(SQLiteCommand command, SQLiteConnection conn, string cmdText, params object[] parameters)
        {
            // Connections from BuildConn are already open, so this only reopens a closed
            // connection.
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
            // Clearing first keeps a reused command from carrying over old parameters. The items
            // are added as given, so callers must pass parameter objects.
            command.Parameters.Clear();
            command.Connection = conn;
            command.CommandText = cmdText;
            command.CommandType = CommandType.Text;
            command.CommandTimeout = 30;
            if (parameters != null)
            {
                foreach (object item in parameters)
                {
                    command.Parameters.Add(item);
                }
            }
        }
        public static DataSet ExecuteDataset(string cmdText)
        {
            return ExecuteDataset(cmdText, null);
        }
        /// <summary>
        /// The DataSet holds its own filled rows, so it stays usable after the connection is
        /// disposed.
        /// </summary>
        public static DataSet ExecuteDataset(string cmdText, params object[] p)
        {
            DataSet ds = new DataSet();
            SQLiteCommand cmd = new SQLiteCommand();
            using (SQLiteConnection conn = BuildConn())
            {
                PrepareCommand(cmd, conn, cmdText, p);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(ds);
            }
            return ds;
        }
        public static DataRow ExecuteDataRow(string cmdText)
        {
            return ExecuteDataRow(cmdText, null);
        }
        public static DataRow ExecuteDataRow(string cmdText, params object[] p)
        {
            DataSet ds = ExecuteDataset(cmdText, p);
            // Returns only the first row of the first table, or null when the query yields no
            // table or no rows.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }
        public static int ExecuteNonQuery(string cmdText)
        {
            return ExecuteNonQuery(cmdText, null);
        }
        public static int ExecuteNonQuery(string cmdText, params object[] p)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            using (SQLiteConnection conn = BuildConn())
            {
                PrepareCommand(cmd, conn, cmdText, p);
                // The result is the affected-row count reported by SQLite.
                return cmd.ExecuteNonQuery();
            }
        }
        public static SQLiteDataReader ExecuteReader(string cmdText)
        {
            return ExecuteReader(cmdText, null);
        }



        /// <summary>
        /// CloseConnection ties the connection's lifetime to the reader, so the caller must close
        /// the reader to release the connection. If preparing or executing fails, the connection is
        /// closed here and the exception is rethrown.
        /// </summary>
        public static SQLiteDataReader ExecuteReader(string cmdText, params object[] p)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            SQLiteConnection conn = BuildConn();
            try
            {
                PrepareCommand(cmd, conn, cmdText, p);
                SQLiteDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return rdr;
            }
            catch
            {
                conn.Close();
                throw;
            }
        }
        public static object ExecuteScalar(string cmdText)
        {
            return ExecuteScalar(cmdText, null);
        }
        public static object ExecuteScalar(string cmdText, params object[] p)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            using (SQLiteConnection conn = BuildConn())
            {
                PrepareCommand(cmd, conn, cmdText, p);
                // Returns the first column of the first row, or null when there are no rows.
                return cmd.ExecuteScalar();
            }
        }

        public static DataSet ExecutePager(ref int recordCount, int pageIndex, int pageSize, string cmdText, string countText)
        {
            return ExecutePager(ref recordCount, pageIndex, pageSize, cmdText, countText, null);
        }
        /// <summary>
        /// A negative recordCount means the total is unknown, so countText runs with the same
        /// parameters and the total is written back through ref. Pass a non-negative count to skip
        /// that query. pageIndex starts at 1: pageIndex 3 with pageSize 20 skips 40 rows and fills
        /// rows 40 to 59 into the named table.
        /// </summary>
        public static DataSet ExecutePager(ref int recordCount, int pageIndex, int pageSize, string cmdText, string countText, params object[] p)
        {
            if (recordCount < 0)
            {
                recordCount = int.Parse(ExecuteScalar(countText, p).ToString());
            }
            DataSet ds = new DataSet();
            SQLiteCommand cmd = new SQLiteCommand();
            using (SQLiteConnection conn = BuildConn())
            {
                PrepareCommand(cmd, conn, cmdText, p);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(ds, (pageIndex - 1) * pageSize, pageSize, StringConstants.GetString(19268));
            }
            return ds;
        }
    }
}
