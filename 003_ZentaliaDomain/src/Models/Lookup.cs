/*
 * A LookupGroup names a set of values and declares a ValueType, and each Lookup entry holds a name
 * with both an integer value and a text value.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;
using System.Linq;

namespace Zentalia.Domain.Models
{
    public class LookupGroup : ActiveBaseModel
    {
        public string Name { get; set; }
        public Enums.ValueType ValueType { get; set; }
        public string Note { get; set; } = "";
    }

    public class Lookup: ActiveBaseModel
    {
        [AuditData(null, 1)]
        public LookupGroup LookupGroup { get; set; }
        /// <summary>
        /// Holds the group key as a LookupType enum value rather than an int; IsSystem below
        /// carries no AuditData attribute.
        /// </summary>
        public LookupType LookupGroupId { get; set; }
        
        [AuditData(null, 2)]
        public string Name { get; set; } = "";

        [AuditData(null, 3)]
        public int ValueInt { get; set; }
        
        [AuditData(null, 4)]
        public string ValueText { get; set; } = "";

        [AuditData(null, 5)]
        public string Note { get; set; } = "";

        public bool IsSystem { get; set; }
    }
}
