/*
 * Defines three accounting reference entities for a company: accounts, the account types they
 * belong to, and the divisions those types point to. An account links to a type and a currency,
 * and a type links to a debt type and a division. Each link is held both as an object and as an
 * integer id, and nothing here keeps the two in step. Every audited property carries an AuditData
 * ordinal, and these ordinals run in a different order from the declarations. Each class overrides
 * ToString to build short display text from its code.
 */
using System.Collections.Generic;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    [AuditGroupData("AccountingModule")]
    public class AccountItem : ActiveBaseModel
    {
        [AuditData("Company", 1)]
        public Company Company { get; set; }

        [AuditData("AccountNumber", 4)]
        public string Code { set; get; } = "";

        [AuditData("AccountName", 5)]
        public string Name { set; get; } = "";

        [AuditData("AccountExternalCode", 6)]
        public string ExternalCode { set; get; } = "";

        public int CompanyId { set; get; }

        [AuditData("Currency", 3)]
        public Currency Currency { set; get; }

        public int CurrencyId { set; get; }

        [AuditData("AccountType", 2)]
        public AccountType AccountType { set; get; }

        public int AccountTypeId { set; get; }

        [AuditData("Note", 7)]
        public string Note { set; get; } = "";

        [AuditData("Visible", 8)]
        public bool Visible { set; get; } = true;

        public List<LedgerSetting> LedgerSettings { set; get; } = new List<LedgerSetting>();

        /// <summary>
        /// Joins code and name with a space and adds the currency code in brackets only when
        /// Currency is loaded. Code "1100", Name "Cash" and currency code "USD" give "1100 Cash
        /// (USD)"; with Currency null the result is "1100 Cash".
        /// </summary>
        public override string ToString()
        {
            var currency = this.Currency == null ? "" : " (" + this.Currency.Code + ")";    
            return Code + " " + Name + currency;
        }
    }

    [AuditGroupData("AccountingModule")]
    public class AccountType : ActiveBaseModel
    {
        [AuditData(null, 1)]
        public Company Company { get; set; }

        public int CompanyId { set; get; }

        [AuditData(null, 5)]
        public string Code { set; get; } = "";

        [AuditData(null, 6)]
        public string Name { set; get; } = "";

        [AuditData(null, 2)]
        public AccountNature AccountNature { set; get; }

        [AuditData(null, 3)]
        public DebtType DebtType { set; get; }

        public int DebtTypeId { set; get; }

        [AuditData(null, 4)]
        public AccountDivision AccountDivision { set; get; }

        public int AccountDivisionId { set; get; }

        [AuditData(null, 7)]
        public  string Note { set; get; } = "";

        public List<AccountTypeOperationType> AccountTypeOperationTypes { set; get; } = new List<AccountTypeOperationType>();

        /// <summary>
        /// Decided from DebtTypeId rather than the DebtType object, so it still answers when
        /// DebtType is null. It is true only when the id equals the integer value of
        /// SpecialDebtType.Bond.
        /// </summary>
        public bool IsForBond => DebtTypeId == (int)SpecialDebtType.Bond;

        public override string ToString()
        {
            return Code + " " + Name;
        }
    }

    [AuditGroupData("AccountingModule")]
    public class AccountDivision : ActiveBaseModel
    {
        [AuditData(null, 1)]
        public Company Company { get; set; }

        public int CompanyId { set; get; }

        [AuditData(null, 2)]
        public string Code { set; get; } = "";

        [AuditData(null, 3)]
        public string Name { set; get; } = "";

        [AuditData(null, 4)]
        public string Note { set; get; } = "";

        /// <summary>
        /// Returns the code alone, whereas the other two types append the name.
        /// </summary>
        public override string ToString()
        {
            return Code;
        }

    }
}
