/*
 * Describes a cash counter in a branch: its currency, opening cash float, status, type and
 * assigned users.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class Counter : ActiveBaseModel
    {
        /// <summary>
        /// The AuditData orders 1 to 5 run over Code, Name, Currency, Note and BranchId; CashFloat,
        /// status and type carry no AuditData.
        /// </summary>
        [AuditData(order: 1)]
        public string Code { get; set; } = "";
        [AuditData(order: 2)]
        public string Name { get; set; } = "";


        [AuditData(order: 3)]
        public Currency Currency { get; set; }
        public int CurrencyId { get; set; }

        public decimal CashFloat { get; set; }
        public CounterStatus CounterStatus { get; set; }
        public int CounterTypeId { get; set; }
        public CounterType CounterType { get; set; }

        [AuditData(order: 4)]
        public string Note { get; set; } = "";

        [AuditData(order: 5)]
        public int BranchId { get; set; }
        public Branch Branch { get; set; }

        public string SettingData { get; set; }

        /// <summary>
        /// Starts null, unlike the string fields, which start empty.
        /// </summary>
        public List<CounterUser> Users { get; set; }
    }
}
