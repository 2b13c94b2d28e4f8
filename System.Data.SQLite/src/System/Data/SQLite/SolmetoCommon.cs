/*
 * Converts decimals and DateTime values to and from the compact integers stored for several column
 * kinds, and truncates DateTime values to a chosen precision. Currency and money decimals pass a
 * scale and range check, are scaled by 10000 or 100 into long or int, and are divided back on
 * read. Each date kind counts units (milliseconds, seconds, minutes or days) from one of the
 * static base dates, and its paired GetDateTimeFrom method adds that count back to the same base.
 * The only state is the readonly bases, so calls need no order.
 */
using System;

namespace System.Data.SQLite
{
    /// <summary>
    /// Wyz框架通用类
    /// </summary>
    public class SolmetoCommon
    {
        /// <summary>
        /// This base is the start of the DateTime range, used by the millisecond and
        /// minute-of-day conversions.
        /// </summary>
        public static readonly DateTime BaseDateTime = new DateTime(1, 1, 1);
        /// <summary>
        /// Shared base for the second-count and day-count kinds; encoders subtract it and decoders
        /// add to it, so changing it shifts every stored value of both kinds.
        /// </summary>
        public static readonly DateTime BaseDateTime2025 = new DateTime(2025, 1, 1);
        public static readonly DateTime BaseSecondDateTime = new DateTime(2020, 1, 1);
        /// <summary>
        /// Base for the int minute count, so stored values before this base are negative.
        /// </summary>
        public static readonly DateTime BaseDateTime2040 = new DateTime(2040, 1, 1);
        /// <summary>
        /// Decode base for the time-field seconds; it sits in year 1, so decoded values always
        /// carry year 1.
        /// </summary>
        public static readonly DateTime BaseDateTime0701 = new DateTime(1, 7, 1);

        public static string GetVersion()
        {
            return "2025.08.04.01";
        }

        /// <summary>
        /// Scale is the declared decimal scale, so 1.50000m fails even though its value has two
        /// places; the open range keeps value * 10000 below long.MaxValue.
        /// </summary>
        private static bool IsGoodDecimalForCurrency(decimal value)
        {
            return value.Scale <= 4
                && value > -922337203685470m
                && value < 922337203685470m
            ;
        }

        public static object GetDecimalFromInt64(long value)
        {
            // Reverses the currency encoding, e.g. 12345 becomes 1.2345; the result is boxed as
            // object.
            return (decimal)value / 10000;
        }

        public static long GetInt64ForCurrencyFieldType(decimal value)
        {
            // Rejecting out-of-range input here is what lets the later cast stay inside long
            // without overflow.
            if (!IsGoodDecimalForCurrency(value))
            {
                throw new Exception("Currency类开只支持类只支持4位小数，并且值要介于-922337203685470~922337203685470");
            }

            // With at most four decimal places the product is a whole number, so the cast drops
            // nothing, e.g. 1.2345m becomes 12345.
            return (long)(value * 10000);
        }

        private static bool IsGoodDecimalForMoney(decimal value)
        {
            // The bound of 21474830 times 100 is 2147483000, just under int.MaxValue, so the cast
            // in GetInt32ForMoneyFieldType cannot overflow.
            return value.Scale <= 2
                && value > -21474830
                && value < 21474830
            ;
        }

        public static object GetDecimalFromInt32(int value)
        {
            // Reverses the money encoding, e.g. 1234 becomes 12.34.
            return (decimal)value / 100;
        }

        public static int GetInt32ForMoneyFieldType(decimal value)
        {
            if (!IsGoodDecimalForMoney(value))
            {
                throw new Exception("Money类只支持两位小数，并且值要介于-21474830~21474830");
            }

            // With at most two decimal places the product is whole, e.g. 12.34m becomes 1234.
            return (int)(value * 100);
        }

        public static long GetTicks(DateTime DateTime1)
        {
            return DateTime1.Ticks;
        }

        /// <summary>
        /// 获得TIMESTAMPFieldType字段类型数据库特定整数型数据
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static long GetMillisecondsForTIMESTAMPFieldType(DateTime DateTime1)
        {
            // BaseDateTime has zero ticks, so this equals the tick count divided by 10000; the
            // cast truncates the fractional milliseconds of the double, and the Kind of the input
            // is ignored by the subtraction.
            return (long)(DateTime1 - BaseDateTime).TotalMilliseconds;
        }

        /// <summary>
        /// 获得截止年年月月日日时时分分秒秒的ticks
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static long GetTicks_OnlyYearMonthDayHourMinuteSecond(DateTime DateTime1)
        {
            // Rebuilding from components drops milliseconds and sub-millisecond ticks, and the new
            // value has Unspecified Kind; the sibling methods below do the same at coarser units.
            return new DateTime(DateTime1.Year, DateTime1.Month, DateTime1.Day, DateTime1.Hour, DateTime1.Minute, DateTime1.Second).Ticks;
        }

