using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace MelneDor.Domain.Helpers
{
    public static class FormulaHelper
    {
        /// <summary>
        /// Words a DataTable.Compute expression reserves; they are not keys.
        /// </summary>
        private static readonly string[] Reserved = { "and", "or", "not", "like", "in", "is", "null", "true", "false", "iif", "isnull", "len", "trim", "substring", "convert" };

        /// <summary>
        /// The keys a formula reads, in order of first use: "Qty * Price + Qty" gives Qty, Price.
        /// </summary>
        public static List<string> GetTrackFormulaKeys(string formula)
        {
            if (string.IsNullOrEmpty(formula))
            {
                return new List<string>();
            }

            return Regex.Matches(formula, @"\b[A-Za-z_]\w*\b").Cast<Match>()
                .Select(x => x.Value)
                .Where(x => !Reserved.Contains(x.ToLower()))
                .Distinct()
                .ToList();
        }
    }
}
