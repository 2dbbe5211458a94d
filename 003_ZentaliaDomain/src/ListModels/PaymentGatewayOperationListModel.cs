/*
 * List row for a payment gateway operation on LongBaseListModel, built empty or from a
 * PaymentGatewayOperation. It carries biller and bank codes, the bank reference, the currency with
 * its display format, a decimal total, the transaction date and a PaymentGatewayStatus; Note
 * starts null.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class PaymentGatewayOperationListModel : LongBaseListModel
    {
        public string BillerCode { get; set; }
        public string BankCode { get; set; }
        public string BankRef { get; set; }
        public string Currency { get; set; }
        public string CurrencyFormat { get; set; }
        public decimal TotalAmount { get; set; }
        public DateTime TransDate { get; set; }
        public PaymentGatewayStatus PaymentGatewayStatus { get; set; }
        public string Note { get; set; }

        public PaymentGatewayOperationListModel()
        {
        }

        public PaymentGatewayOperationListModel(PaymentGatewayOperation paymentGatewayOperation) : base(paymentGatewayOperation)
        {
        }
    }
}
