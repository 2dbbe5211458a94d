/*
 * Bundles what is needed for one log entry on a PaymentGatewayOperation: the operation, the action
 * taken, and optionally who acted, a message and detail rows.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class PGSavePGLog
    {
        /// <summary>
        /// This is the only constructor, so the operation and action must always be given; the
        /// other three values become null when omitted.
        /// </summary>
        public PGSavePGLog(PaymentGatewayOperation pgOperation, PaymentGatewayLogAction action, string actionBy = null, string message = null, List<PaymentGatewayOperationLogDetail> details = null)
        {
            PGOperation = pgOperation;
            Action = action;
            ActionBy = actionBy;
            Message = message;
            Details = details;
        }

        public PaymentGatewayOperation PGOperation { set; get; }

        public PaymentGatewayLogAction Action { set; get; }

        public string ActionBy { set; get; }

        public string Message { set; get; }

        public List<PaymentGatewayOperationLogDetail> Details { set; get; }
    }
}
