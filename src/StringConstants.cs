/*
 * Maps fixed integer codes to strings: the database connection string template, the database
 * password, the paging table name and two print error messages.
 */
namespace WindowsForm
{
    /// <summary>
    /// 字符串常量类
    /// </summary>
    public class StringConstants
    {
        /// <summary>
        /// 根据编号获取字符串常量
        /// </summary>
        /// <param name="intIndex">字符串的编号</param>
        /// <returns>对应的字符串</returns>
        public static string GetString(int intIndex)
        {
            switch (intIndex)
            {
                case 19136:
                    return "Data Source={0}/TimerWindow.db"; //数据库连接字符串，{0}为程序所在目录
                case 19214:
                    return "TimerWindow@2017"; //数据库密码，与 TimerWindow.csproj 中的 DatabasePassword 相同
                case 19268:
                    return "PagerTable"; //分页查询所填充的表名
                case 19284:
                    return "打印准备错误";
                case 19298:
                    return "打印页面错误";
                // Any code not listed yields an empty string rather than an exception.
                default:
                    return "";
            }
        }
    }
}
