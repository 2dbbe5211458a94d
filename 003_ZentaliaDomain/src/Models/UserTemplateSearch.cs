/*
 * Template search whose SortType defaults to All. The type, tag and user lists have no initializer
 * and are null until set.
 */
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class UserTemplateSearch : BasicSearchModel
    {
        public UserTemplateSortType SortType { get; set; } = UserTemplateSortType.All;
        public List<UserTemplateType> Types { get; set; }
		public List<int> TagIds { get; set; }
		public List<int> UserIds { get; set; }
    }
}
