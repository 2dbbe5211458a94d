/*
 * Pairs an inquiry that lists fixed-charge codes with a result row that holds a code together with
 * its id and currency id.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class FixedChargeInquiryModel
    {
        public List<string> FixedChargeCodes { get; set; } = new List<string>();
    }

    public class FixedChargeInquryResultModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public int CurrencyId { get; set; }
    }
}
