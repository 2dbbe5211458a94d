/*
 * Describes a consumer account: code, name, activation and last-activity dates, payment tracking,
 * location codes, and VIP and licensee flags. It also holds paired id-and-object links to its
 * customer, currency, payment priority, credit and due-date rules, address, types and
 * installation. Dates start at Consts.MIN_DATE and numeric ids at zero. Several fields carry
 * AuditData order numbers.
 */
using System;
using System.Diagnostics;

using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class Consumer : ExtBaseModel
    {
        #region Properties

        [AuditData(order: 1)]
        public string Code { get; set; } = "";
        [AuditData(order: 2)]
        public string Name { get; set; } = "";
        [AuditData(order: 5)]
        public DateTime ActivateDate { get; set; } = Consts.MIN_DATE;
        public DateTime LastActivityDate { get; set; } = Consts.MIN_DATE;
        public long LastDebtId { get; set; } = 0;
        /// <summary>
        /// The debugger hides this backing field, so the value shows only once, through
        /// LastPayAmount.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _lastPayAmount = 0;
        public DateTime LastPayDate { get; set; } = Consts.MIN_DATE;
        public DateTime LastDueDate { get; set; } = Consts.MIN_DATE;
        public int PaymentPriorityId { get; set; } = 0;
        [AuditData(order: 7)]
        public string Note { get; set; } = "";
        [AuditData(order: 13)]
        public string AddressText { get; set; } = "";
        public string Location { get; set; } = "";
        [AuditData(order: 15)]
        public string BoxCode { get; set; } = "";
        [AuditData(order: 16)]
        public string FeederNo { get; set; } = "";
        [AuditData(order: 17)]
        public string TransformerCode { get; set; } = "";
        [AuditData("VIPConsumer", order: 18)]
        public bool IsVIP { get; set; } = false;
        [AuditData(order: 20)]
        public string LicenseeCode { get; set; } = string.Empty;

        #endregion Properties

        #region Constructor

        public Consumer()
        {

        }

        public Consumer(Consumer source)
        {
            // Fills the new consumer from source through the CopyTo helper instead of assigning
            // fields here.
            source.CopyTo(this);
        }
        #endregion

        #region Navigate Properties
        //Debt
        public int CustomerId { get; set; }
        /// <summary>
        /// Each id here is a separate auto-property beside its navigation object. Setting one does
        /// not update the other, so both must be kept in step when changed.
        /// </summary>
        public int CurrencyId { get; set; }
        [AuditData(order: 3)]
        public Currency Currency { get; set; }
        [AuditData(order: 4)]
        public Customer Customer { get; set; }
        /// <summary>
        /// Debt and Bond are plain stored decimals, and nothing in this class recomputes them from
        /// debt or bond records.
        /// </summary>
        public decimal Debt { get; set; }
        public decimal Bond { get; set; }
        public long LastBondId { get; set; }
        /// <summary>
        /// Passes straight through to the private _lastPayAmount field in both directions.
        /// </summary>
        public decimal LastPayAmount { get => _lastPayAmount; set => _lastPayAmount = value; }
        public int LastInstallationId { get; set; }
        [AuditData(order: 6)]
        public PaymentPriority PaymentPriority { get; set; }
        public int CreditRuleId { get; set; }
        [AuditData(order: 8)]
        public CreditRule CreditRule { get; set; }
        public int DueDateRuleId { get; set; }
        [AuditData(order: 9)]
        public DueDateRule DueDateRule { get; set; }
        public long AddressId { get; set; }
        public Address Address { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        public CustomerType CustomerType { get; set; }
        public InstallationType InstallationType { get; set; }
        public ConnectionType ConnectionType { get; set; }
        public Installation Installation { get; set; }
        #endregion
        public bool IsLicensee()
        {
            // Any non-empty code counts, including whitespace only, so " " makes a licensee while
            // null and "" do not.
            return !string.IsNullOrEmpty(LicenseeCode);
        }
    }
}
