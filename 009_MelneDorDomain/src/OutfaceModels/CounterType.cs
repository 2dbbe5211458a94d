/*
 * Groups counters by kind and lists the debt types linked to that kind; the list starts empty.
 */
using MelneDor.Domain.Models;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class CounterType : ActiveBaseModel
    {
        public string Name { get; set; }
        public string Note { get; set; }
        public List<CounterTypeDebtType> CounterTypeDebtTypes { get; set; } = new List<CounterTypeDebtType>();
    }
}
