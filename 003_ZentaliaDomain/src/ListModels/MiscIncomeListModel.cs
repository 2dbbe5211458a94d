/*
 * List row for a miscellaneous income transaction on LongBaseListModel, built empty or from a
 * MiscIncome. Currency appears both as text and as CurrencyId, and no string here has a default,
 * so each starts null.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class MiscIncomeListModel : LongBaseListModel
    {
        public string TransNo { get; set; }
        public string RefNo { get; set; }
        public decimal Total { get; set; }
        public DateTime TransDate { get; set; }
        public DateTime EntryDate { get; set; }
        public string Currency { get; set; }
        public string PaymentMethod { get; set; }
        public string Counter { get; set; }
        public string Note { get; set; }
        public int CurrencyId { get; set; }
        public string TransBy { get; set; }

        public MiscIncomeType Type { get; set; }
        /// <summary>
        /// Kept as free text; its content isn't parsed here.
        /// </summary>
        public string ExtraData { get; set; }

        public MiscIncomeListModel()
        {
        }

        public MiscIncomeListModel(MiscIncome miscIncome) : base(miscIncome)
        {
        }
    }
}
