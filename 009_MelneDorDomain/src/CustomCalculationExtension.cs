/*
 * Turns the key/value entries of a multiple-capacity calculation into display text and a kVA
 * total. GetParam groups the entries by RowIndex into one quantity, capacity and ampere-text
 * record per row, ordered by row index. The display method joins these rows with " + ", and the
 * total is the sum of Qty × Capacity. Only CustomCalculationType.MultipleCapacity yields text,
 * while ToTotal ignores the type it is given.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.OutfaceModels;
using System.Linq;
using System.Collections.Generic;

namespace MelneDor.Domain
{
    public static class CustomCalculationExtension
    {
        /// <summary>
        /// One row of the calculation, built by GetParam from entries that share a RowIndex.
        /// </summary>
        private class MultipleCapacityCalculationParam
        {
            public decimal Qty { get; set; }

            public decimal Capacity { get; set; }

            public string AmpareDisplay { get; set; }
        }

        /// <summary>
        /// These key names are matched against ValueObject.KeyName when rows are built.
        /// </summary>
        public static string QtyKeyName { get => "Qty"; }

        public static string CapacityKeyName { get => "Capacity_kVA"; }
        
        public static string AmpareKeyName { get => "Ampare_A"; }
        public static string KVADisplay { get => "kVA"; }
        public static string AmpareDisplay { get => "A"; }

        public static string ToDisplayString(List<ValueObject> values, CustomCalculationType customCalculationType)
        {
            string result = string.Empty;

            if(values == null || !values.Any())
            {
                return result;
            }

            if(customCalculationType == CustomCalculationType.MultipleCapacity)
            {
                var param = GetParam(values);
                // If any row has ampere text, every row is shown by its ampere text, so a row
                // without one adds an empty part: rows "3Phx32A" and "" join to "3Phx32A + ".
                if (param.Any(x => !string.IsNullOrEmpty(x.AmpareDisplay)))
                {
                    result = string.Join(" + ", param.Select(x => x.AmpareDisplay));
                }
                else
                {
                    // Rows (2, 100) and (1, 50) become two "QtyxCapacitykVA" parts joined by " +
                    // ".
                    result = string.Join(" + ", param.Select(x => $"{x.Qty.ToString(Formats.N4)}x{x.Capacity.ToString(Formats.N4)}{KVADisplay}"));
                }
            }

            return result;
        }

        /// <summary>
        /// Rows (2, 100) and (1, 50) total 2×100 + 1×50 = 250; ampere text plays no part in the
        /// sum.
        /// </summary>
        public static decimal ToTotal(List<ValueObject> values, CustomCalculationType customCalculationType)
        {
            if (values != null && values.Any())
            {
                var param = GetParam(values);

                return param.Sum(x => x.Qty * x.Capacity);
            }

            return decimal.Zero;
        }

        public static string ToTotalDisplay(List<ValueObject> values, CustomCalculationType customCalculationType)
        {
            if (customCalculationType == CustomCalculationType.MultipleCapacity)
            {
                // Null or empty values still produce text here: a zero total with the kVA suffix.
                return $"{ToTotal(values, customCalculationType).ToString(Formats.N4)}{KVADisplay}";
            }

            return string.Empty;
        }

        /// <summary>
        /// An empty key counts as capacity for the Capacity type; otherwise the (type, key) pair
        /// must appear in MultipleCapacityParentKeys.
        /// </summary>
        public static bool IsCapacityType(MultipleCapacityType type, string key)
        {
            if (type == MultipleCapacityType.Capacity && string.IsNullOrEmpty(key))
            {
                return true;
            }

            return MelneDor.Domain.Helpers.ControlTypeConstans.MultipleCapacityParentKeys.Any(x => x.Key == type && x.Value == key);
        }

        /// <summary>
        /// Builds the ampere text as phase count, "Phx", amperes, then "A", both numbers formatted
        /// with Formats.N2.
        /// </summary>
        public static string MultipleCapacityAmpareDisplay(int pharse, decimal ampare)
        {
            return $"{pharse.ToString(Formats.N2)}Phx{ampare.ToString(Formats.N2)}{AmpareDisplay}";
        }

        private static List<MultipleCapacityCalculationParam> GetParam(List<ValueObject> values)
        {
            var param = new List<MultipleCapacityCalculationParam>();
            if(values != null && values.Any())
            {
                // Within a row the first entry for each key wins; a missing Qty or Capacity passes
                // an empty string to Parse.ToDecimal, and ampere text comes from DisplayText, not
                // Value.
                var items = values.GroupBy(x => x.RowIndex);

                foreach (var item in items.OrderBy(x => x.Key))
                {
                    param.Add(new MultipleCapacityCalculationParam
                    {
                        Qty = Parse.ToDecimal(item.FirstOrDefault(x => x.KeyName == QtyKeyName)?.Value ?? string.Empty),
                        Capacity = Parse.ToDecimal(item.FirstOrDefault(x => x.KeyName == CapacityKeyName)?.Value ?? string.Empty),
                        AmpareDisplay = item.FirstOrDefault(x => x.KeyName == AmpareKeyName)?.DisplayText ?? string.Empty
                    });
                }
            }

            return param;
        }
    }
}
