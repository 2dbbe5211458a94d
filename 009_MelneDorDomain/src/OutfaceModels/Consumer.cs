/*
 * Carries one consumer account as a flat data object. Ids for its customer, currency, address and
 * type lookups sit beside optional navigation objects for the same records, together with balance
 * figures (Debt, Bond) and last-activity markers. No member keeps an Id and its matching object in
 * agreement, so a caller that sets one must update the other too. Every date starts at
 * Consts.MIN_DATE and every string property starts empty, so a fresh instance has no null strings.
 */
using System;
using System.Diagnostics;
using MelneDor.Domain.Helpers;

namespace MelneDor.Domain.OutfaceModels
{
    public class Consumer
    {
        #region Public property

        public int		Id { get; set; }
		public string     Code { get; set; } = "";
        public string     Name { get; set; } = "";
		public int		CustomerId { get; set; }
		public int		CurrencyId { get; set; }
        public Models.Currency Currency { get; set; }
        public Customer	Customer { get; set; }
		public DateTime ActivateDate { get; set; } = Consts.MIN_DATE;
        public DateTime LastActivityDate { get; set; } = Consts.MIN_DATE;
        public decimal	Debt { get; set; }
        public decimal	Bond { get; set; }
		public long 	LastDebtId { get; set; } = 0;
        /// <summary>
        /// DebuggerBrowsable hides this backing field from debugger variable views, so only the
        /// LastPayAmount property shows there; it starts at zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal lastPayAmount = default(decimal);
        public decimal LastPayAmount { get => lastPayAmount;
            set => lastPayAmount = value;
        }
        public DateTime LastPayDate { get; set; } = Consts.MIN_DATE;
        public DateTime LastDueDate { get; set; } = Consts.MIN_DATE;
        public long		LastBondId { get; set; }
        public int		LastInstallationId { get; set; }
        public int		PaymentPriorityId { get; set; } = 0;
        public int		CreditRuleId { get; set; }
		public int		DueDateRuleId { get; set; }
		public string     Note { get; set; } = "";
        public long     AddressId { get; set; }
        public Models.Address Address { get; set; }
        public string     AddressText { get; set; } = "";
        public string     Location { get; set; } = "";
        public string     BoxCode { get; set; } = "";
        public string     FeederNo { get; set; } = "";
        public string     TransformerCode { get; set; } = "";
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        public CustomerType CustomerType { get; set; }
        public InstallationType InstallationType { get; set; }
        public ConnectionType ConnectionType { get; set; }
        #endregion
        /// <summary>
        /// Joins Code and Name with one space: Code "C01" and Name "Shop" give "C01 Shop", and an
        /// empty Name leaves a trailing space.
        /// </summary>
        public override string ToString() {
            return Code + " " + Name;
        }
    }
}
