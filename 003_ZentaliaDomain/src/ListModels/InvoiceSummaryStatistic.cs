/*
 * Pairs one account division and its Estimate with a list of InvoiceHistory entries; the
 * constructor sets nothing, so Histories is null until assigned.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.ListModels
{
    public class InvoiceSummaryStatistic
    {
        public int AccountDivisionId { get; set; }
        public string AccountDivision { get; set; }
        public decimal Estimate { get; set; }
        public List<InvoiceHistory> Histories { get; set; }

        public InvoiceSummaryStatistic() { }

    }
}
