/*
 * Holds the opening-hours settings: a daily start and end time and one enable flag per weekday,
 * stored as JSON in the Remark of the wordbook row keyed by strDtype. Get and Set load and save
 * that row, creating it when missing. Get writes a default instance back when Remark is empty.
 * IsEnableTime checks a moment against whatever values the instance holds, so it reflects stored
 * settings only on an instance returned by Get.
 */
using ObdaTix.ManageSystem.Library.Data;
using ObdaTix.ORM;
using System;

namespace ObdaTix.ManageSystem.Library.DataRelated
{
    /// <summary>
    /// 开放时间
    /// </summary>
    public class SROpeningTime
    {
        /// <summary>
        /// Lookup key and Title of the row; changing it makes Get create and use a new, empty row.
        /// </summary>
        const string strDtype = "开放时间";

        /// <summary>
        /// 开始时间小时
        /// </summary>
        public int StartTimeHour { get; set; }

        /// <summary>
        /// 开始时间秒数
        /// </summary>
        public int StartTimeSeconed { get; set; }

        /// <summary>
        /// 结束时间小时
        /// </summary>
        public int EndTimeHour { get; set; }

        /// <summary>
        /// 结束时间秒数
        /// </summary>
        public int EndTimeSeconed { get; set; }

        /// <summary>
        /// 周一可用
        /// </summary>
        public bool IsEnableWeek1 { get; set; }

        /// <summary>
        /// 周二可用
        /// </summary>
        public bool IsEnableWeek2 { get; set; }

        /// <summary>
        /// 周三可用
        /// </summary>
        public bool IsEnableWeek3 { get; set; }

        /// <summary>
        /// 周四可用
        /// </summary>
        public bool IsEnableWeek4 { get; set; }

        /// <summary>
        /// 周五可用
        /// </summary>
        public bool IsEnableWeek5 { get; set; }

        /// <summary>
        /// 周六可用
        /// </summary>
        public bool IsEnableWeek6 { get; set; }

        /// <summary>
        /// 周日可用
        /// </summary>
        public bool IsEnableWeek7 { get; set; }

        /// <summary>
        /// 是否在开放时间
        /// </summary>
        /// <param name="dtime"></param>
        /// <returns></returns>
        public bool IsEnableTime(DateTime dtime)
        {
            // Week1 is Monday through Week7 Sunday, and all seven DayOfWeek values have a case. A
            // disabled day returns false before any time is compared.
            switch (dtime.DayOfWeek)
            {
                case DayOfWeek.Friday:
                    if (IsEnableWeek5 == false)
                        return false;
                    break;
                case DayOfWeek.Monday:
                    if (IsEnableWeek1 == false)
                        return false;
                    break;
                case DayOfWeek.Saturday:
                    if (IsEnableWeek6 == false)
                        return false;
                    break;
                case DayOfWeek.Sunday:
                    if (IsEnableWeek7 == false)
                        return false;
                    break;
                case DayOfWeek.Thursday:
                    if (IsEnableWeek4 == false)
                        return false;
                    break;
                case DayOfWeek.Tuesday:
                    if (IsEnableWeek2 == false)
                        return false;
                    break;
                case DayOfWeek.Wednesday:
                    if (IsEnableWeek3 == false)
                        return false;
                    break;

            }

            // The Seconed values are passed as the minute argument, so hour 8 and value 30 give
            // 08:30. Hours must be 0–23 and these values 0–59, or the constructor throws
            // ArgumentOutOfRangeException.
            DateTime startTime = new DateTime(2000, 1, 1, StartTimeHour, StartTimeSeconed, 0);
            DateTime EndTime = new DateTime(2000, 1, 1, EndTimeHour, EndTimeSeconed, 0);

            // Putting all three times on the same fixed date compares only time of day, and
            // dropping seconds makes 17:30:45 count as 17:30.
            DateTime curTime = new DateTime(2000, 1, 1, dtime.Hour, dtime.Minute, 0);


            // Both ends are inclusive: with 08:30–17:30, 17:30 passes and 17:31 fails. A start
            // later than the end, such as 22:00–02:00, matches no time.
            if (curTime < startTime || curTime > EndTime)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        public static SROpeningTime Get()
        {
            SROpeningTime OpeningTimeInfo = null;
            SRWordbookEntity wordbookEntity = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] ", new ObdaTix.ORM.DataParameter("Dtype", strDtype));

            if (wordbookEntity == null)
            {
                wordbookEntity = new SRWordbookEntity()
                {
                    Dtype = strDtype,
                    Description = "",
                    Remark = "",
                    Title = strDtype
                };
                DataBase.Instance.tSRWordbook.Add(wordbookEntity);
                // Re-reads after Add so the code below uses the stored entity.
                wordbookEntity = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] ", new ObdaTix.ORM.DataParameter("Dtype", strDtype));
            }

            // An empty Remark on a new row deserializes to null.
            OpeningTimeInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<SROpeningTime>(wordbookEntity.Remark);
            if (OpeningTimeInfo == null)
            {
                OpeningTimeInfo = new SROpeningTime();
                // The default saved here has every weekday flag false, so IsEnableTime returns
                // false for any moment until the flags are changed and saved with Set.
                OpeningTimeInfo.Set();
            }
            return OpeningTimeInfo;
        }

        /// <summary>
        /// 设置
        /// </summary>
        public void Set()
        {
            SRWordbookEntity wordbookEntity = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] ", new ObdaTix.ORM.DataParameter("Dtype", strDtype));

            if (wordbookEntity == null)
            {
                wordbookEntity = new SRWordbookEntity()
                {
                    Dtype = strDtype,
                    Description = "",
                    Remark = "",
                    Title = strDtype
                };
                DataBase.Instance.tSRWordbook.Add(wordbookEntity);
                wordbookEntity = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] ", new ObdaTix.ORM.DataParameter("Dtype", strDtype));
            }

            // Overwrites Remark with this whole object, so all fields are saved together.
            wordbookEntity.Remark = Newtonsoft.Json.JsonConvert.SerializeObject(this);
            DataBase.Instance.tSRWordbook.Update(wordbookEntity);
        }
    }
}
