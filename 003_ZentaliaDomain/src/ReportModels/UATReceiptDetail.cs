/*
 * Holds one receipt line with its cashier: branch and company, reference number, consumer, type,
 * transaction time and amount. TransDate and TransDateString are separate properties, so the
 * string does not follow changes to the date.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
	public class UATReceiptDetail
	{ 
		public int CompanyId { get; set; }
		public int BranchId { get; set; }
		public string Company { get; set; }

        public string BranchCode { get; set; }
        public string Branch { get; set; }
        public string Cashier { get; set; }
        public string RefNo { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string Type { get; set; }
        public DateTime TransDate { get; set; }
        public decimal Amount { get; set; }
        public string AmountString { get; set; }
        public string TransDateString { get; set; }
        public int CurrencyId { get; set; }
		
    }
}
