/*
 * Filters user profiles by a from–to date range and a search type.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System;

namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class UserProfileSearch : BasicSearchModel {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public UserProfileSearchType SearchType { get; set; }
    }
}