        /// <summary>
        /// 获得截止年年月月日日时时分分的ticks
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static long GetTicks_OnlyYearMonthDayHourMinute(DateTime DateTime1)
        {
            return new DateTime(DateTime1.Year, DateTime1.Month, DateTime1.Day, DateTime1.Hour, DateTime1.Minute, 0).Ticks;
        }

        /// <summary>
        /// 获得截止年年月月日日时时的ticks
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static long GetTicks_OnlyYearMonthDayHour(DateTime DateTime1)
        {
            return new DateTime(DateTime1.Year, DateTime1.Month, DateTime1.Day, DateTime1.Hour, 0, 0).Ticks;
        }

        /// <summary>
        /// 获得截止年年月月日日的ticks
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static long GetTicks_OnlyYearMonthDay(DateTime DateTime1)
        {
            return new DateTime(DateTime1.Year, DateTime1.Month, DateTime1.Day, 0, 0, 0).Ticks;
        }

        /// <summary>
        /// 获得截止年年月月的ticks
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static long GetTicks_OnlyYearMonth(DateTime DateTime1)
        {
            return new DateTime(DateTime1.Year, DateTime1.Month, 1, 0, 0, 0).Ticks;
        }

        /// <summary>
        /// 获得截止年年年的ticks
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static long GetTicks_OnlyYear(DateTime DateTime1)
        {
            return new DateTime(DateTime1.Year, 1, 1, 0, 0, 0).Ticks;
        }

        /// <summary>
        /// 获得Wyz框架数据库SecondFieldType分类类型的数据库特定整数型数据，特定格式为2025年1月1日的总秒数
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static long GetSecondsForSecondFieldType(DateTime DateTime1)
        {
            // Values before the base come out negative; the cast truncates toward zero, so
            // fractional seconds are lost and a round trip through GetDateTimeFromTotalSeconds
            // returns whole seconds.
            return (long)(DateTime1 - BaseDateTime2025).TotalSeconds;
        }

        /// <summary>
        /// 获取Wyz框架通过SqlServerFunctionRegister类型注册的数据库函数，通过WyzCommon.GetDateTimeFromTotalSeconds方法进行数据库特定数据类型到DateTime类型的转换
        /// </summary>
        /// <param name="Time"></param>
        /// <returns></returns>
        public static object GetDateTimeFromTotalSeconds(long Time)
        {
            // Adds the count back to the same base used by GetSecondsForSecondFieldType.
            return BaseDateTime2025.AddSeconds(Time);
        }

        /// <summary>
        /// 获得Wyz框架数据库DateTimeFieldType分类类型的数据库特定整数型数据，特定格式为2040年1月1日的总分钟数
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static int GetMinutesForDateTimeFieldType(DateTime DateTime1)
        {
            // An int of minutes spans roughly 4083 years either side of the base; fractions of a
            // minute are truncated toward zero.
            return (int)(DateTime1 - BaseDateTime2040).TotalMinutes;
        }

        /// <summary>
        /// 获取Wyz框架通过SqlServerFunctionRegister类型注册的数据库函数，通过WyzCommon.GetDateTimeFromMinutes方法转换为的DateTime类型数据
        /// </summary>
        /// <param name="Time"></param>
        /// <returns></returns>
        public static object GetDateTimeFromMinutes(int Time)
        {
            // Reverses GetMinutesForDateTimeFieldType from the same base.
            return BaseDateTime2040.AddMinutes(Time);
        }

        /// <summary>
        /// 获得Wyz框架数据库DateFieldType分类类型的数据库特定整数型数据，特定格式为2025年1月1日的总天数
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static int GetDaysForDateFieldType(DateTime DateTime1)
        {
            // TimeSpan.Days keeps whole days truncated toward zero, so a time 12 hours before the
            // base gives 0, not -1, and the time of day is dropped.
            return (DateTime1 - BaseDateTime2025).Days;
        }

        /// <summary>
        /// 获取Wyz框架通过SqlServerFunctionRegister类型注册的数据库函数，通过WyzCommon.GetDateTimeFromDays方法转换为的DateTime类型数据
        /// </summary>
        /// <param name="Days"></param>
        /// <returns></returns>
        public static object GetDateTimeFromDays(int Days)
        {
            // This reverses GetDaysForDateFieldType, counting days from the same 2025 base.
            return BaseDateTime2025.AddDays(Days);
        }

