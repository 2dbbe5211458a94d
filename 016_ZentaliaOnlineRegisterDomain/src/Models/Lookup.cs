/*
 * Lookup value entity that belongs to a LookupGroup and carries a text value and an integer value.
 * ToString returns Name, or an empty string when Name is null.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using System.Linq;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class Lookup : ActiveBaseModel
    {
        public LookupGroup LookupGroup { get; set; }
        /// <summary>
        /// Despite its name, this holds a LookupType enum value rather than the group entity's id.
        /// </summary>
        public LookupType LookupGroupId { get; set; }

        public string Name { get; set; } = "";
        public string ValueText { get; set; } = "";
        public int ValueInt { get; set; } = 0;
        public bool IsSystem { get; set; }
        public string Note { get; set; } = "";

        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
