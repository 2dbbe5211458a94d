/*
 * Extension on the ASP.NET Core header collection that finds a header by name regardless of case.
 * It returns the header's value as a string, or an empty string when the key, the header or its
 * value is missing.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Linq;

namespace Zentalia.OnlineRegister.Domain.Helpers
{
    public static class CommonHelper
    {
        public static string FindRequestHeader(this IHeaderDictionary headers, string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return "";
            }
            // Scans every key and compares lower-cased forms, so "content-type" matches
            // "Content-Type", and the first match wins.
            string _key = headers.Keys.FirstOrDefault(x => x.ToString().ToLower() == key.ToLower());
            if (string.IsNullOrEmpty(_key))
            {
                return "";
            }
            Microsoft.Extensions.Primitives.StringValues rawValues;
            headers.TryGetValue(_key, out rawValues);
            if (Microsoft.Extensions.Primitives.StringValues.IsNullOrEmpty(rawValues))
            {
                return "";
            }

            // When a header has several values, StringValues joins them with commas.
            return rawValues.ToString();
        }
    }
}
