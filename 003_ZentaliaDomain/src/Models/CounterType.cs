/*
 * Defines counter types and, through CounterTypeDebtType link rows, the debt types each one
 * allows.
 */
using Zentalia.Domain.Helpers;

using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class CounterTypeDebtType : ActiveBaseModel
    {
        public int CounterTypeId { get; set; }
        public int DebtTypeId { get; set; }
    }

    public class CounterType : ActiveBaseModel
    {
        public string Name { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// Starts as an empty list, so rows can be added without a null check.
        /// </summary>
        public List<CounterTypeDebtType> CounterTypeDebtTypes { get; set; } = new List<CounterTypeDebtType>();
    }
}
