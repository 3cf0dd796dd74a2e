/*
 * Runs the reminder program's data work against a SQLite store through SQLiteHelper: reminder rows
 * in TimerWindow, snooze minutes and skin index in config, and rows in Tb_RegisterInfo. Most
 * methods return nothing and instead write their result into properties of the ModelClass
 * singleton, such as CurrentDataRow, ResultTable, AttentionTable, IsHaveAttention and
 * IsDeleteSuccess, so a caller runs a method and then reads the property. SQL text is built with
 * String.Format. Skin setup runs in order: SetSelectSystemSkinDetail reads the index,
 * SetSystemSkinDetail turns it into a file path, and SetCurrentFormSkinDetail applies that path to
 * a form.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Sunisoft.IrisSkin;

namespace WindowsForm
{
    /// <summary>
    ///  业务逻辑类
    /// </summary>
    public class ControlClass
    {
        #region 静态变量

        /// <summary>
        /// Shared instance, created on the first GetInstance call and then kept in this static
        /// field.
        /// </summary>
        private static ControlClass _instance = null;

        #endregion

        #region GetInstance()方法 [创建类的实例]

        /// <summary>
        /// 创建类的实例
        /// </summary>
        /// <returns>返回 ControlClass 的实例</returns>
        public static ControlClass GetInstance()
        {
            // The first call builds the instance, and every later call returns that same object.
            if (_instance == null)
            {
                _instance = new ControlClass();
            }

            return _instance;
        }

        #endregion

        #region EscapeSqlValue() [转义SQL字符串中的单引号]

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="stringValue">要写入SQL语句的值</param>
        /// <returns>转义后的值</returns>
        private static string EscapeSqlValue(string stringValue)
        {
            // Doubling each single quote lets the value sit inside a quoted SQL literal, so It's
            // becomes It''s. A null stays null, and String.Format writes a null argument as an
            // empty string, so the column receives an empty value.
            return stringValue == null ? null : stringValue.Replace("'", "''");
        }

        #endregion

        #region SetSystemDateTime() 方法 [设置当前系统时间]

        /// <summary>
        /// 设置当前系统时间
        /// </summary>
        public void SetSystemDateTime()
        {
            //获取当前所需要的时间
            ModelClass.GetInstance().StringSystemDateTime = String.Format("{0} {1}    {2}",
                Command.GetFullYearName(), Command.GetLunarCalendar(), Command.GetWeekDay());
        }

        #endregion 

        #region SetSelectAttentionDetail() [根据编号获取指定关注事项]

        /// <summary>
        /// 根据编号获取指定关注事项
        /// </summary>
        /// <param name="stringId">当前关注事项的编号</param>
        public void SetSelectAttentionDetail(string stringId)
        {
            // The row goes to ModelClass.CurrentDataRow, the same property
            // LoadCurrentAttentionSettingDetail fills with a config row, so a reader gets
            // whichever of the two ran last.
            string stringSql = String.Format(@"SELECT * FROM TimerWindow WHERE Id = '{0}'", EscapeSqlValue(stringId));
            ModelClass.GetInstance().CurrentDataRow = SQLiteHelper.ExecuteDataRow(stringSql);
        }
         
        #endregion

        #region SubmitAttentionDetail() [插入一项新的关注]

        /// <summary>
        /// 插入一项新的关注
        /// </summary>
        /// <param name="stringWeekDay">提醒的日期或星期</param>
        /// <param name="stringContent">关注内容</param>
        /// <param name="stringTime">关注时间 (HH:mm:ss)</param>
        /// <param name="stringDetail">关注说明</param>
        /// <param name="stringSoundFile">铃声文件</param>
        public void SubmitAttentionDetail(string stringWeekDay, string stringContent,
            string stringTime, string stringDetail, string stringSoundFile)
        {
            // CreateTime is stamped as yyyy-MM-dd HH:mm:ss. This fixed-width text sorts in time
            // order, and LoadAllAttentionDetail (newest first) and LoadCurrentAttentionDetail
            // (oldest first) depend on that when ordering by it.
            string stringSql = String.Format(@"INSERT INTO TimerWindow(UserInputWeekDay, AttentionContent,
                AttentionTime, AttentionDetail, AttentionSoundFile, CreateTime)
                VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}')", EscapeSqlValue(stringWeekDay),
                EscapeSqlValue(stringContent), EscapeSqlValue(stringTime), EscapeSqlValue(stringDetail),
                EscapeSqlValue(stringSoundFile), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            SQLiteHelper.ExecuteNonQuery(stringSql);
        }

        #endregion

        #region UpdateAttentionDetail() [根据编号更新指定的关注]

        /// <summary>
        /// 根据编号更新指定的关注
        /// </summary>
        /// <param name="stringId">当前关注事项的编号</param>
        /// <param name="stringWeekDay">提醒的日期或星期</param>
        /// <param name="stringContent">关注内容</param>
        /// <param name="stringTime">关注时间 (HH:mm:ss)</param>
        /// <param name="stringDetail">关注说明</param>
        /// <param name="stringSoundFile">铃声文件</param>
        public void UpdateAttentionDetail(string stringId, string stringWeekDay, string stringContent,
            string stringTime, string stringDetail, string stringSoundFile)
        {
            // Rewrites every editable field of the row with that Id but leaves CreateTime as it
            // is, so an edited reminder keeps its place in the CreateTime ordering.
            string stringSql = String.Format(@"UPDATE TimerWindow SET UserInputWeekDay = '{0}',
                AttentionContent = '{1}', AttentionTime = '{2}', AttentionDetail = '{3}',
                AttentionSoundFile = '{4}' WHERE Id = '{5}'", EscapeSqlValue(stringWeekDay),
                EscapeSqlValue(stringContent), EscapeSqlValue(stringTime), EscapeSqlValue(stringDetail),
                EscapeSqlValue(stringSoundFile), EscapeSqlValue(stringId));
            SQLiteHelper.ExecuteNonQuery(stringSql);
        }

        #endregion

        #region DeleteCurrentAttentionDetail() [根据编号删除指定的一项关注]

        /// <summary>
        /// 根据编号删除指定的一项关注
        /// </summary>
        /// <param name="stringId">当前要删除关注的编号</param>
        public void DeleteCurrentAttentionDetail(string stringId)
        {
            string stringSql = String.Format(@"DELETE FROM TimerWindow WHERE Id = '{0}'", EscapeSqlValue(stringId));

            // IsDeleteSuccess records only whether ExecuteNonQuery threw; it says nothing about
            // how many rows matched the Id.
            try
            {
                SQLiteHelper.ExecuteNonQuery(stringSql);
                ModelClass.GetInstance().IsDeleteSuccess = true;
            }
            catch
            {
                ModelClass.GetInstance().IsDeleteSuccess = false;
            }
        }

        #endregion

        #region ClearAttentionDetail() [清除所有的关注数据]

        /// <summary>
        /// 清除所有的关注数据
        /// </summary>
        public void ClearAttentionDetail()
        {
            // Removes every reminder row but leaves config and Tb_RegisterInfo untouched. The
            // outcome goes into the same IsDeleteSuccess flag that a single delete uses.
            string stringSql = "DELETE FROM TimerWindow";

            try
            {
                SQLiteHelper.ExecuteNonQuery(stringSql);
                ModelClass.GetInstance().IsDeleteSuccess = true;
            }
            catch
            {
                ModelClass.GetInstance().IsDeleteSuccess = false;
            }
        }

        #endregion

        #region LoadAllAttentionDetail() [获取所有的关注事项]

        /// <summary>
        /// 获取所有的关注事项
        /// </summary>
        public void LoadAllAttentionDetail()
        {
            // UserInputWeekDay is selected twice. The copy under the display alias 时间 is rewritten
            // below, and the copy under its own name keeps the raw value for the Select check.
            // Rows come newest first by CreateTime.
            string stringSql = "SELECT t.Id , t.UserInputWeekDay as '时间' , " +
                "t.AttentionContent as '关注内容' , t.AttentionTime as '关注时间' , " +
                "t.AttentionDetail as '关注说明' , t.UserInputWeekDay FROM TimerWindow t " +
                "GROUP BY t.Id ORDER BY t.CreateTime DESC";

            DataTable dataTable = SQLiteHelper.ExecuteDataset(stringSql).Tables[0];
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Only values containing Select (case-sensitive) are treated as weekly rules and
                // given readable text; any other value is shown as stored.
                if (dataRow["UserInputWeekDay"].ToString().IndexOf("Select") != -1)
                {
                    dataRow.BeginEdit();
                    string stringWeek = dataRow["UserInputWeekDay"].ToString();
                    dataRow["时间"] = switchWeek(stringWeek);
                    dataRow.EndEdit();
                }
            }

            // AcceptChanges marks the rewritten rows as unchanged, so the table passed on carries
            // no pending edits from the display rewrite.
            dataTable.AcceptChanges();
            ModelClass.GetInstance().ResultTable = dataTable;
        }

        /// <summary>
        /// Turns a stored weekly rule into display text. Example: Select:1,3, splits on the colon
        /// into Select and 1,3, and the list part splits into 1, 3 and an empty entry. Walking from
        /// the end skips the empty entry, appends two spaces, 每周 and WeekDayName[2] for 3, then "
        /// 、" and WeekDayName[0] for 1. The Select prefix stays, days appear in reverse of stored
        /// order, and a value with no colon comes back unchanged.
        /// </summary>
        private string switchWeek(string stringValue)
        {
            string[] stringDate = stringValue.Split(':');
            string stringReturn = stringDate[0];
            if (stringDate.Length > 1)
            {
                string[] stringWeek = stringDate[1].Split(',');
                string stringWeekDay = "";
                int intSpan = 0;
                for (int i = stringWeek.Length - 1; i >= 0; i--)
                {
                    // Blank entries, such as the one after a trailing comma, are skipped and do
                    // not count toward intSpan.
                    if (stringWeek[i].Trim() != "")
                    {
                        intSpan++;
                        // Each entry must parse as an integer, and a value k reads WeekDayName[k -
                        // 1], so 0 or a non-number throws.
                        stringWeekDay = Command.WeekDayName[int.Parse(stringWeek[i]) - 1];

                        if (intSpan == 1)
                        {
                            stringReturn += "  每周" + stringWeekDay;
                        }
                        else
                        {
                            stringReturn += " 、" + stringWeekDay;
                        }
                    }
                }
            }

            return stringReturn;
        }

        #endregion

        #region LoadCurrentAttentionDetail() [获取当前提示时间的详细关注]

        /// <summary>
        /// 获取当前提示时间的详细关注
        /// </summary>
        /// <param name="stringCurrentDate">当前日期</param>
        /// <param name="stringCurrentTime">当前时间</param>
        /// <param name="stringCurrentWeekDay">当前星期</param>
        public void LoadCurrentAttentionDetail(string stringCurrentDate, 
            string stringCurrentTime, string stringCurrentWeekDay)
        {
            // A row fires when AttentionTime equals the given time exactly as text and its
            // UserInputWeekDay matches one of these: the given date, the given weekday string,
            // exactly one of the strings 1 through 7, or a Select rule containing the weekday
            // string. The 1 to 7 tests do not depend on the current day, so such rows match every
            // day. Because the time match is plain text equality, the caller's time must use the
            // stored AttentionTime format.
            string stringSql = String.Format(@"SELECT * FROM TimerWindow WHERE 
            (UserInputWeekDay = '{0}' OR UserInputWeekDay = '{2}' OR 
            UserInputWeekDay = '1' OR UserInputWeekDay = '2' OR 
            UserInputWeekDay = '3' OR UserInputWeekDay = '4' OR 
            UserInputWeekDay = '5' OR UserInputWeekDay = '6' OR 
            UserInputWeekDay = '7' OR UserInputWeekDay LIKE 'Select%{2}%') AND 
            AttentionTime = '{1}' Order By CreateTime", EscapeSqlValue(stringCurrentDate),
            EscapeSqlValue(stringCurrentTime), EscapeSqlValue(stringCurrentWeekDay));

            // Matches come oldest CreateTime first, and the reminder form reads only row 0.
            DataTable dataTable = SQLiteHelper.ExecuteDataset(stringSql).Tables[0];
            if (dataTable.Rows.Count > 0)
            {
                //表示有相应时间的关注
                ModelClass.GetInstance().IsHaveAttention = true;
                ModelClass.GetInstance().AttentionTable = dataTable;
            }
            else
            {
                //表示没有相应时间的关注
                ModelClass.GetInstance().IsHaveAttention = false;
                // AttentionTable is reset to null when nothing matches, so an earlier result is
                // not reused; the reminder form checks for null before reading it.
                ModelClass.GetInstance().AttentionTable = null;
            }
        }
         
        #endregion

        #region UpdateCurrentAttentionDetail() [更新指定关注的关注时间]

        /// <summary>
        /// 更新指定关注的关注时间
        /// </summary>
        /// <param name="stringId">当前要更新关注时间所在条目的编号</param>
        /// <param name="stringDateTime">当前所要推迟更新的时间</param>
        public void UpdateCurrentAttentionDetail(string stringId, string stringDateTime)
        {
            string stringSql = null;

            // A non-empty time means snooze: the new AttentionTime is that time plus the
            // configured minutes. An empty string switches the reminder off by storing 关闭, which
            // no HH:mm:ss time equals, so LoadCurrentAttentionDetail no longer selects the row.
            // Trim on a null argument throws, so callers pass an empty string rather than null.
            if (stringDateTime.Trim() != "") //表示要推迟时间提醒
            {
                stringSql = "SELECT Time from config";
                DataTable dataTable = SQLiteHelper.ExecuteDataset(stringSql).Tables[0];
                // The default of 5 is used only when config has no rows. Otherwise the first row's
                // Time must parse as an integer, or int.Parse throws before any update runs.
                int intTime = 5; //默认是推迟5分钟
                if (dataTable.Rows.Count > 0)
                {
                    intTime = int.Parse(dataTable.Rows[0]["Time"].ToString());
                }
                DateTime currentDateTime = DateTime.Now;
                // The given time is joined to today's date and parsed. Example: 08:30:00 with Time
                // 5 gives 08:35:00. For 23:58:00 the result is 00:03:00 of the next day, and
                // Substring(11) drops the date so only 00:03:00 is stored.
                DateTime nextAddTime = DateTime.Parse(currentDateTime.ToString("yyyy-MM-dd") + " " + stringDateTime);
                stringDateTime = nextAddTime.AddMinutes(intTime).ToString("yyyy-MM-dd HH:mm:ss").Substring(11);

                // stringDateTime was just rebuilt from a DateTime and holds only the formatted
                // time, which is why it goes in without EscapeSqlValue.
                stringSql = String.Format(@"UPDATE TimerWindow SET AttentionTime = '{0}' WHERE Id = '{1}'", stringDateTime, EscapeSqlValue(stringId));
            }
            else
            {
                //表示关闭提醒
                stringSql = String.Format(@"UPDATE TimerWindow SET AttentionTime = '关闭' WHERE Id = '{0}'", EscapeSqlValue(stringId));
            }

            // A failing update is swallowed and the caller is not told. Parsing errors above are
            // outside this try and still propagate.
            try
            {
                SQLiteHelper.ExecuteNonQuery(stringSql);
            }
            catch
            {
                //不判断是否更改成功
            }
        }

        #endregion

        #region LoadCurrentAttentionSettingDetail() [获取系统指定的详细信息]

        /// <summary>
        /// 获取系统指定的详细信息
        /// </summary>
        public void LoadCurrentAttentionSettingDetail()
        {
            string stringSql = @"SELECT * FROM Config";
            ModelClass.GetInstance().CurrentDataRow = SQLiteHelper.ExecuteDataRow(stringSql);
        }

        #endregion

        #region UpdateAttentionSettingDetail() [更新推迟提醒的分钟数]

        /// <summary>
        /// 更新推迟提醒的分钟数
        /// </summary>
        /// <param name="intTime">推迟提醒的分钟数</param>
        public void UpdateAttentionSettingDetail(int intTime)
        {
            // Only the config row with Id 1 is changed, so if that row is absent nothing changes.
            // The minutes stored here are what UpdateCurrentAttentionDetail adds on snooze.
            string stringSql = String.Format(@"UPDATE config SET Time = {0} WHERE Id = 1", intTime);
            SQLiteHelper.ExecuteNonQuery(stringSql);
        }

        #endregion

        #region SetSelectSystemSkinDetail() [获取当前系统指定的皮肤]

        /// <summary>
        /// 获取当前系统指定的皮肤
        /// </summary>
        public void SetSelectSystemSkinDetail()
        {
            string stringSql = @"SELECT SystemSkinIndex FROM config";
            DataTable dataTable = null;

            dataTable = SQLiteHelper.ExecuteDataset(stringSql).Tables[0];
            // With no config rows, SystemSkinIndex keeps whatever value it already had; a
            // non-numeric stored value makes int.Parse throw.
            if (dataTable.Rows.Count > 0)
            {
                ModelClass.GetInstance().SystemSkinIndex =
                    int.Parse(dataTable.Rows[0]["SystemSkinIndex"].ToString());
            }
        }

        #endregion

        #region SetCurrentSystemSkinDetail() [设置系统当前的皮肤信息]

        /// <summary>
        /// 设置系统当前的皮肤信息
        /// </summary>
        public void SetCurrentSystemSkinDetail()
        {
            // Writes the in-memory SystemSkinIndex back to config row 1, so the index must be set
            // in ModelClass before this call.
            string stringSql = String.Format(@"UPDATE config SET SystemSkinIndex = {0} WHERE Id = 1", ModelClass.GetInstance().SystemSkinIndex);
            SQLiteHelper.ExecuteNonQuery(stringSql);
        }

        #endregion

        #region SetSystemSkinDetail() [设置系统的皮肤] 

        /// <summary>
        /// 设置系统的皮肤
        /// </summary>
        public void SetSystemSkinDetail()
        {
            string stringSkinPath = "";

            // Index 0, or any index outside 1 to 7, gives an empty path, which
            // SetCurrentFormSkinDetail treats as turning skins off. Indexes 1 to 7 each map to one
            // .ssk file.
            if (ModelClass.GetInstance().SystemSkinIndex == 0)
            {
                stringSkinPath = "";
            }
            else
            {
                // {0} is filled with the file name chosen below; for example, index 1 gives the
                // startup directory followed by \Skins\BeingPure.ssk.
                string stringCurrentSkin = Application.StartupPath + "\\Skins\\{0}";

                switch (ModelClass.GetInstance().SystemSkinIndex)
                {
                    case 1:
                        stringSkinPath = String.Format(stringCurrentSkin, "BeingPure.ssk");
                        break;
                    case 2:
                        stringSkinPath = String.Format(stringCurrentSkin, "FashionGirl.ssk");
                        break;
                    case 3:
                        stringSkinPath = String.Format(stringCurrentSkin, "jinse007.ssk");
                        break;
                    case 4:
                        stringSkinPath = String.Format(stringCurrentSkin, "jisoneTR.ssk");
                        break;
                    case 5:
                        stringSkinPath = String.Format(stringCurrentSkin,
                            "Microsoft_Office_2013_Update_Licence_Detection.ssk");
                        break;
                    case 6:
                        stringSkinPath = String.Format(stringCurrentSkin,
                            "Microsoft_Office_Visio_Update_License_Detection.ssk");
                        break;
                    case 7:
                        stringSkinPath = String.Format(stringCurrentSkin, "TechnologyStyle.ssk");
                        break;
                    default:
                        stringSkinPath = "";
                        break;
                }
            }

            // The path is only stored here. No form changes until SetCurrentFormSkinDetail is
            // called.
            ModelClass.GetInstance().StringSkinPath = stringSkinPath;
        }

        #endregion

        #region SetCurrentFormSkinDetail() 方法重载 [设置当前窗体的皮肤] 

        /// <summary>
        /// 设置当前窗体的皮肤
        /// </summary>
        /// <param name="currentForm">当前的窗体</param>
        /// <param name="removeValue">是否移除指定的皮肤</param>
        public void SetCurrentFormSkinDetail(Form currentForm, bool removeValue)
        {
            // A new SkinEngine is created on every call, given the current path, and used only for
            // the single form passed in.
            SkinEngine skinEngine = new SkinEngine();
            skinEngine.SkinFile = ModelClass.GetInstance().StringSkinPath;

            // StringSkinPath must be non-null because Trim is called on it. A non-blank path adds
            // the form, first removing it when removeValue is true, while a blank path only
            // removes the form.
            if (ModelClass.GetInstance().StringSkinPath.Trim() != "")
            {
                if (removeValue)
                {
                    skinEngine.RemoveForm(currentForm, true);
                }
                skinEngine.AddForm(currentForm);
            }
            else //表示是关闭皮肤
            {
                skinEngine.RemoveForm(currentForm, true);
            }
        }

        /// <summary>
        /// 设置当前窗体的皮肤
        /// </summary>
        /// <param name="currentForm">当前的窗体</param>
        public void SetCurrentFormSkinDetail(Form currentForm)
        {
            // The one-argument form adds the form without removing it first.
            SetCurrentFormSkinDetail(currentForm, false);
        }

        #endregion

        #region CreateRegisterTableDetail() [创建已经注册的系统信息表]

        /// <summary>
        /// 创建已经注册的系统信息表
        /// </summary>
        public void CreateRegisterTableDetail()
        {
            // IF NOT EXISTS means repeated calls leave an existing table and its rows as they are.
            // In SQLite an INTEGER PRIMARY KEY left out of an insert gets the next rowid, which is
            // 1 in an empty table, and the update methods below all target Id = 1.
            string stringSql = String.Format(@"CREATE TABLE IF NOT EXISTS [Tb_RegisterInfo] (
            [Id] INTEGER PRIMARY KEY  NOT NULL ,
            [DI4sIBVZM] TEXT NOT NULL ,
            [TjT8n8SW1] INTEGER NOT NULL ,
            [I5Wpo8nI7] TEXT NOT NULL ,
            [OeUa6PVZM] INTEGER NOT NULL ,
            [KH8xmfTmq] TEXT NOT NULL)");
            SQLiteHelper.ExecuteNonQuery(stringSql);
        }

        #endregion

        #region SetRegisterTableDetail() [获取当前已经注册系统的详细信息]

        /// <summary>
        /// 获取当前系统已经注册的详细信息
        /// </summary>
        public void SetRegisterTableDetail()
        {
            string stringSql = "SELECT * FROM Tb_RegisterInfo";
            // The whole Tb_RegisterInfo table goes to ResultDataTable, a separate property from
            // the ResultTable filled by LoadAllAttentionDetail.
            ModelClass.GetInstance().ResultDataTable = SQLiteHelper.ExecuteDataset(stringSql).Tables[0];
        }

        #endregion

        #region UpdateRegisterSerialNumberDetail() [根据注册号必要时更新注册信息表]

        /// <summary>
        /// 根据注册号必要时更新注册信息表 
        /// </summary>
        public void UpdateRegisterSerialNumberDetail(string stringSerialNumber)
        {
            // These defaults, 3 and today's date, stay in force for a blank serial and for any
            // marker character not listed below. For an unlisted marker the stored date is today,
            // while m moves it three months ahead.
            int intSerialTimeType = 3;  //默认是3个月
            DateTime datetime = DateTime.Now;

            if (stringSerialNumber.Trim() != "")
            {
                // The marker is the third character from the end: for abcg12, Substring(3, 1) is
                // g, which gives 2 and a date six months out. A non-blank serial shorter than
                // three characters makes Substring throw.
                switch (stringSerialNumber.Substring(stringSerialNumber.Length - 3, 1))
                {
                    case "a":
                        intSerialTimeType = 0;
                        datetime = DateTime.Now.AddYears(1);
                        break;
                    case "d":
                        intSerialTimeType = 1;
                        datetime = DateTime.Now.AddYears(1);
                        break;
                    case "g":
                        intSerialTimeType = 2;
                        datetime = DateTime.Now.AddMonths(6);
                        break;
                    case "m":
                        intSerialTimeType = 3;
                        datetime = DateTime.Now.AddMonths(3);
                        break;
                }
            }

            // Writes the serial into KH8xmfTmq, the type number into OeUa6PVZM and the date as
            // yyyy-MM-dd into I5Wpo8nI7 of row 1. DI4sIBVZM and TjT8n8SW1 are left alone.
            string stringSql = String.Format(@"UPDATE Tb_RegisterInfo SET KH8xmfTmq = '{0}',
                        OeUa6PVZM = {1}, I5Wpo8nI7 = '{2}'  WHERE Id = 1", EscapeSqlValue(stringSerialNumber), intSerialTimeType,
                    datetime.ToString("yyyy-MM-dd"));

            SQLiteHelper.ExecuteNonQuery(stringSql);
        }

        #endregion

        #region SubmitRegisterTableDetail() [插入三个月的免费使用信息]

        /// <summary>
        /// 插入三个月的免费使用信息
        /// </summary>
        public void SubmitRegisterTableDetail()
        {
            // Seeds a row with today in DI4sIBVZM, 90 in TjT8n8SW1, the date 90 days ahead in
            // I5Wpo8nI7, 3 in OeUa6PVZM and an empty KH8xmfTmq. Each call adds another row, while
            // the update methods touch only Id 1.
            string stringSql = String.Format(@"INSERT INTO Tb_RegisterInfo(DI4sIBVZM, TjT8n8SW1, I5Wpo8nI7, OeUa6PVZM, KH8xmfTmq)
                                VALUES('{0}', 90, '{1}', 3, '')", DateTime.Now.ToString("yyyy-MM-dd"), 
                        DateTime.Now.AddDays(90.0).ToString("yyyy-MM-dd"));

            SQLiteHelper.ExecuteNonQuery(stringSql);
        }

        #endregion

        #region UpdateRegisterTableDetail() [单独更新已经注册系统的期限]

        /// <summary>
        /// 单独更新已经注册系统的期限
        /// </summary>
        public void UpdateRegisterTableDetail(int intDayUse)
        {
            // Example: intDayUse 30 sets DI4sIBVZM to today, TjT8n8SW1 to 30 and I5Wpo8nI7 to the
            // date 30 days from today.
            string stringSql = String.Format(@"UPDATE Tb_RegisterInfo SET DI4sIBVZM = '{0}',
                            TjT8n8SW1 = {1}, I5Wpo8nI7 = '{2}'  WHERE Id = 1", DateTime.Now.ToString("yyyy-MM-dd"),
                    intDayUse, DateTime.Now.AddDays(intDayUse).ToString("yyyy-MM-dd"));

            SQLiteHelper.ExecuteNonQuery(stringSql);
        }

        /// <summary>
        /// 单独更新已经注册系统的期限
        /// </summary>
        public void UpdateRegisterTableDetail(string stringDateTimeLast, int intDayUse)
        {
            // Unlike the one-argument overload, this one keeps I5Wpo8nI7 as it is and changes only
            // DI4sIBVZM and TjT8n8SW1.
            string stringSql = String.Format(@"UPDATE Tb_RegisterInfo SET DI4sIBVZM = '{0}',
                            TjT8n8SW1 = {1}  WHERE Id = 1", EscapeSqlValue(stringDateTimeLast), intDayUse);

            SQLiteHelper.ExecuteNonQuery(stringSql);
        }

        #endregion

        #region UpdateRegisterLastDateTimeDetail() [更新上次最后一次使用该系统的时间]

        /// <summary>
        /// 更新上次最后一次使用该系统的时间
        /// </summary>
        public void UpdateRegisterLastDateTimeDetail(string stringDateTimeLast)
        {
            // Only DI4sIBVZM of row 1 changes. The value is stored as given, so its date format is
            // whatever the caller passes.
            string stringSql = String.Format(@"UPDATE Tb_RegisterInfo SET DI4sIBVZM = '{0}' WHERE Id = 1", EscapeSqlValue(stringDateTimeLast));
            SQLiteHelper.ExecuteNonQuery(stringSql);
        }

        #endregion
    }
}
