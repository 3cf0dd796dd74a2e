/*
 * Shared helpers that turn the machine name and the clock into display strings. They produce a
 * 16-character hex code hashed from the machine name, the Gregorian date, the Chinese lunisolar
 * date with its stem-branch year, and the weekday. The date helpers are static and read
 * DateTime.Now on each call, while GetSerialNumber is an instance method. WeekDayName is public so
 * that the weekday check boxes of the attention form use the same names, indexed by day number
 * minus one.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace WindowsForm
{
    /// <summary>
    /// 公共方法类
    /// </summary>
    public class Command
    {
        #region 静态变量

        /// <summary>
        /// 星期的名称，星期的编号 n (星期日为 1，星期六为 7) 对应 WeekDayName[n - 1]
        /// </summary>
        public static readonly string[] WeekDayName = { "日", "一", "二", "三", "四", "五", "六" };

        /// <summary>
        /// Names of the twelve lunar months in order. GetLunarCalendar indexes it by month number
        /// minus one, or by month number minus two from a leap month onward.
        /// </summary>
        private static readonly string[] LunarMonthName = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "冬", "腊" };

        #endregion

        #region GetSerialNumber() [获取本机的序列号]

        /// <summary>
        /// 获取本机的序列号
        /// </summary>
        /// <returns>由本机的机器名得到的16位序列号</returns>
        public string GetSerialNumber()
        {
            using (MD5 md5 = MD5.Create())
            {
                // MD5 gives 16 bytes, and only the first 8 are converted; with the dashes removed,
                // BitConverter's uppercase hex yields exactly 16 characters, the same on every run
                // for one machine name.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName));
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }

        #endregion

        #region GetFullYearName() [获取当前的公历日期]

        /// <summary>
        /// 获取当前的公历日期
        /// </summary>
        /// <returns>如 2026年12月10日</returns>
        public static string GetFullYearName()
        {
            return DateTime.Now.ToString("yyyy年MM月dd日");
        }

        #endregion

        #region GetLunarCalendar() [获取农历日期]

        /// <summary>
        /// 获取当前的农历日期
        /// </summary>
        /// <returns>如 农历丙午年冬月初二</returns>
        public static string GetLunarCalendar()
        {
            return GetLunarCalendar(DateTime.Now);
        }

        /// <summary>
        /// 获取指定日期的农历日期
        /// </summary>
        /// <param name="dateTime">公历日期</param>
        /// <returns>如 农历乙巳年闰六月初一</returns>
        public static string GetLunarCalendar(DateTime dateTime)
        {
            ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();
            int intYear = calendar.GetYear(dateTime);
            int intMonth = calendar.GetMonth(dateTime);
            int intDay = calendar.GetDayOfMonth(dateTime);
            int intLeapMonth = calendar.GetLeapMonth(intYear);
            int intSexagenaryYear = calendar.GetSexagenaryYear(dateTime);

            string stringMonth = "";
            // In a leap year ChineseLunisolarCalendar numbers months 1 to 13, and GetLeapMonth
            // returns the number of the inserted month, e.g. 7 when the sixth month repeats. Month
            // 7 then becomes 闰六 and month 8 becomes 七, through index month minus two.
            if (intLeapMonth > 0 && intMonth >= intLeapMonth)
            {
                //闰月及其后的月份编号比月份名多一
                stringMonth = (intMonth == intLeapMonth ? "闰" : "") + LunarMonthName[intMonth - 2];
            }
            else
            {
                stringMonth = LunarMonthName[intMonth - 1];
            }

            string stringDay;
            if (intDay == 10 || intDay == 20 || intDay == 30)
            {
                stringDay = intDay == 10 ? "初十" : (intDay == 20 ? "二十" : "三十");
            }
            else
            {
                // The other days take a prefix from day / 10 and a digit from day % 10 - 1: day 3
                // gives 初三, 15 gives 十五 and 23 gives 廿三. Days 10, 20 and 30 are handled above
                // because day % 10 - 1 would be -1 for them.
                stringDay = "初十廿"[intDay / 10].ToString() + "一二三四五六七八九"[intDay % 10 - 1];
            }

            return String.Format("农历{0}{1}年{2}月{3}",
                "甲乙丙丁戊己庚辛壬癸"[calendar.GetCelestialStem(intSexagenaryYear) - 1],
                "子丑寅卯辰巳午未申酉戌亥"[calendar.GetTerrestrialBranch(intSexagenaryYear) - 1],
                stringMonth, stringDay);
        }

        #endregion

        #region GetWeekDay() [获取当前的星期]

        /// <summary>
        /// 获取当前的星期
        /// </summary>
        /// <returns>如 星期四</returns>
        public static string GetWeekDay()
        {
            // DayOfWeek counts Sunday as 0, so it indexes WeekDayName directly: Thursday (4) gives
            // 四.
            return "星期" + WeekDayName[(int)DateTime.Now.DayOfWeek];
        }

        #endregion
    }
}
