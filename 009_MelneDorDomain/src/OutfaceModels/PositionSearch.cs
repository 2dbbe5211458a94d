/*
 * Uses the shared search model unchanged under a position-specific type.
 */
using MelneDor.Domain.SearchModels;

namespace MelneDor.Domain.OutfaceModels
{
    public class PositionSearch : BasicSearchModel
    {
        #region Constructors

        #endregion
    }
}
