/*
 * Checks the culture-dependent text formats for dates, currency, plain values and percentages, and
 * decimal normalization.
 */
using System.Globalization;
using Xunit;

namespace Common.Tests
{
    public class FormattingTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this sets en-US before every one. The
        /// expected separators, dollar sign and AM/PM all depend on it.
        /// </summary>
        public FormattingTests()
        {
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
        }

        [Fact]
        public void DatesShowMonthDayYearAndTwelveHourTime()
        {
            // At 15:07 the time prints as 3:07 PM. The zero offset keeps the DateTimeOffset on the
            // same calendar day as the DateTime.
            var dateTime = new DateTime(2026, 3, 4, 15, 7, 0);
            var offset = new DateTimeOffset(dateTime, TimeSpan.Zero);

            Assert.Equal("03/04/2026", DateOnly.FromDateTime(dateTime).ToMELVATIADateString());
            Assert.Equal("03/04/2026", dateTime.ToMELVATIADateString());
            Assert.Equal("03/04/2026", offset.ToMELVATIADateString());
            Assert.Equal("03/04/2026 3:07 PM", dateTime.ToMELVATIADateTimeString());
            Assert.Equal("03/04/2026 3:07 PM", offset.ToMELVATIADateTimeString());
        }

        [Fact]
        public void CurrencyShowsDollarsAndKeepsNull()
        {
            Assert.Equal("$1,234.50", 1234.5m.ToCurrencyString());
            // A negative amount takes a minus sign before the dollar sign, and the no-decimal form
            // rounds 1234.6 up to 1,235.
            Assert.Equal("-$5.00", (-5d).ToCurrencyString());
            Assert.Equal("$1,235", 1234.6m.ToCurrencyNoDecimalString());
            Assert.Null(((decimal?)null).ToCurrencyString());
        }

        [Fact]
        public void ValuesDropTrailingZerosUnlessForced()
        {
            Assert.Equal("1,234.5", 1234.50m.ToValueString());
            Assert.Equal("7", 7.ToValueString());
            Assert.Equal("1,234.50", 1234.5m.ToValueForceTwoDecimal());
            Assert.Equal("1,235", 1234.6.ToValueNoDecimalString());
        }

        [Fact]
        public void PercentScalesOnlyWithP()
        {
            // The scaled variants multiply by 100, so 0.256 becomes 25.6 and rounds to 26%. The
            // NoScale variants print the number as given with a percent sign.
            Assert.Equal("26%", 0.256.ToPercentNoDecimalString());
            Assert.Equal("12.34%", 0.1234m.ToPercentWithDecimalString(2));
            Assert.Equal("12.5%", 12.5m.ToPercentNoScaleWithDecimalString());
            Assert.Equal("1,234%", 1234.ToPercentNoScaleNoDecimalString());
        }

        [Fact]
        public void NormalizeDropsTrailingZeros()
        {
            Assert.Equal("2.5", 2.500m.Normalize().ToString());
        }
    }
}
