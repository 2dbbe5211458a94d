/*
 * Tag search that defaults Type to UserTagSearchType.All. UserIds has no initializer and is null
 * until set.
 */
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.Models {
    public class UserTagSearch : BasicSearchModel {
        public UserTagSearchType Type { get; set; } = UserTagSearchType.All;
        public List<int> UserIds { get; set; }
    }
}
