/*
 * Lookup group filter with one optional value type.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class LookupGroupSearch : BasicSearchModel
    {
        /// <summary>
        /// The Enums prefix picks the domain enum over System.ValueType, which the using directive
        /// brings in.
        /// </summary>
        public Enums.ValueType? ValueType { get; set; }
    }
}
