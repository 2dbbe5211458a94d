/*
 * Turns an Address into one display line: labelled unit parts first, each followed by a space,
 * then the village, commune, district and province joined by spaces.
 */
using Zentalia.OnlineRegister.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.OnlineRegister.Domain.Helpers
{
    public static class AddressHelper
    {
        public static string ToAddressText(this Address address)
        {
            var addressDatas = new List<string>();
            var location = string.Join(" ", new[] { address.Village, address.Commune, address.District, address.Province });
            // Strips double quotes and a fixed Khmer literal, then trims only the ends; null parts
            // join as empty strings, so inner spaces may double.
            location = location.Replace("\"", "").Replace("កម្ពុជា", "").Trim();

            if (!string.IsNullOrEmpty(address.Room)) addressDatas.Add(Resources.Room + address.Room + " ");
            if (!string.IsNullOrEmpty(address.Floor)) addressDatas.Add(Resources.Floor + address.Floor + " ");
            if (!string.IsNullOrEmpty(address.Building)) addressDatas.Add(Resources.Building + address.Building + " ");
            if (!string.IsNullOrEmpty(address.Street)) addressDatas.Add(Resources.Street + address.Street + " ");
            if (!string.IsNullOrEmpty(address.Group)) addressDatas.Add(Resources.Group + address.Group + " ");
            if (!string.IsNullOrEmpty(address.Postal)) addressDatas.Add(Resources.PostCode + address.Postal + " ");

            // Each part already ends in a space, so this puts two spaces before the location; for
            // example, only Room "12" gives the room label, "12", two spaces, then the location.
            if (addressDatas.Any()) addressDatas.Add(" ");
            
            addressDatas.Add(location);
            return string.Join("", addressDatas.ToArray());
        }
    }
}
