/*
 * Holds a postal and map location made of free-form text parts and decimal coordinates. It turns
 * the coordinates into two text forms: a Google Maps search link with latitude first, and a
 * comma-joined "longitude,latitude" string for handheld GPS data. The two static parsers read that
 * string back. A zero in either coordinate counts as no position in both outputs.
 */
using System;
using System.Linq;

using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class Address : LongBaseModel
    {
        #region Properties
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
        public decimal Latitute { get; set; }
        public decimal Longtitute { get; set; }
        public string Url { get; set; } = "";
        public string Province { get; set; } = "";
        public string District { get; set; } = "";
        public string Commune { get; set; } = "";
        public string Village { get; set; } = "";
        public string PlotOfLand { get; set; } = "";
        #endregion Properties

        #region Method

        public string GetUrl()
        {
            // If either coordinate is exactly zero, the method returns an empty string instead of
            // a link.
            if (Longtitute == decimal.Zero || Latitute == decimal.Zero)
            {
                return string.Empty;
            }

            return $"{"https://www.google.com/maps/search/?api=1&query="}{Latitute},{Longtitute}";
        }

        public static readonly char HHU_GPS_SEPARATOR = ',';

        public static decimal HHUGPSLon(string hhugps)
        {
            // Null input becomes "" before ToDecimal. Text with no comma sends the whole string to
            // both HHUGPSLon and HHUGPSLat.
            return (hhugps?.Split(HHU_GPS_SEPARATOR)?.FirstOrDefault() ?? string.Empty).ToDecimal();
        }

        public static decimal HHUGPSLat(string hhugps)
        {
            return (hhugps?.Split(HHU_GPS_SEPARATOR)?.LastOrDefault() ?? string.Empty).ToDecimal();
        }

        public string HHUGPSLonLat()
        {
            // When either coordinate is zero this returns null (the string default), where GetUrl
            // returns "" in the same case.
            if (Latitute == default || Longtitute == default)
            {
                return default;
            }

            // Longitude comes first to match HHUGPSLon reading the first part, so Longtitute 104.5
            // and Latitute 11.25 give "104.5,11.25".
            return $"{Longtitute}{HHU_GPS_SEPARATOR}{Latitute}";
        }

        #endregion Method
    }
}
