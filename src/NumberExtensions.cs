/// <summary>
/// Turns numbers into display strings with culture-specific thousands separators. The formats are
/// currency with a literal dollar sign, fixed two decimals, up to two optional decimals, whole
/// numbers and percentages. Each nullable overload returns null when there is no value and
/// otherwise formats the underlying value the same way as its non-nullable twin.
/// </summary>
public static class NumberExtensions
{
    #region "Currency"

    /// <summary>
    /// 1234.5m gives "$1,234.50". Because the pattern has a single section, a negative value gets
    /// the minus sign before the dollar sign.
    /// </summary>
    public static string? ToCurrencyString(this decimal? value) => value.HasValue ? value.GetValueOrDefault().ToString("$#,##0.00") : null;
    public static string ToCurrencyString(this decimal value) => value.ToString("$#,##0.00");

    public static string? ToCurrencyString(this double? value) => value.HasValue ? value.GetValueOrDefault().ToString("$#,##0.00") : null;
    public static string ToCurrencyString(this double value) => value.ToString("$#,##0.00");

    /// <summary>
    /// Rounds to whole units, so 1234.56m gives "$1,235".
    /// </summary>
    public static string? ToCurrencyNoDecimalString(this decimal? value) => value.HasValue ? value.GetValueOrDefault().ToString("$#,##0") : null;
    public static string ToCurrencyNoDecimalString(this decimal value) => value.ToString("$#,##0");

    public static string? ToCurrencyNoDecimalString(this double? value) => value.HasValue ? value.GetValueOrDefault().ToString("$#,##0") : null;
    public static string ToCurrencyNoDecimalString(this double value) => value.ToString("$#,##0");

    #endregion

    #region "Forced 2 decimal"

    /// <summary>
    /// Always shows two decimals, so 0.5 gives "0.50" and 3 gives "3.00".
    /// </summary>
    public static string ToValueForceTwoDecimal(this decimal value) => value.ToString("#,##0.00");

    public static string ToValueForceTwoDecimal(this double value) => value.ToString("#,##0.00");

    #endregion

    #region "Value"

    /// <summary>
    /// The ## digits are optional: 1234.5 gives "1,234.5", 2.0 gives "2", and 1.256 rounds to
    /// "1.26". Integer overloads never show decimals.
    /// </summary>
    public static string? ToValueString(this decimal? value) => value.HasValue ? value.GetValueOrDefault().ToString("#,##0.##") : null;
    public static string ToValueString(this decimal value) => value.ToString("#,##0.##");

    public static string? ToValueString(this float? value) => value.HasValue ? value.GetValueOrDefault().ToString("#,##0.##") : null;
    public static string ToValueString(this float value) => value.ToString("#,##0.##");

    public static string? ToValueString(this double? value) => value.HasValue ? value.GetValueOrDefault().ToString("#,##0.##") : null;
    public static string ToValueString(this double value) => value.ToString("#,##0.##");

    public static string? ToValueString(this int? value) => value.HasValue ? value.GetValueOrDefault().ToString("#,##0.##") : null;
    public static string ToValueString(this int value) => value.ToString("#,##0.##");

    public static string? ToValueString(this long? value) => value.HasValue ? value.GetValueOrDefault().ToString("#,##0.##") : null;
    public static string ToValueString(this long value) => value.ToString("#,##0.##");

    /// <summary>
    /// 1234.6m rounds to "1,235".
    /// </summary>
    public static string ToValueNoDecimalString(this decimal value) => value.ToString("#,##0");

    public static string ToValueNoDecimalString(this float value) => value.ToString("#,##0");

    public static string? ToValueNoDecimalString(this double? value) => value.HasValue ? value.GetValueOrDefault().ToString("#,##0") : null;
    public static string ToValueNoDecimalString(this double value) => value.ToString("#,##0");

    public static string? ToValueNoDecimalString(this int? value) => value.HasValue ? value.GetValueOrDefault().ToString("#,##0") : null;
    public static string ToValueNoDecimalString(this int value) => value.ToString("#,##0");

    public static string? ToValueNoDecimalString(this long? value) => value.HasValue ? value.GetValueOrDefault().ToString("#,##0") : null;
    public static string ToValueNoDecimalString(this long value) => value.ToString("#,##0");

    #endregion

    #region "Percent"

    /// <summary>
    /// P0 multiplies by 100 and rounds, so 0.256 gives "26%" in en-US; other cultures may place a
    /// space or the sign differently.
    /// </summary>
    public static string ToPercentNoDecimalString(this double value) => value.ToString("P0");

    /// <summary>
    /// decimalPlaces sets the precision, so 0.12345m with 2 gives "12.35%" in en-US.
    /// </summary>
    public static string ToPercentWithDecimalString(this decimal value, int decimalPlaces) => value.ToString($"P{decimalPlaces}");

    public static string ToPercentNoDecimalString(this decimal value) => value.ToString("P0");

    /// <summary>
    /// The escaped \% is a literal character, so the value is not scaled: 12.5m gives "12.5%". An
    /// unescaped % would multiply by 100.
    /// </summary>
    public static string ToPercentNoScaleWithDecimalString(this decimal value) => value.ToString(@"###,###,##0.##\%");
    public static string ToPercentNoScaleNoDecimalString(this int value) => value.ToString(@"###,###,##0\%");

    #endregion

    #region misc

    /// <summary>
    /// For example, 2.500m divided this way becomes 2.5, so ToString prints "2.5" instead of
    /// "2.500".
    /// </summary>
    public static decimal Normalize(this decimal value)
    {
        // 'Normalize' to remove trailing zeros
        return value / 1.0000000000000000000000000000000000m;
    }

    #endregion

}
