/*
 * Receipt reversal parameters sent as a list, with a hash that covers each entry's consumer and
 * amounts.
 */
using Zentalia.OnlineRegister.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class ReversalReceiptParams : List<ReversalReceiptParam>, IHashValidate
    {
        public string CreateHash(params string[] arg)
        {
            // Each entry is formatted as ConsumerId, MiscAmount and ReceiptAmount, with no
            // separators and at most one decimal. For example, ConsumerId 42, MiscAmount 1.5 and
            // ReceiptAmount 10 give "421.510". No other fields enter the hash.
            return HashValidator.CreateMD5Hash(arg, HashValidator.PrepareForHash(this, x => string.Format("{0}{1:0.#}{2:0.#}", x.ConsumerId, x.MiscAmount, x.ReceiptAmount)));
        }
    }
    public class ReversalReceiptParam
    {
        public int IssueTicketId { get; set; }
        public int IssueTicketDetailId { get; set; }
        public int ConsumerId { get; set; }

        public string ReceiptRefNo { get; set; } = "";

        public DateTime TransDate { get; set; }

        public long ReceiptId { get; set; }
        public decimal ReceiptAmount { get; set; }

        public string ReceiptCounter { get; set; }

        public string MiscRefNo { get; set; } = "";

        public string MiscId { get; set; }
        public decimal MiscAmount { get; set; }

        public string MiscCounter { get; set; } = "";
    }
}
