/*
 * Models a location in a parent–child tree through ParentCode, Parent and SubLocations, at a
 * LocationLevel, with names, titles and official references. AuditData tags most properties with a
 * number from 0 to 8, not in declaration order; TitleLatin, Parent and SubLocations carry none.
 * ToString builds a display text from Title and Name. LocationOfQueryPayload pairs one level with
 * a list of location codes, and that list starts null.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class Location : ActiveBaseModel
    {
        [AuditData(null, 0)]
        public string Code { get; set; } = null!;

        [AuditData(null, 2)]
        public string Name { get; set; } = null!;

        [AuditData(null, 3)]
        public string NameLatin { get; set; } = null!;

        [AuditData("LocationTitle", 1)]
        public string Title { get; set; } = null!;

        public string TitleLatin { get; set; } = null!;

        [AuditData(null, 4)]
        public string? ParentCode { get; set; }

        [AuditData(null, 6)]
        public string? OfficialRef { get; set; }

        [AuditData(null, 7)]
        public string? OfficialNote { get; set; }

        [AuditData(null, 5)]
        public LocationLevel LocationLevel { get; set; }

        [AuditData(null, 8)]
        public string Attachments { get; set; } = "";

        public Location? Parent { get; set; }

        public List<Location> SubLocations { get; set; } = null!;

        /// <summary>
        /// Returns Title and Name with the leading prefix removed; Name itself is not changed.
        /// Only the leading occurrence of the prefix is removed.
        /// A null Name throws.
        /// </summary>
        public override string ToString()
        {
            var name = Name;
            // An ordinal comparison matches the prefix by its exact characters, whatever the
            // current culture.
            if (name.StartsWith("ភូមិ", System.StringComparison.Ordinal))
            {
                name = name.Substring("ភូមិ".Length);
            }
            // For example, Title "A" and a Name made of the prefix followed by "B" give "AB". A
            // Name without the prefix is appended unchanged.
            return Title + name;
        }
    }

    public class LocationOfQueryPayload
    {
        public LocationLevel LocationLevel { get; set; }

        public List<string> LocationCodes { get; set; } = null!;
    }
}
