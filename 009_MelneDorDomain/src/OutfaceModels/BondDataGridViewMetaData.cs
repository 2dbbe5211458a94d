/*
 * Adds a BondGridViewType setting on top of the shared data grid view metadata.
 */
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.OutfaceModels
{
    public class BondDataGridViewMetaData : DataGridViewMetaData
    {
        public BondGridViewType BondGridViewType { get; set; }
    }
}
