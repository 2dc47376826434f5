/*
 * Converts a Gregorian DateTime into Chinese lunisolar year, month and day with the framework's
 * ChineseLunisolarCalendar. The results go into private fields that the read-only properties
 * expose. GetChinaDateTime returns them packed into a DateTime. GetChinaDateTimestr turns the day
 * into a short Chinese label, or gives the month name on the first day. Both methods overwrite the
 * same fields, so the properties only reflect the most recent call and hold defaults before any
 * call.
 */
using System;
using System.Globalization;

namespace ObdaTix.ManageSystem.ClientLibrary.ObdaTix
{
    /// <summary>
    /// 该类可提供将公历时间转换为农历时间,公历范围1901到2100
    /// </summary>
    public class ChinaDateTime
    {
        private int year;
        private int month;
        private int dayOfMonth;
        private bool isLeap;
        /// <summary>
        /// Stores the input of the most recent conversion.
        /// </summary>
        public DateTime time;
        /// <summary>
        /// Recreated on every conversion call rather than reused.
        /// </summary>
        private ChineseLunisolarCalendar cc;
        /// <summary>
        /// 返回农历年份
        /// </summary>
        public int Year
        {
            get { return year; }
        }
        /// <summary>
        /// 返回农历月份
        /// </summary>
        public int Month
        {
            get { return month; }
        }
        /// <summary>
        /// 返回农历今天是几号
        /// </summary>
        public int DayOfMonth
        {
            get { return dayOfMonth; }
        }
        /// <summary>
        /// 今天是否为润月
        /// </summary>
        public bool IsLeap
        {
            get
            {
                return isLeap;
            }
        }
        /// <summary>
        /// 将公历转换为农历
        /// </summary>
        public DateTime GetChinaDateTime(DateTime time)
        {
            cc = new ChineseLunisolarCalendar();
            // Out-of-range input raises a plain Exception whose message gives the calendar's
            // supported range.
            if (time > cc.MaxSupportedDateTime || time < cc.MinSupportedDateTime)
                throw new Exception("参数日期时间不在支持的范围内,支持范围：" + cc.MinSupportedDateTime.ToShortDateString() + "到" + cc.MaxSupportedDateTime.ToShortDateString());
            year = cc.GetYear(time);
            month = cc.GetMonth(time);
            dayOfMonth = cc.GetDayOfMonth(time);
            // Must run before the decrement below, because IsLeapMonth expects the raw month index
            // the calendar returned.
            isLeap = cc.IsLeapMonth(year, month);
            // In a leap year the calendar numbers months 1 to 13, and the leap month takes the
            // next index. If the leap month follows the fourth month, GetLeapMonth returns 5, so
            // index 5 becomes 4 (the leap fourth month, flagged by isLeap) and index 6 becomes 5.
            if (cc.GetLeapMonth(year) > 0 && month >= cc.GetLeapMonth(year)) month--;
            this.time = time;
            // The lunar numbers go into Gregorian fields, and the DateTime constructor still
            // checks the day against that Gregorian month's length.
            return new DateTime(year, month, dayOfMonth);
        }
        /// <summary>
        /// 返回农历时间日期
        /// </summary>
        public string GetChinaDateTimestr(DateTime time)
        {
            // Any exception, including the range check just below, is swallowed, and the method
            // returns an empty string.
            try
            {
                cc = new ChineseLunisolarCalendar();
                if (time > cc.MaxSupportedDateTime || time < cc.MinSupportedDateTime)
                    throw new Exception("参数日期时间不在支持的范围内,支持范围：" + cc.MinSupportedDateTime.ToShortDateString() + "到" + cc.MaxSupportedDateTime.ToShortDateString());
                year = cc.GetYear(time);
                month = cc.GetMonth(time);
                dayOfMonth = cc.GetDayOfMonth(time);
                isLeap = cc.IsLeapMonth(year, month);
                if (cc.GetLeapMonth(year) > 0 && month >= cc.GetLeapMonth(year)) month--;
                this.time = time;
                // On the first day the month name is returned instead of the day. Month 11 gives 十
                // plus 一 plus 月, month 10 gives 十月 because 10 % 10 is 0, and month 1 gives 一月.
                if (dayOfMonth == 1)
                {
                    return (month > 10 ? "十" : "") + GetHAN(month % 10) + "月";
                }
                else if (dayOfMonth > 1 && dayOfMonth < 11)
                {
                    // Days 2 to 10. Day 10 gives 初十 because GetHAN(0) returns 十.
                    return "初" + GetHAN(dayOfMonth % 10);
                }
                else if (dayOfMonth >= 11 && dayOfMonth < 20)
                {
                    // Day 15 gives 十五.
                    return "十" + GetHAN(dayOfMonth % 10);
                }
                else if (dayOfMonth >= 20 && dayOfMonth < 30)
                {
                    // Day 20 gives 二十, and days 21 to 29 use 廿, so day 23 gives 廿三.
                    return (dayOfMonth == 20 ? "二" : "廿") + GetHAN(dayOfMonth % 20);
                }
                else if (dayOfMonth >= 30 && dayOfMonth < 40)
                {
                    // A lunar month has at most 30 days, so only day 30 reaches here, giving 三十.
                    return "三" + GetHAN(dayOfMonth % 30);
                }
            }
            catch (Exception e1)
            { 
            
            }
            // Reached after a swallowed exception or for a day outside the ranges above.
            return "";
        }
        /// <summary>
        /// 将索引值转换为汉字
        /// </summary>
        private string GetHAN(int ival)
        {
            // 0 maps to 十 so that multiples of ten read as the tens word.
            switch (ival)
            {
                case 0: return "十";
                case 1: return "一";
                case 2: return "二";
                case 3: return "三";
                case 4: return "四";
                case 5: return "五";
                case 6: return "六";
                case 7: return "七";
                case 8: return "八";
                case 9: return "九";
            }
            return "";
        }
    }

}
