using Zentalia.OnlineRegister.Domain.Enums;
using System.Collections.Generic;
namespace Zentalia.OnlineRegister.Domain.Models
{
    /// <summary>
    /// Place in a tree of administrative areas that are linked by ParentCode.
    /// </summary>
    public class Location
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string Title { get; set; }
        public string TitleLatin { get; set; }
        public string ParentCode { get; set; }
        public string OfficialRef { get; set; }
        public string OfficialNote { get; set; }
        public LocationLevel LocationLevel { get; set; }
        public List<Location> SubLocations { get; set; }
        public override string ToString()
        {
            // The leading village prefix is left out of the output, not out of Name itself, and
            // Name must not be null.
            var name = Name;
            if(name.StartsWith("ភូមិ", System.StringComparison.Ordinal))
            {
                name = name.Substring("ភូមិ".Length);
            }
            return Title + name;
        }
    }
}
