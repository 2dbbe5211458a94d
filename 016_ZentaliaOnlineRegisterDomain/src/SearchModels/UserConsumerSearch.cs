/*
 * Filters user–consumer links by a from–to date range and an optional status.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System;

namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class UserConsumerSearch : BasicSearchModel {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public UserConsumerStatus? Status { get; set; }
    }
}
