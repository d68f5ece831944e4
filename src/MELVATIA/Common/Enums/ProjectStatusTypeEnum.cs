/*
 * Lists the stages a project passes through, from request and bidding to completion or deletion.
 */
namespace MELVATIA.Common.Enums
{
    public enum ProjectStatusTypeEnum
    {
        Requested,
        New,
        Estimating,
        BidSubmitted,
        BidWon,
        BidLost,
        NoBid,
        Active,
        Completed,
        Deleted,
        OtherBidWon
    }
}
