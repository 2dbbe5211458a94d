/*
 * Uses the shared search model unchanged under a role-specific type.
 */
using MelneDor.Domain.SearchModels;

namespace MelneDor.Domain.OutfaceModels
{
    public class RoleSearch : BasicSearchModel
    {
        #region Constructors

        #endregion
    }
}
