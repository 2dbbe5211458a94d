using MelneDor.Domain.Helpers;
using System;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// The request claims
    /// </summary>
    public class RequestUserClaim : LongActiveBaseModel
    {
        /// <summary>
        /// Gets or sets the request identifier
        /// </summary>
        public long RequestId { get; set; }

        /// <summary>
        /// Gets or sets the root request id
        /// </summary>
        public long RootRequestId { get; set; }

        /// <summary>
        /// Gets or sets the user identifier
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Gets or sets the status transition
        /// </summary>
        public int StatusTransitionId { get; set; }

        /// <summary>
        /// Gets or sets the claim date
        /// </summary>
        public DateTime ClaimDate { get; set; } = Consts.MIN_DATE;

        /// <summary>
        /// Gets or sets the unclaim date
        /// </summary>
        public DateTime UnClaimDate { get; set; } = Consts.MIN_DATE;

        /// <summary>
        /// Gets or sets the temporary user station assign log identifier
        /// </summary>
        public int TemporaryUserStationAssignLogId { get; set; }

        /// <summary>
        /// Gets the .ctor the claim user
        /// </summary>
        public RequestUserClaim()
        {
        }
    }
}
