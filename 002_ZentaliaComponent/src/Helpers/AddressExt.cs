using System.Linq;
using Zentalia.Domain.Models;

namespace Zentalia.Component
{
    public static class AddressExt
    {
        /// <summary>
        /// The address as one line: room, floor, building, street, group and plot, then location
        /// (village to province). LocationType.Location gives the location alone, Point the GPS
        /// coordinates.
        /// </summary>
        public static string ToLongText(this Address address, string location, LocationType type)
        {
            if (type == LocationType.Point) return $"{address.Latitute},{address.Longtitute}";
            var parts = type == LocationType.Location ? new[] { location }
                : new[] { address.Room, address.Floor, address.Building, address.Street, address.Group, address.PlotOfLand, location };
            return string.Join(" ", parts.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()));
        }
    }
}
