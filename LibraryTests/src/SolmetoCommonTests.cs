/*
 * Tests the SolmetoCommon helpers that pack money, currency and dates into integer fields, and the
 * ones that truncate a DateTime, checking each encoder against its decoder.
 */
using System;
using System.Data.SQLite;
using NUnit.Framework;

namespace LibraryTests
{
    [TestFixture]
    public class SolmetoCommonTests
    {
        [Test]
        public void CurrencyAndMoneyRoundTrip()
        {
            // Currency keeps four decimals: 12.3456 × 10,000 = 123456; money keeps two, so 19.99 ×
            // 100 = 1999.
            Assert.That(SolmetoCommon.GetInt64ForCurrencyFieldType(12.3456m), Is.EqualTo(123456L));
            Assert.That(SolmetoCommon.GetDecimalFromInt64(SolmetoCommon.GetInt64ForCurrencyFieldType(-7.5m)), Is.EqualTo(-7.5m));
            Assert.That(SolmetoCommon.GetInt32ForMoneyFieldType(19.99m), Is.EqualTo(1999));
            Assert.That(SolmetoCommon.GetDecimalFromInt32(SolmetoCommon.GetInt32ForMoneyFieldType(-0.01m)), Is.EqualTo(-0.01m));
        }

        [Test]
        public void CurrencyAndMoneyRejectTooManyDecimalsAndOutOfRange()
        {
            // A fifth currency decimal or a third money decimal is rejected with a plain
            // Exception, not rounded.
            Assert.Throws<Exception>(() => SolmetoCommon.GetInt64ForCurrencyFieldType(1.23456m));
            // Scaled, both still fit their types (9223372036854700000 is below long.MaxValue,
            // -2147483000 above int.MinValue), yet an exception is expected, so the accepted range
            // is narrower than the integer type.
            Assert.Throws<Exception>(() => SolmetoCommon.GetInt64ForCurrencyFieldType(922337203685470m));
            Assert.Throws<Exception>(() => SolmetoCommon.GetInt32ForMoneyFieldType(1.999m));
            Assert.Throws<Exception>(() => SolmetoCommon.GetInt32ForMoneyFieldType(-21474830m));
        }

        [Test]
        public void DateAndTimeFieldsDecodeWhatTheyEncode()
        {
            var d = new DateTime(2025, 3, 1, 13, 45, 30, 500);
            // The seconds field drops the 500 ms, so 13:45:30 comes back exactly.
            Assert.That(SolmetoCommon.GetDateTimeFromTotalSeconds(SolmetoCommon.GetSecondsForSecondFieldType(d)), Is.EqualTo(new DateTime(2025, 3, 1, 13, 45, 30)));
            var minute = new DateTime(2025, 3, 1, 13, 45, 0);
            Assert.That(SolmetoCommon.GetDateTimeFromMinutes(SolmetoCommon.GetMinutesForDateTimeFieldType(minute)), Is.EqualTo(minute));
            // 59 = 31 days of January + 28 of February, so day 0 is the start of that year.
            Assert.That(SolmetoCommon.GetDaysForDateFieldType(d), Is.EqualTo(59));
            Assert.That(SolmetoCommon.GetDateTimeFromDays(SolmetoCommon.GetDaysForDateFieldType(d)), Is.EqualTo(d.Date));
            // 2025 × 100 + 3 = 202503; the short form keeps two year digits, 25 × 100 + 3 = 2503.
            Assert.That(SolmetoCommon.GetYearMonth(d), Is.EqualTo(202503));
            Assert.That(SolmetoCommon.GetShortYearMonth(d), Is.EqualTo((short)2503));
        }

        [Test]
        public void TruncationsDropTheSmallerParts()
        {
            var d = new DateTime(2025, 8, 4, 13, 45, 30, 500);
            var expected = new[]
            {
                new DateTime(2025, 8, 4, 13, 45, 30), new DateTime(2025, 8, 4, 13, 45, 0), new DateTime(2025, 8, 4, 13, 0, 0),
                new DateTime(2025, 8, 4), new DateTime(2025, 8, 1), new DateTime(2025, 1, 1),
            };
            var dates = new[]
            {
                SolmetoCommon.GetDateTime_OnlyYearMonthDayHourMinuteSecond(d), SolmetoCommon.GetDateTime_OnlyYearMonthDayHourMinute(d),
                SolmetoCommon.GetDateTime_OnlyYearMonthDayHour(d), SolmetoCommon.GetDateTime_OnlyYearMonthDay(d),
                SolmetoCommon.GetDateTime_OnlyYearMonth(d), SolmetoCommon.GetDateTime_OnlyYear(d),
            };
            var ticks = new[]
            {
                SolmetoCommon.GetTicks_OnlyYearMonthDayHourMinuteSecond(d), SolmetoCommon.GetTicks_OnlyYearMonthDayHourMinute(d),
                SolmetoCommon.GetTicks_OnlyYearMonthDayHour(d), SolmetoCommon.GetTicks_OnlyYearMonthDay(d),
                SolmetoCommon.GetTicks_OnlyYearMonth(d), SolmetoCommon.GetTicks_OnlyYear(d),
            };
            for (int i = 0; i < expected.Length; i++)
            {
                Assert.That(dates[i], Is.EqualTo(expected[i]));
                // Each tick count must equal that of the matching truncated DateTime.
                Assert.That(ticks[i], Is.EqualTo(expected[i].Ticks));
            }
        }
    }
}
