/*
 * Configurable lookup values grouped under a LookupGroup; each entry stores both a text and an
 * integer value, and IsSystem marks system entries.
 */
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    public class LookupGroup : ActiveBaseModel
    {
        public string Name { get; set; }
        public ValueType ValueType { get; set; }
        public string Note { get; set; } = "";
    }
    public class Lookup : ActiveBaseModel
    {
        public LookupGroup LookupGroup { get; set; }
        /// <summary>
        /// Typed as the LookupType enum, so group ids take that enum's values.
        /// </summary>
        public LookupType LookupGroupId { get; set; }
        public string Name { get; set; } = "";
        public string ValueText { get; set; } = "";
        public int ValueInt { get; set; }
        public string Note { get; set; } = "";
        public bool IsSystem { get; set; }
        public override string ToString()
        {
            // Falls back to an empty string when Name is null.
            return Name ?? string.Empty;
        }
    }
}
