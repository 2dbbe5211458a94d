/*
 * Carries one counter's collection totals split across four numbered payment-method slots, PM1 to
 * PM4. Each slot has receipt and miscellaneous-income amounts, a combined amount and a transaction
 * count, and the model adds overall Tran and TotalAmount values. The class leaves every string
 * twin unset and computes no sums, so totals agree with slot values only if the producer makes
 * them agree.
 */
namespace Zentalia.Domain.ReportModels
{
    public class CashCollectionTotalCounterByPaymentMethodReportModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public string Company { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }

        public string CounterCode { get; set; }
        public string Counter { get; set; }

        public int CurrencyId { get; set; }

        public decimal PM1ReceiptAmount { get; set; }
        public string PM1ReceiptAmountString { get; set; }
        public decimal PM1MisIncomeAmount { get; set; }
        public string PM1MisIncomeAmountString { get; set; }

        public decimal PM2ReceiptAmount { get; set; }
        public string PM2ReceiptAmountString { get; set; }
        public decimal PM2MisIncomeAmount { get; set; }
        public string PM2MisIncomeAmountString { get; set; }

        public decimal PM3ReceiptAmount { get; set; }
        public string PM3ReceiptAmountString { get; set; }
        public decimal PM3MisIncomeAmount { get; set; }
        public string PM3MisIncomeAmountString { get; set; }

        public decimal PM4ReceiptAmount { get; set; }
        public string PM4ReceiptAmountString { get; set; }
        public decimal PM4MisIncomeAmount { get; set; }
        public string PM4MisIncomeAmountString { get; set; }
        
        public decimal PM1Amount { get; set; }
        public string PM1AmountString { get; set; }
        /// <summary>
        /// The four PMnTran counts are declared together here, while the cancelled model places
        /// each beside its slot amount. Declaration order has no effect when properties are set by
        /// name.
        /// </summary>
        public int PM1Tran { get; set; }
        public int PM2Tran { get; set; }
        public int PM3Tran { get; set; }
        public int PM4Tran { get; set; }

        public decimal PM2Amount { get; set; }
        public string PM2AmountString { get; set; }

        public decimal PM3Amount { get; set; }
        public string PM3AmountString { get; set; }

        public decimal PM4Amount { get; set; }
        public string PM4AmountString { get; set; }

        public int Tran { get; set; }
        public decimal TotalAmount { get; set; }
        public string TotalAmountString { get; set; }


    }
}
