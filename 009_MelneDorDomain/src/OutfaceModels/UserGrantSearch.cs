/*
 * Adds user grant filters to the shared search model: a single user id, grant type and grant id,
 * plus lists of position, grant and user ids. The lists start null and the ints start at zero.
 */
using System.Collections.Generic;

using MelneDor.Domain.SearchModels;

namespace MelneDor.Domain.OutfaceModels
{
    public class UserGrantSearch : BasicSearchModel
    {
        #region Constructors

        #endregion
        
        #region Public property

        public int UserId { get; set; }
        public int GrantType { get; set; }
        public int GrantId { get; set; }
        public List<int> PositionIds { get; set; }
        public List<int> GrantIds { get; set; }
        public List<int> UserIds { get; set; }

        #endregion
    }
}
