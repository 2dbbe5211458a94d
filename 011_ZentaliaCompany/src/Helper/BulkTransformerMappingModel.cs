/*
 * Maps three CSV columns by zero-based position onto BulkTransformerModel: Code, then Note, with
 * BranchCode last.
 */
using TinyCsvParser.Mapping;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Company.Helper
{
    public class BulkTransformerMappingModel : CsvMapping<BulkTransformerModel>
    {
        public BulkTransformerMappingModel() : base()
        {
            this.MapProperty(0, x => x.Code);

            this.MapProperty(1, x => x.Note);

            this.MapProperty(2, x => x.BranchCode);
        }
    }
}
