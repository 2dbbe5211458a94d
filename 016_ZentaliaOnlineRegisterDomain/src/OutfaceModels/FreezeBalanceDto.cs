/*
 * Parameter and result shapes for freezing and unfreezing balances with a Bank, and for queuing
 * and verifying submitted payments. ExtData and Result are typed object, so any value can be
 * stored in them and the serializer decides their shape. Status in the verify result is nullable,
 * so a missing status stays distinct from the enum's zero value.
 */
using System;
using Zentalia.OnlineRegister.Domain.Enums;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class FreezeParam
    {
        public string TranId { get; set; }
        public Bank Bank { get; set; }
        public Object ExtData { get; set; }
    }

    public class UnFreezeParam
    {
        public Bank Bank { get; set; }
        public Int64 InvoiceId { get; set; }
    }

    public class FreezeResult
    {
        public string Message { get; set; }
        public Bank Bank { get; set; }
        public Object Result { get; set; }
    }

    public class PaymentSubmitQueue
    {
        public Bank Bank { get; set; }
        public int IssueTicketId { get; set; }
        public int ServiceId { get; set; }
        public Int64 InvoiceId { get; set; }
        /// <summary>
        /// Starts as an empty string, so readers get "" rather than null when no reference is set.
        /// </summary>
        public string RefNo { get; set; } = "";
    }

    public class PaymentSubmitted
    {

    }

    public class FreezeTransVerifyResult
    {
        public FreezeBalanceStatus? Status { get; set; }
        public string Txn { get; set; }
        public string BankKh { get; set; }
        public string BankEn { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public DateTime TransDate { get; set; }
    }

    public class FreezeTransVerifyParam
    {
        public string Txn { get; set; }
    }
}
