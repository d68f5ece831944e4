/// <summary>
/// Shared const strings for labels, placeholder text, a starting number and two property-like
/// names. Consts are copied into callers at compile time, so changing one requires rebuilding every
/// referencing assembly.
/// </summary>
public class StringConstants
{
    /// <summary>
    /// Kept as a string so the leading zeros survive.
    /// </summary>
    public const string StartingChangeOrderNumber = "001";
    public const string BaseContract = "Contract";
    public const string IsActive = "IsActive";
    public const string IsDeleted = "IsDeleted";
    public const string NotAvailable = "(N/A)";
    public const string NoData = "No Data";
    public const string NotMapped = "*Not Mapped*";
    public const string RequiresJPAC = "Feature disabled.  Requires JPAC Module.";
}
