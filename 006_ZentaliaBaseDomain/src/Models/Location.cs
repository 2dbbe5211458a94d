using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Base.Domain.Models
{
    public class Location
    {
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string NameLatin { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;
        public string TitleLatin { get; set; } = string.Empty;
        public string ParentCode { get; set; } = string.Empty;
        public LocationLevel LocationLevel { get; set; }
        public string OfficialRef { get; set; } = string.Empty;
        public string OfficialNote { get; set; } = string.Empty;

        public List<Location> SubLocations { get; set; } = new List<Location>();
        /// <summary>
        /// When Name starts with the prefix, the leading prefix is left out of the output; Name
        /// itself is not changed. Title and Name are joined with no separator.
        /// </summary>
        public override string ToString()
        {
            // for inofficial reason
            var name = Name;
            if (name.StartsWith("ភូមិ", System.StringComparison.Ordinal))
            {
                name = name.Substring("ភូមិ".Length);
            }
            return Title + name;
        }
    }

    public class LocationOfQueryPayload {
        public LocationLevel LocationLevel { get; set; }
        public List<string> LocationCodes { get; set;  } = new List<string>();
    }
}
