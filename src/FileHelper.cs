/*
 * Reads legacy Excel workbooks through the Jet 4.0 OLE DB provider, building the connection string
 * directly from the file path. GetExcelSheetNames lists worksheet table names from the provider's
 * schema and keeps only those ending in $, returning them without the $. GetFirstExcelSheetName
 * takes the first of these names, and GetExcelFirstSheetTable queries that sheet with the $ added
 * back. GetExcelSelectSheetTable runs the same query for a sheet name the caller supplies. Each
 * method opens its own connection, and no state is kept between calls.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace WindowsForm
{
    public class FileHelper
    {
        public FileHelper()
        {
        }

        //选择sheet
        //====获取指定Excel文件中包含的表名============
        public static string[] GetExcelSheetNames(string stringExcelFile)  //获取Excel中所有Sheet表的表名,返回一个表名的数组
        {
            try
            {
                string strConn;
                strConn = "Provider=Microsoft.Jet.OleDb.4.0;" + "Data Source=" + stringExcelFile + ";" + "Extended Properties=Excel 8.0;";

                using (OleDbConnection OleDbConn = new OleDbConnection(strConn))  //读取出错时也关闭连接
                {
                    OleDbConn.Open();
                    DataTable sheetNames;
                    // The restriction array limits the schema rows to TABLE_TYPE "Table", and
                    // column 2 of each row holds TABLE_NAME.
                    sheetNames = OleDbConn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });  //调用OleDb连接中的GetOleDbSchemaTable方法,将表名从Excel文档中读到泛型sheetNames中
                    string cellList = "";

                    for (int i = 0; i < sheetNames.Rows.Count; i++)   //遍历泛色型中的所有项
                    {                                                 //删除单引号，为后面判断做准备
                        // Quotes are removed because names with spaces come back quoted, so 'My
                        // Sheet$' becomes My Sheet$ and the $ test below can match it.
                        string SingleSheet = sheetNames.Rows[i][2].ToString().Replace("'", "");   //从泛型集合中取单个表名
                                                                                                  //如果这个工作簿是以$结尾，那么就判断是合法的,过滤掉有些工作簿是以_xlnm#_FilterDatabase结尾的
                        if (SingleSheet.EndsWith("$"))
                        {
                            // Names are joined with ~ and split at the end, so Sheet1$ and My
                            // Sheet$ give "Sheet1~My Sheet~", which is trimmed to "Sheet1~My
                            // Sheet" and split into two names.
                            cellList += SingleSheet.Substring(0, SingleSheet.Length - 1) + "~";
                        }
                    }

                    if (cellList.EndsWith("~"))
                    {
                        cellList = cellList.Substring(0, cellList.Length - 1);
                    }
                    OleDbConn.Close();
                    OleDbConn.Dispose();
                    char[] charArr = { '~' };
                    // If no name ends in $, cellList is empty and Split returns an array holding
                    // one empty string, not an empty array.
                    return cellList.Split(charArr);
                }
            }

            catch (Exception e)
            {
                // Any failure, such as a missing file or provider, is rethrown with the original
                // exception kept as the inner exception.
                throw new Exception("Excel 工作表检索错误：" + e.Message, e);
            }
        }
        /// <summary>
        /// 获得第1个ExcelSheet名称
        /// </summary>
        public static string GetFirstExcelSheetName(string stringExcelFile)  //获取第1个Sheet表的表名
        {
            try
            {
                string[] arralist = GetExcelSheetNames(stringExcelFile);  //调用上面程序集GetExcelSheetNames,获得Sheet名字的数组
                return arralist[0];   //返回第1个Sheet的名字 
            }
            catch
            {
                // Any exception gives "", the same value returned for a workbook with no sheet
                // ending in $.
                return "";
            }
        }

        /// <summary>
        /// 获得第1个ExcelSheet内容
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable GetExcelFirstSheetTable(string stringExcelFile)  //获取刚刚已经保存的第1个Sheet表

        {
            string strConn;
            strConn = "Provider=Microsoft.Jet.OleDb.4.0;" + "Data Source=" + stringExcelFile + ";" + "Extended Properties=Excel 8.0;";
            using (OleDbConnection OleDbConn = new OleDbConnection(strConn))  //Fill 出错时也关闭连接
            {
                OleDbConn.Open();
                // This lookup opens a second, separate connection to the same file while this
                // connection is still open.
                string stringTableName = GetFirstExcelSheetName(stringExcelFile);  //获得第1个Sheet的名字
                // An empty name, whether from a failed lookup or from no qualifying sheets, makes
                // the method return null instead of running a query.
                if (stringTableName.Trim() != "")
                {
                    //GetExcelSheetNames 去掉了表名末尾的$，查询时要加回来
                    string strExcel = string.Format(@"select * from [{0}$]", stringTableName.Replace("]", ""));
                    OleDbDataAdapter adapter = new OleDbDataAdapter(strExcel, OleDbConn);
                    DataSet dataSet = new DataSet();
                    // The new DataSet holds only the table filled here, so Tables[0] below is the
                    // "ExcelInfo" table.
                    adapter.Fill(dataSet, "ExcelInfo");
                    OleDbConn.Close();
                    return dataSet.Tables[0];
                }
                OleDbConn.Close();
                return null;
            }
        }

        /// <summary>
        /// 为参数业务字典表  检索指定Excel文件中特定Sheet表中的数据

        /// </summary>
        /// <param name="stringExcelFile">这是文件存储的绝对路径+文件名  如： E:\data.xls </param>
        /// <param name="stringSheetName">特定Sheet表名（GetExcelSheetNames 返回的、不带$的表名）</param>
        /// <returns></returns>
        /// 返回的是datatable
        public static System.Data.DataTable GetExcelSelectSheetTable(string stringExcelFile, string stringSheetName)  //获取刚刚已经保存的指定Sheet表

        {
            string strConn;
            strConn = "Provider=Microsoft.Jet.OleDB.4.0;" + "Data Source=" + stringExcelFile + ";" + "Extended Properties=Excel 8.0;";
            using (OleDbConnection OleDbConn = new OleDbConnection(strConn))  //Fill 出错时也关闭连接
            {
                OleDbConn.Open();
                if (stringSheetName.Trim() != "")
                {
                    // Removing ] keeps the name inside the bracket quoting, and the $ suffix turns
                    // the plain sheet name back into its table name.
                    string strExcel = string.Format(@"select * from [{0}$]", stringSheetName.Replace("]", ""));      //SQL语句
                    OleDbDataAdapter adapter = new OleDbDataAdapter(strExcel, OleDbConn);
                    DataSet dataSet = new DataSet();
                    // The resulting DataTable is named after the sheet name exactly as the caller
                    // passed it.
                    adapter.Fill(dataSet, stringSheetName);
                    OleDbConn.Close();
                    return dataSet.Tables[0];
                }
                OleDbConn.Close();
                return null;
            }

        }
    }
}
