/*
 * Groups project and change-log status values into fixed arrays that other code tests membership
 * against, and works out which statuses a project may move to from its current one. The arrays are
 * static readonly fields: the references cannot be replaced, but every caller shares the same
 * instances and their elements can still be written. GetAvailableStatuses builds a new array on
 * each call, seeded with the current status and extended through Union, so its result has no
 * duplicates and always lists the current status first.
 */
using MELVATIA.Common.Enums;
using System.Linq;

namespace MELVATIA.Common.Constants
{
    public static class Statuses
    {
        #region Current

        /// <summary>
        /// Shares no member with CurrentStatuses, so the two arrays split the statuses listed here;
        /// OtherBidWon appears in neither.
        /// </summary>
        public static readonly ProjectStatusTypeEnum[] ArchivedStatuses
            = new[] {
                ProjectStatusTypeEnum.NoBid,
                ProjectStatusTypeEnum.BidLost,
                ProjectStatusTypeEnum.Completed,
                ProjectStatusTypeEnum.Deleted,
            };

        /// <summary>
        /// Holds exactly the members of PipelineStatusesPlusRequested followed by those of
        /// BacklogStatuses.
        /// </summary>
        public static readonly ProjectStatusTypeEnum[] CurrentStatuses
            = new[] {
                ProjectStatusTypeEnum.Requested,
                ProjectStatusTypeEnum.New,
                ProjectStatusTypeEnum.Estimating,
                ProjectStatusTypeEnum.BidSubmitted,
                ProjectStatusTypeEnum.BidWon,
                ProjectStatusTypeEnum.Active
            };

        /// <summary>
        /// Pre-award statuses without BidWon; adding BidWon gives the contents of
        /// PreContractStatuses.
        /// </summary>
        public static readonly ProjectStatusTypeEnum[] PipelineStatuses
            = new[] {
                ProjectStatusTypeEnum.New,
                ProjectStatusTypeEnum.Estimating,
                ProjectStatusTypeEnum.BidSubmitted,
            };

        public static readonly ProjectStatusTypeEnum[] PipelineStatusesPlusRequested
            = new[] {
                ProjectStatusTypeEnum.Requested,
                ProjectStatusTypeEnum.New,
                ProjectStatusTypeEnum.Estimating,
                ProjectStatusTypeEnum.BidSubmitted,
            };

        /// <summary>
        /// Won but not completed: CurrentStatuses minus every member of
        /// PipelineStatusesPlusRequested.
        /// </summary>
        public static readonly ProjectStatusTypeEnum[] BacklogStatuses
            = new[] {
                ProjectStatusTypeEnum.BidWon,
                ProjectStatusTypeEnum.Active,
            };

        /// <summary>
        /// previousStatus is read only when currentStatus is NoBid. Statuses with no case, such as
        /// Deleted or OtherBidWon, return just themselves. For example, BidSubmitted yields
        /// {BidSubmitted, BidWon, BidLost}, because Union drops the second BidSubmitted.
        /// </summary>
        public static ProjectStatusTypeEnum[] GetAvailableStatuses(ProjectStatusTypeEnum currentStatus, ProjectStatusTypeEnum? previousStatus)
        {
            // Seeding with the current status keeps it in every result, including the statuses
            // that match no case.
            var result = new[] { currentStatus };
            switch (currentStatus)
            {
                // A request may jump straight to BidWon without passing through the bidding
                // statuses.
                case ProjectStatusTypeEnum.Requested:
                    result = result.Union(new[]
                        {
                            ProjectStatusTypeEnum.New,
                            ProjectStatusTypeEnum.NoBid,
                            ProjectStatusTypeEnum.BidWon
                        })
                            .ToArray();
                    break;

                case ProjectStatusTypeEnum.New:
                    result = result.Union(new[]
                        {
                            ProjectStatusTypeEnum.Estimating,
                            ProjectStatusTypeEnum.NoBid
                        })
                            .ToArray();
                    break;

                // Allows a return to whatever status preceded NoBid. For example, previous
                // Estimating gives {NoBid, Estimating}, while a null previous gives {NoBid} alone.
                case ProjectStatusTypeEnum.NoBid:
                    if (previousStatus.HasValue)
                    {
                        result = result.Union(new[]
                            {
                               previousStatus.Value
                            })
                                .ToArray();
                    }
                    break;
                // Estimating is already the seed, so Union skips its repeat here and the result is
                // {Estimating, New, BidSubmitted, NoBid}.
                case ProjectStatusTypeEnum.Estimating:
                    result = result.Union(new[]
                        {
                            ProjectStatusTypeEnum.New,
                            ProjectStatusTypeEnum.Estimating,
                            ProjectStatusTypeEnum.BidSubmitted,
                            ProjectStatusTypeEnum.NoBid
                        })
                            .ToArray();
                    break;

                case ProjectStatusTypeEnum.BidSubmitted:
                    result = result.Union(new[]
                        {
                            ProjectStatusTypeEnum.BidSubmitted,
                            ProjectStatusTypeEnum.BidWon,
                            ProjectStatusTypeEnum.BidLost,
                        })
                            .ToArray();
                    break;

                // A lost bid may be reopened to BidSubmitted.
                case ProjectStatusTypeEnum.BidLost:
                    result = result.Union(new[]
                        {
                            ProjectStatusTypeEnum.BidLost,
                            ProjectStatusTypeEnum.BidSubmitted
                        })
                            .ToArray();
                    break;

                case ProjectStatusTypeEnum.BidWon:
                    result = result.Union(new[]
                        {
                            ProjectStatusTypeEnum.BidWon,
                            ProjectStatusTypeEnum.Active
                        })
                            .ToArray();
                    break;

                case ProjectStatusTypeEnum.Active:
                    result = result.Union(new[]
                        {
                            ProjectStatusTypeEnum.Active,
                            ProjectStatusTypeEnum.Completed
                        })
                            .ToArray();
                    break;

                // Lets a completed project return to Active, in the order {Completed, Active}.
                case ProjectStatusTypeEnum.Completed:
                    result = result.Union(new[]
                        {
                            ProjectStatusTypeEnum.Active,
                            ProjectStatusTypeEnum.Completed
                        })
                            .ToArray();
                    break;
            }

            return result;
        }

