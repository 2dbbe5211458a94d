/*
 * Reflection and string helpers: one returns an object's public instance properties as a
 * name-to-value map, the other formats a phone number with spaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.OnlineRegister.Domain.Helpers
{
    public static class Extensions
    {
        public static Dictionary<string, object> ToDictionary<T>(this T obj)
            where T : new()
        {
            return obj.GetType()
                      .GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                      .ToDictionary(prop => prop.Name,
                                    prop => prop.GetValue(obj, null));
        }

        /// <summary>
        /// Splits into 3, 3 and the rest: "012345678" gives "012 345 678". With obscure, the middle
        /// becomes Length-5 stars and only the last two digits stay, giving "012 **** 78". Input
        /// under 6 characters throws.
        /// </summary>
        public static string PrettyPhoneNumberFormat(this string phone, bool obscure = false )
        {
            string country = phone.Substring(0, 3);
            string network = phone.Substring(3, 3);
            string end = phone.Substring(6);
            if(obscure)
            {
                network = new String('*', phone.Length - 5);
                end = phone.Substring(phone.Length - 2);
            }

            return string.Format("{0} {1} {2}", country, network, end);
        }
    }
}
