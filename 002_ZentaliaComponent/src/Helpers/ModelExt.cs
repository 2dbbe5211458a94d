using System.Collections.Generic;
using System.Linq;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Component
{
    /// <summary>
    /// Copies and list conversions of domain models the screens use.
    /// </summary>
    public static class ModelExt
    {
        /// <summary>
        /// A new address (no Id) taken from address, to start a record at the same place (e.g. a
        /// new consumer at the branch's address): LocationType.Location keeps the location parts
        /// only (province to village), Point the GPS position only, any other type the whole
        /// address. A null address gives an empty one.
        /// </summary>
        public static Address CopyAddress(this Address address, LocationType type = LocationType.Address)
        {
            var copy = new Address();
            if (address == null) return copy;
            if (type == LocationType.Point)
            {
                copy.Latitute = address.Latitute;
                copy.Longtitute = address.Longtitute;
            }
            else if (type == LocationType.Location)
            {
                copy.LocationCode = address.LocationCode;
                copy.Province = address.Province;
                copy.District = address.District;
                copy.Commune = address.Commune;
                copy.Village = address.Village;
                copy.ShortText = address.ShortText;
            }
            else address.CopyTo(copy);
            copy.Id = default;
            return copy;
        }

        /// <summary>
        /// The locations as drop-down items: Id and Code of the location, its title and name as
        /// text, the location in ItemObject.
        /// </summary>
        public static List<DropDownItemModel> LocationToDropDownItem(this List<Location> locations)
            => locations?.Select(x => new DropDownItemModel(x.Id, x.Title + x.Name) { Code = x.Code, ItemObject = x }).ToList() ?? new List<DropDownItemModel>();
    }
}
