/*
 * Carries the station's code, name and status, temporary flags and a pending request count.
 */
using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using System.Collections.Generic;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A station the user works at, with the services the user may handle there.
    /// </summary>
    public class UserStationListModel : BaseListModel
    {
        public int StationId { get; set; }
        public string StationCode { get; set; }
        public string StationName { get; set; }
        public UserStationStatus Status { get; set; }
        public bool TemporayUserStation { get; set; }
        public bool TemporaryBlock { get; set; }
        public int PendingRequest { get; set; }
        /// <summary>
        /// UserServices starts as an empty list, so code can add to it or loop over it without a
        /// null check.
        /// </summary>
        public List<UserServiceListModel> UserServices { get; set; } = new List<UserServiceListModel>();

        public override string ToString()
        {
            // For example, code S01 and name Main show as "S01 Main"; a null part shows as empty
            // text beside the space.
            return $"{StationCode} {StationName}";
        }

        public int ParentId { get; set; }
    }
}
