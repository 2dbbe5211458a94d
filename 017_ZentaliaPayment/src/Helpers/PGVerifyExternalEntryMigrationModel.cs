/*
 * Holds one external payment entry and maps CSV columns to it by position, so a TinyCsvParser
 * parser given this mapping turns each row into one entry.
 */
using System;
using TinyCsvParser.Mapping;

namespace Zentalia.Payment.Helpers
{
    public class PGVerifyExternalModel
    {
        public string BankRef { get; set; }
        public string ConsumerCode { get; set; }
        public string ConsumerName { get; set; }
        public DateTime TransDate { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
    }

    public class PGVerifyExternalEntryMappingModel : CsvMapping<PGVerifyExternalModel>
    {
        public PGVerifyExternalEntryMappingModel()
          : base()
        {
            // Indexes are zero-based and fixed, so reordering the source columns moves values into
            // other properties.
            MapProperty(0, x => x.BankRef);
            MapProperty(1, x => x.ConsumerCode);
            MapProperty(2, x => x.ConsumerName);
            // The parser's converters turn this text into a date and the next into a decimal; a
            // row whose text fails conversion gives an error result instead of an entry.
            MapProperty(3, x => x.TransDate);
            MapProperty(4, x => x.Amount);
            MapProperty(5, x => x.Currency);
        }
    }
}