        /// <summary>
        /// 获得Wyz框架数据库TimeFieldType分类类型的数据库特定整数型数据，特定格式为7月1日的总秒数
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static int GetSecondsForTimeFieldType(DateTime DateTime1)
        {
            // The reference point is July 1 of the input's own year, so the year itself is not
            // encoded.
            DateTime DateTime2 = new DateTime(DateTime1.Year, 7, 1);
            // A time after July 1 is positive and one before it is negative, e.g. 00:00:10 on July
            // 2 gives 86410.
            return (int)(DateTime1 - DateTime2).TotalSeconds;
        }

        /// <summary>
        /// 获取Wyz框架通过SqlServerFunctionRegister类型注册的数据库函数，通过WyzCommon.GetDateTimeFromOneYearSeconds方法转换为的DateTime类型数据
        /// </summary>
        /// <param name="Time"></param>
        /// <returns></returns>
        public static object GetDateTimeFromOneYearSeconds(int Time)
        {
            // Counting from July 1 of year 1, the decoded value keeps month, day and time but
            // always has year 1.
            return BaseDateTime0701.AddSeconds(Time);
        }

        /// <summary>
        /// 获得Wyz框架数据库MinuteFieldType分类类型的数据库特定整数型数据，特定格式为当天的总分钟数
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static short GetMinutesForMinuteFieldType(DateTime DateTime1)
        {
            // The range is 0 to 1439, which fits a short; seconds are dropped, e.g. 13:45 gives
            // 825.
            return (short)(DateTime1.Hour * 60 + DateTime1.Minute);
        }

        /// <summary>
        /// 获取Wyz框架通过SqlServerFunctionRegister类型注册的数据库函数，通过WyzCommon.GetDateTimeFromOneDayMinutes方法转换为的DateTime类型数据
        /// </summary>
        /// <param name="Time"></param>
        /// <returns></returns>
        public static object GetDateTimeFromOneDayMinutes(short Time)
        {
            // Adding the minutes to the first day of year 1 puts the time of day on that day, e.g.
            // 825 gives 13:45.
            return BaseDateTime.AddMinutes(Time);
        }


        /// <summary>
        /// 获得YYYYMM格式的整数
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static int GetYearMonth(DateTime DateTime1)
        {
            // The month takes the last two decimal digits, e.g. year 1234 month 5 gives 123405.
            return DateTime1.Year * 100 + DateTime1.Month;
        }

        /// <summary>
        /// 获得YYMM格式的短整数
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static short GetShortYearMonth(DateTime DateTime1)
        {
            // Substring(2) keeps the year string after its first two characters, e.g. year 1234
            // month 5 gives "34" + "05" = 3405; a one-digit year throws because the string is
            // shorter than two characters.
            return Convert.ToInt16(DateTime1.Year.ToString().Substring(2) + DateTime1.Month.ToString("00"));
        }

        /// <summary>
        /// 获得截止年年年月月日日时时分分秒秒的时间
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static DateTime GetDateTime_OnlyYearMonthDayHourMinuteSecond(DateTime DateTime1)
        {
            // Same truncation as the GetTicks_Only methods but returning the DateTime itself, with
            // Unspecified Kind.
            return new DateTime(DateTime1.Year, DateTime1.Month, DateTime1.Day, DateTime1.Hour, DateTime1.Minute, DateTime1.Second);
        }

        /// <summary>
        /// 获得截止年年年月月日日时时分分的时间
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static DateTime GetDateTime_OnlyYearMonthDayHourMinute(DateTime DateTime1)
        {
            return new DateTime(DateTime1.Year, DateTime1.Month, DateTime1.Day, DateTime1.Hour, DateTime1.Minute, 0);
        }

        /// <summary>
        /// 获得截止年年年月月日日时时的时间
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static DateTime GetDateTime_OnlyYearMonthDayHour(DateTime DateTime1)
        {
            return new DateTime(DateTime1.Year, DateTime1.Month, DateTime1.Day, DateTime1.Hour, 0, 0);
        }

        /// <summary>
        /// 获得截止年年月月日日的日期
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static DateTime GetDateTime_OnlyYearMonthDay(DateTime DateTime1)
        {
            return new DateTime(DateTime1.Year, DateTime1.Month, DateTime1.Day, 0, 0, 0);
        }

        /// <summary>
        /// 获得截止年年月月的日期
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static DateTime GetDateTime_OnlyYearMonth(DateTime DateTime1)
        {
            // The day is forced to 1, so every date in a month maps to the same value.
            return new DateTime(DateTime1.Year, DateTime1.Month, 1, 0, 0, 0);
        }

        /// <summary>
        /// 获得截止年年年的日期
        /// </summary>
        /// <param name="DateTime1"></param>
        /// <returns></returns>
        public static DateTime GetDateTime_OnlyYear(DateTime DateTime1)
        {
            // Month and day are forced to 1, so every date in a year maps to its first day at
            // midnight.
            return new DateTime(DateTime1.Year, 1, 1, 0, 0, 0);
        }
    }
}
