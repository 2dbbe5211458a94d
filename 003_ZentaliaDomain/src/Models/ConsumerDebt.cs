/*
 * Records one debt line for a consumer and installation. It holds dates, a reference, an open
 * flag, a due date, an archive level, and an amount including tax with balance and outstanding
 * figures. It also links to a bond, receipt, invoice and reversed debt, and holds preferred
 * allocations and classification ids.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class ConsumerDebt : ExtLongBaseModel
    {
        #region Properties
        public DateTime EntryDate { get; set; } = Consts.MIN_DATE;
        public DateTime TransDate { get; set; } = Consts.MIN_DATE;
        public string RefNo { get; set; } = "";
        public string Note { get; set; } = "";
        /// <summary>
        /// A new debt starts open and at ArchiveLevel.Current, with LastActivityDate at local now
        /// while the other dates sit at Consts.MIN_DATE.
        /// </summary>
        public bool IsOpen { get; set; } = true;
        public DateTime DueDate { get; set; } = Consts.MIN_DATE;
        public DateTime LastActivityDate { get; set; } = DateTime.Now;
        public ArchiveLevel Archive { get; set; } = ArchiveLevel.Current;
        #endregion Properties

        #region Constructor

        public ConsumerDebt()
        {

        }

        public override string ToString()
        {
            // Shows the reference and the amount with two decimals and current-culture grouping.
            // For example, RefNo "D-7" with Amount 1234.5 gives "D-7 1,234.50" under an English
            // culture.
            return $"{RefNo} {Amount:n2}";
        }

        #endregion 

        #region Navigate Properties

        public int BranchId { get; set; }
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public int CurrencyId { get; set; }
        public int AccountDivisionId { get; set; }
        public decimal Amount { get; set; }// incl tax
        public decimal Balance { get; set; }
        public decimal Outstanding { get; set; }
        public long BondId { get; set; }
        public long ReceiptId { get; set; }
        public long InvoiceId { get; set; }
        public DebtRefType RefType { get; set; }
        public long RefId { get; set; }
        public Invoice Invoice { get; set; }
        public Receipt Receipt { get; set; }
        public Consumer Consumer { get; set; }
        public Installation Installation { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until assigned.
        /// </summary>
        public List<DebtAllocationModel> PreferedAllocations { get; set; }
        public ConsumerDebt ReversedDebt { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        public int DebtTypeId { get; set; }

        #endregion
    }
}
