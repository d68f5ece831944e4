/*
 * These reflection helpers look up the enum member whose name matches the value's ToString. They
 * read its Display and Description attributes and fall back to the member name when none is found.
 * The display-name methods return an empty string for null or undefined values.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

public static class EnumExtensions
{
    public static string GetDisplayName(this Enum en)
    {
        // An undefined value such as a cast 99 has no member named "99", so GetMember would return
        // nothing and First would throw.
        if (en == null || !en.ContainsValue())
        {
            return "";
        }

        var memInfo = en.GetType().GetMember(en.ToString()).First();
        var aAttrs = memInfo.GetCustomAttributes(false).OfType<DisplayAttribute>();

        return aAttrs.LastOrDefault()?.GetName() ?? en.ToString();
    }

    public static string GetShortDislayName(this Enum en)
    {
        if (en == null || !en.ContainsValue())
        {
            return "";
        }

        var memInfo = en.GetType().GetMember(en.ToString()).First();
        var aAttrs = memInfo.GetCustomAttributes(false).OfType<DisplayAttribute>();

        return aAttrs.LastOrDefault()?.GetShortName() ?? en.ToString();
    }

    public static bool ContainsValue(this Enum en)
    {
        return Enum.IsDefined(en.GetType(), en);
    }

    public static string? GetDescription(this Enum en)
    {
        // This method requires a defined value, because it has no IsDefined check before First.
        object[] attributes = en.GetType().GetMember(en.ToString()).First().GetCustomAttributes(false);

        // A Description attribute wins over a Display attribute's Description, and the last
        // attribute of each kind is used.
        return
            attributes.OfType<DescriptionAttribute>().LastOrDefault()?.Description ??
            attributes.OfType<DisplayAttribute>().LastOrDefault()?.Description ??
            en.ToString();
    }

    public static List<T> GetList<T>(this T enumType) where T : struct, IConvertible
    {
        // Only the argument's type is used. A non-enum T such as int returns null instead of a
        // list.
        return (typeof(T).IsEnum == true) ? Enum.GetValues(enumType.GetType()).Cast<T>().ToList() : null;
    }
}
