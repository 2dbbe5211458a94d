/*
 * Adds an optional lookup type, under the name LookupGroupId, to the shared search model; null
 * leaves it unset.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.SearchModels;

namespace MelneDor.Domain.OutfaceModels
{
    public class LookupSearch : BasicSearchModel
    {
        #region Public property
        public LookupType? LookupGroupId { get; set; }

        #endregion
    }


}
