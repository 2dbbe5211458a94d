/*
 * Report row of cash collection per date, currency and payment method. Receipt and MisIncome are
 * ints kept beside their decimal amounts. TotalAmount is stored as given, not computed here from
 * the two amounts. Unlike the other report rows here, it extends ReportBaseModel.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class ConsolidateCashCollection : ReportBaseModel
    {
        public DateTime TransDate { get; set; }
        public int CurrencyId { get; set; }
        public int PaymentMethodId { get; set; }
        public string PaymentMethodCode { get; set; }
        public string PaymentMethod { get; set; }
        public int Receipt { get; set; }
        public int MisIncome { get; set; }
        public decimal ReceiptAmount { get; set; }
        public decimal MisIncomeAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public bool IsReverse { get; set; }
    }
}
