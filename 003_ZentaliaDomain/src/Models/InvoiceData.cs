/*
 * Holds the display data for one invoice, found by InvoiceId. Names, addresses, numbers and
 * classification texts such as InstallationType, CustomerType and ConnectionType are kept as plain
 * strings rather than links to other records, so this data is read as stored. The previous and
 * opening balances, total debt and total due sit beside the consumption history text.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class InvoiceData : LongBaseModel
    {
        public long InvoiceId { get; set; }

        public int PrintingPosition { get; set; }

        public string CustomerName { get; set; } = "";

        public string InstallationAddress { get; set; } = "";

        public string BillAddress { get; set; } = "";

        public string ConsumerNo { get; set; } = "";

        public string CustomerNo { get; set; } = "";

        public string ConsumptionHistory { get; set; } = "";

        public decimal PreviousBalance { get; set; }

        public decimal PreviousPayAmount { get; set; }

        /// <summary>
        /// Starts at Consts.MIN_DATE until a previous payment date is assigned.
        /// </summary>
        public DateTime PreviousPayDate { get; set; } = Consts.MIN_DATE;

        public decimal OpenningBalance1 { get; set; }

        public decimal OpenningBalance2 { get; set; }

        public decimal TotalDebt { get; set; }

        public decimal TotalDue { get; set; }

        /// <summary>
        /// Both bill-delivery flags start false, so neither a digital nor a printed bill is marked
        /// until one is set.
        /// </summary>
        public bool BGIsDigitalBill { get; set; } = false;

        public bool BGIsPrintBill { get; set; } = false;

        public string Box { get; set; } = "";

        public string Feeder { get; set; } = "";

        public string Transformer { get; set; } = "";

        public string Location { get; set; } = "";

        public string InstallationType { get; set; } = "";

        public string CustomerType { get; set; } = "";

        public string ConnectionType { get; set; } = "";
    }
}
