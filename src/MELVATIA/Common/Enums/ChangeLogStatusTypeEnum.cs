/*
 * Lists the states a change log entry can be in.
 */
namespace MELVATIA.Common.Enums
{
    public enum ChangeLogStatusTypeEnum
    {
        Pending,
        Included,
        Approved,
        Declined,
        Deleted
    }
}
