/*
 * Checks the project status transitions offered by Statuses.GetAvailableStatuses, which list the
 * current status first and then the ones it may move to.
 */
using MELVATIA.Common.Constants;
using MELVATIA.Common.Enums;
using Xunit;
using static MELVATIA.Common.Enums.ProjectStatusTypeEnum;

namespace Common.Tests
{
    public class StatusesTests
    {
        /// <summary>
        /// Each case gives the current status, an optional previous one, and then the full expected
        /// list in order. Deleted offers no other status.
        /// </summary>
        [Theory]
        [InlineData(Requested, null, Requested, New, NoBid, BidWon)]
        [InlineData(New, null, New, Estimating, NoBid)]
        [InlineData(NoBid, Estimating, NoBid, Estimating)]
        [InlineData(NoBid, null, NoBid)]
        [InlineData(Estimating, null, Estimating, New, BidSubmitted, NoBid)]
        [InlineData(BidSubmitted, null, BidSubmitted, BidWon, BidLost)]
        [InlineData(BidLost, null, BidLost, BidSubmitted)]
        [InlineData(BidWon, null, BidWon, Active)]
        [InlineData(Active, null, Active, Completed)]
        [InlineData(Completed, null, Completed, Active)]
        [InlineData(Deleted, null, Deleted)]
        public void AvailableStatusesStartWithTheCurrentOne(ProjectStatusTypeEnum current, ProjectStatusTypeEnum? previous, params ProjectStatusTypeEnum[] expected)
        {
            Assert.Equal(expected, Statuses.GetAvailableStatuses(current, previous));
        }
    }
}