        /// <summary>
        /// BidWon belongs to both this array and PostContractStatuses, so a won project counts on
        /// both sides of the contract split.
        /// </summary>
        public static readonly ProjectStatusTypeEnum[] PreContractStatuses
            = new[] {
                ProjectStatusTypeEnum.New,
                ProjectStatusTypeEnum.Estimating,
                ProjectStatusTypeEnum.BidSubmitted,
                ProjectStatusTypeEnum.BidWon
            };

        public static readonly ProjectStatusTypeEnum[] PostContractStatuses
            = new[] {
                ProjectStatusTypeEnum.BidWon,
                ProjectStatusTypeEnum.Active,
                ProjectStatusTypeEnum.Completed,
               };


        /// <summary>
        /// Same as JPACStatuses without BidWon.
        /// </summary>
        public static readonly ProjectStatusTypeEnum[] TPACStatuses
            = new[] {
                ProjectStatusTypeEnum.Active,
                ProjectStatusTypeEnum.Completed,
               };
        /// <summary>
        /// Same contents as PostContractStatuses.
        /// </summary>
        public static readonly ProjectStatusTypeEnum[] JPACStatuses
         = new[] {
                ProjectStatusTypeEnum.BidWon,
                ProjectStatusTypeEnum.Active,
                ProjectStatusTypeEnum.Completed,
               };

        /// <summary>
        /// Same contents as CurrentExceptRequest, which is CurrentStatuses without Requested.
        /// </summary>
        public static readonly ProjectStatusTypeEnum[] PnBStatuses
            = new[] {
                ProjectStatusTypeEnum.New,
                ProjectStatusTypeEnum.Estimating,
                ProjectStatusTypeEnum.BidSubmitted,
                ProjectStatusTypeEnum.BidWon,
                ProjectStatusTypeEnum.Active,
               };

        public static readonly ProjectStatusTypeEnum[] CurrentExceptRequest
            = new[] {
                ProjectStatusTypeEnum.New,
                ProjectStatusTypeEnum.Estimating,
                ProjectStatusTypeEnum.BidSubmitted,
                ProjectStatusTypeEnum.BidWon,
                ProjectStatusTypeEnum.Active
            };

        /// <summary>
        /// The only array here that contains OtherBidWon. Of the statuses named in this class, it
        /// leaves out just Requested, New, Estimating and BidSubmitted, the members of
        /// PipelineStatusesPlusRequested.
        /// </summary>
        public static readonly ProjectStatusTypeEnum[] LockPnBProposalsStatuses
            = new[] {
                ProjectStatusTypeEnum.BidWon,
                ProjectStatusTypeEnum.Active,
                ProjectStatusTypeEnum.Completed,
                ProjectStatusTypeEnum.BidLost,
                ProjectStatusTypeEnum.Deleted,
                ProjectStatusTypeEnum.OtherBidWon,
                ProjectStatusTypeEnum.NoBid,
            };

        /// <summary>
        /// Differs from PostContractChangeLogStatuses only in having Included where that array has
        /// Approved.
        /// </summary>
        public static readonly ChangeLogStatusTypeEnum[] PreContractChangeLogStatuses
        = new[] {
                ChangeLogStatusTypeEnum.Pending,
                ChangeLogStatusTypeEnum.Included,
                ChangeLogStatusTypeEnum.Declined,
                ChangeLogStatusTypeEnum.Deleted,
               };
        public static readonly ChangeLogStatusTypeEnum[] PostContractChangeLogStatuses
         = new[] {
                ChangeLogStatusTypeEnum.Pending,
                ChangeLogStatusTypeEnum.Approved,
                ChangeLogStatusTypeEnum.Declined,
                ChangeLogStatusTypeEnum.Deleted,
               };
        /// <summary>
        /// PipelineStatuses plus Deleted.
        /// </summary>
        public static readonly ProjectStatusTypeEnum[] LockProjectSetupStatuses
          = new[] {
                ProjectStatusTypeEnum.New,
                ProjectStatusTypeEnum.Estimating,
                ProjectStatusTypeEnum.BidSubmitted,
                ProjectStatusTypeEnum.Deleted,
               };
        #endregion Current
    }
}
