/*
 * Holds one row of a consumer listing. Customer and Currency are display strings, with CurrencyId
 * kept beside them, and the row adds debt, bond, activation and last ledger dates; no property has
 * a default, so strings may be null.
 */
using System;

namespace MelneDor.Domain.OutfaceModels
{
    public class ConsumerListModel
    {
        #region Public property
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Customer { get; set; }
        public string Currency { get; set; }
        public int CurrencyId { get; set; }

        public decimal Debt { get; set; }
        public decimal Bond { get; set; }
        public DateTime ActivateDate { get; set; }
        public DateTime LastLedgerDate { get; set; }
        #endregion
    }
}
