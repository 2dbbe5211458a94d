/*
 * Search for payment gateway operations. Status and both dates are nullable, so each can be left
 * unset.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models {
    public class PaymentGatewayOperationSearch : BasicSearchModel {
        public int CurrencyId { get; set; }
        public PaymentGatewayStatus? PaymentGatewayStatus { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
