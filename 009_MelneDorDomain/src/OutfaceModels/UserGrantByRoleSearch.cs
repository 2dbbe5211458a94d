/*
 * Adds a role id and a grant id, both zero by default, to the shared search model.
 */
using MelneDor.Domain.SearchModels;

namespace MelneDor.Domain.OutfaceModels
{
    public class UserGrantByRoleSearch : BasicSearchModel
    {
        #region Constructors

        #endregion

        #region Public property
        public int roleId { get; set; } = 0;
        public int grantId { get; set; } = 0;

        #endregion
    }
}
