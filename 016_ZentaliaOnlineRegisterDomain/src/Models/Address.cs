/*
 * Holds a location record with free-text address parts, administrative area names and decimal
 * coordinates, keyed by the long Id from LongBaseModel. Every string part starts as an empty
 * string rather than null, and IsTextAuto starts true. The copy constructor passes an existing
 * Address and the new instance to Copier.CopyTo, and GetUrl turns the coordinates into a map
 * search link.
 */
using System;
using Zentalia.OnlineRegister.Domain.Helpers;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class Address : LongBaseModel
    {
        public Address()
        {
        }

        public Address(Address source)
        {
            Copier.CopyTo<Address>(source, this);
        }

        public bool IsTextAuto { get; set; } = true;
        public string ShortText { get; set; } = "";
        public string LongText { get; set; } = "";
        public string Postal { get; set; } = "";
        public string Room { get; set; } = "";
        public string Floor { get; set; } = "";
        public string Building { get; set; } = "";
        public string Street { get; set; } = "";
        public string Group { get; set; } = "";
        public string LocationCode { get; set; } = "";
        public string Url { get; set; } = "";
        public string Province { get; set; } = "";
        public string District { get; set; } = "";
        public string Commune { get; set; } = "";
        public string Village { get; set; } = "";
        public string PlotOfLand { get; set; } = "";

        public decimal Latitute { get; set; }

        public decimal Longtitute { get; set; }
        public string GetUrl()
        {
            // If either coordinate is exactly 0 the result is empty; otherwise Latitute 11.55 and
            // Longtitute 104.92 give a query ending in "11.55,104.92".
            return Longtitute == 0 || Latitute == 0
            ? string.Empty :
            $"https://www.google.com/maps/search/?api=1&query=" +
             $"{Latitute},{Longtitute}";
        }
    }
}
