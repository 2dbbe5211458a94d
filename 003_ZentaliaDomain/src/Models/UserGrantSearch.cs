/*
 * User grant filter with single and list forms of user and grant ids, position ids, and a copy
 * constructor.
 */
using System.Collections.Generic;
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class UserGrantSearch : BasicSearchModel
    {
        /// <summary>
        /// Declared explicitly because adding the copy constructor removes the implicit
        /// parameterless one.
        /// </summary>
        public UserGrantSearch()
        {
        }
        /// <summary>
        /// Fills this instance by passing the source and this to Copier.CopyTo.
        /// </summary>
        public UserGrantSearch(UserGrantSearch source)
        {
            Copier.CopyTo(source, this);
        }
        public int UserId { get; set; }
        public int GrantType { get; set; }
        public int GrantId { get; set; }
        public List<int> PositionIds { get; set; }
        public List<int> GrantIds { get; set; }

        public List<int> UserIds { get; set; }
    }
}
