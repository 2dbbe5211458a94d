/*
 * Maps CSV columns by zero-based position onto BulkTransactionEntryModel: AccountCode,
 * ConsumerCode, Amount, RefNo, then Note.
 */
using TinyCsvParser.Mapping;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Company.Helper
{
    public class BulkTransactionEntryMappingModel : CsvMapping<BulkTransactionEntryModel>
    {
        public BulkTransactionEntryMappingModel() : base()
        {
            this.MapProperty(0, x => x.AccountCode);

            this.MapProperty(1, x => x.ConsumerCode);

            // The parser converts this column's text to the Amount property's type.
            this.MapProperty(2, x => x.Amount);

            this.MapProperty(3, x => x.RefNo);

            this.MapProperty(4, x => x.Note);
        }
    }
}
