/*
 * Adds an app id, a role id, a flag to include ungranted users and a list of user ids (null until
 * set) to the shared search model.
 */
using MelneDor.Domain.SearchModels;

namespace MelneDor.Domain.OutfaceModels
{
    public class UserSearch : BasicSearchModel
    {
        #region Constructors

        #endregion

        #region Public property
        public int AppId { get; set; }
        public int RoleId { get; set; }
        public bool IncludeUngranted { get; set; }
        public System.Collections.Generic.List<int> UserIds { get; set; }

        #endregion
    }
}
