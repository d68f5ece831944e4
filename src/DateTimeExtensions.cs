/// <summary>
/// Formats dates as two-digit month, two-digit day and four-digit year, with the date-time variants
/// adding a 12-hour time and AM/PM designator. Separators and the designator follow the current
/// culture.
/// </summary>
public static class DateTimeExtensions
{
    public static string ToMELVATIADateString(this DateOnly date)
    {
        return date.ToString("MM/dd/yyyy");
    }

    public static string ToMELVATIADateString(this DateTime dateTime)
    {
        return dateTime.ToString("MM/dd/yyyy");
    }

    public static string ToMELVATIADateString(this DateTimeOffset dateTime)
    {
        // DateTimeOffset is formatted using its own clock time, and the offset is not printed.
        return dateTime.ToString("MM/dd/yyyy");
    }

    public static string ToMELVATIADateTimeString(this DateTime dateTime)
    {
        // Hour 15 and minute 5 print as "3:05 PM" in en-US; the hour has no leading zero.
        return dateTime.ToString("MM/dd/yyyy h:mm tt");
    }

    public static string ToMELVATIADateTimeString(this DateTimeOffset dateTime)
    {
        return dateTime.ToString("MM/dd/yyyy h:mm tt");
    }

}
