/*
 * Models one line of an invoice. It carries the line's account item, quantity, unit price and
 * total, its rating reference, tariff and fixed-charge ids, and the meter data behind it. The copy
 * constructor fills a new line from an existing one through Copier.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class InvoiceDetail : ExtLongBaseModel
    {
        public InvoiceDetail()
        {

        }

        public InvoiceDetail(InvoiceDetail other)
        {
            // Which members are copied, including the AccountItem reference, depends on
            // Copier.CopyTo.
            Copier.CopyTo(other, this);
        }

        public long InvoiceId { get; set; }

        public long ConsumerDebtId { get; set; }

        public int AccountDivisionId { get; set; }

        public int AccountItemId { get; set; }

        public AccountItem AccountItem { get; set; } = null!;

        public int RowNo { get; set; }

        public string ItemName { get; set; } = "";

        public string ItemNote { get; set; } = "";

        public decimal Quantity { get; set; }

        public decimal UnitPrice { get; set; }

        /// <summary>
        /// Stored as given; nothing here recomputes it from Quantity and UnitPrice.
        /// </summary>
        public decimal LineTotal { get; set; }

        public RatingRefType RatingRefType { get; set; }

        public int RatingRefId { get; set; }


        public int TariffId { get; set; }

        public int FixedChargeId { get; set; }

        public int InstallationMeterId { get; set; }

        public MeterClass MeterClass { get; set; }

        public decimal MeterMultiplier { get; set; }

        public string MeterCode { get; set; } = "";

        /// <summary>
        /// The previous and current readings are strings, while MeterTotal is a decimal, so any
        /// arithmetic on the readings needs a parse first.
        /// </summary>
        public string MeterPrevoius { get; set; } = "";

        public string MeterCurrent { get; set; } = "";

        public decimal MeterTotal { get; set; }
    }
}
