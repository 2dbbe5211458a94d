/*
 * Holds the fields for one miscellaneous income slip; Id is 64-bit and Total is a string, so its
 * text form comes from the producer.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class MiscIncomeSlipReportModel
    {
        public Int64 Id { get; set; }
        public string TransNo { get; set; }
        public DateTime SessionDate { get; set; }
        public string ConsumerNo { get; set; }
        public string ConsumerName { get; set; }
        public string Total { get; set; }
        public int CurrencyId { get; set; }
        public string Note { get; set; }
        public string AccountItemCodes { get; set; }
    }
}
