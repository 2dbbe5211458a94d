/*
 * Defines request and response shapes for online payment: a bank payment by consumer code, an
 * inquiry and its response, verify and cancel requests by reference number, and a user name and
 * password for a token request.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class PaymentOnlineModel : LongBaseModel
    {
        public string ConsumerCode { get; set; }
        public string CurrencyCode { get; set; }
        public decimal PayAmount { get; set; }
        /// <summary>
        /// PayDate defaults to the local time at creation and Note to an empty string.
        /// </summary>
        public DateTime PayDate { get; set; } = DateTime.Now;
        public string Bank { get; set; }
        public string BankAccount { get; set; }
        public string BankRefNo { get; set; }
        public string Note { get; set; } = "";
    }

    public class PaymentOnlineInquiryModel
    {
        public string ConsumerCode { get; set; }
    }

    public class PaymentOnlineInquiryResponseModel
    {
        public string ConsumerCode { get; set; }
        public string ConsumerName { get; set; }
        public string Currency { get; set; }
        public decimal Amount { get; set; }
        public DateTime LastDueDate { get; set; } = DateTime.Now;
        public DateTime LastPayDate { get; set; } = DateTime.Now;
        /// <summary>
        /// Default bounds of 0.1 and 1000000 hold unless the code filling the response sets others.
        /// </summary>
        public decimal MinAmount { get; set; } = 0.1M;
        public decimal MaxAmount { get; set; } = 1000000M;
    }

    public class PaymentOnlineVerifyModel
    {
        public string RefNo { get; set; }
    }

    public class PaymentOnlineCancelModel
    {
        public string RefNo { get; set; }
    }

    public class PaymentOnlineTokenModel
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
