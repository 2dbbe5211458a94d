/*
 * Maps CSV columns by position onto CreditControlCustomerIgnoreMap through TinyCsvParser, from
 * ConsumerCode in column 0 to Note in column 5.
 */
using System;
using TinyCsvParser.Mapping;

namespace Zentalia.Billing.Helpers
{
    public class CreditControlCustomerIgnoreMappingModel : CsvMapping<CreditControlCustomerIgnoreMap>
    {
        public CreditControlCustomerIgnoreMappingModel() : base()
        {
            MapProperty(0, x => x.ConsumerCode);
            MapProperty(1, x => x.RefNo);
            MapProperty(2, x => x.Type);
            // From and To are DateTime properties, so columns 3 and 4 are converted to dates by
            // the parser rather than kept as text.
            MapProperty(3, x => x.From);
            MapProperty(4, x => x.To);
            MapProperty(5, x => x.Note);
        }
    }

    public class CreditControlCustomerIgnoreMap
    {
        public string ConsumerCode { get; set; }
        /// <summary>
        /// Name has no column mapped in the constructor, so CSV parsing never sets it.
        /// </summary>
        public string Name { get; set;}
        public string RefNo { get; set;}
        public string Type { get; set; }
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public string Note { get; set; }
    }
}
