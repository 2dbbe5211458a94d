/*
 * Static string checks used for input validation: JSON shape, email, URL, phone numbers, numbers
 * and coordinates. Most checks are a regex match or a parse attempt that returns false instead of
 * throwing. The unsigned and coordinate checks first pass through IsNumeric or IsInteger and only
 * then convert through Parse.
 */
using System;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Zentalia.Domain.Helpers
{
    public class Validator
    {
        public static bool IsValidJson(string strValue)
        {
            if (string.IsNullOrWhiteSpace(strValue))
            {
                return false;
            }
            strValue = strValue.Trim();

            // Only text wrapped in braces or brackets is parsed, so a bare JSON value such as "5"
            // or "true" returns false.
            if ((strValue.StartsWith("{") && strValue.EndsWith("}")) || (strValue.StartsWith("[") && strValue.EndsWith("]")))
            {
                try
                {
                    var obj = JToken.Parse(strValue);
                    return true;
                }
                catch (JsonReaderException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public static bool IsEmail(string value)
        {
            string pattern = @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$";
            Regex reg = new Regex(pattern);
            return reg.IsMatch(value);
        }
        public static bool IsUrl(string value)
        {
            // The scheme is optional, the host needs at least one dot, and at least one more
            // character must follow, so "example.com/a" passes.
            string pattern = @"^(?:http(s)?:\/\/)?[\w.-]+(?:\.[\w\.-]+)+[\w\-\._~:/?#[\]@!\$&'\(\)\*\+,;=.]+$";
            Regex reg = new Regex(pattern);
            return reg.IsMatch(value);
        }
        public static bool IsPhone(string value)
        {
            // 1. accept -
            if (value == "-") return true;
            // Entries are separated by slashes, and a trailing slash is added so that the last
            // entry also ends with the separator the pattern requires.
            if(!value.EndsWith("/")){
                value += "/";
            }
            value = value.Replace(" ", "");
            // Each entry is a + with 1 to 3 digits or a 0, then 2 digits, then 6 or 7 digits, then
            // a slash. Example: "012 345678" becomes "012345678/" and matches;
            // "012345678/0987654321" holds two valid entries.
            string pattern = @"^((\+\d{1,3}|0)(\d{2})(\d{6,7})([\/]){1})*$";
            Regex reg = new Regex(pattern);
            return reg.IsMatch(value);
        }

        public static bool IsUserPhone(string value)
        {
            // Null or empty input is rejected before spaces are removed; what remains must be 9 or
            // 10 digits, so a leading "+" fails.
            if (string.IsNullOrEmpty(value))
                return false;

            value = value.Replace(" ", "");
            string pattern = @"^[0-9]{9,10}$";
            Regex reg = new Regex(pattern);
            return reg.IsMatch(value);
        }

        public static bool IsNumeric(string value)
        {
            try
            {
                // double.Parse follows the current culture, so the separators it accepts depend on
                // that culture; null or unparsable text returns false.
                double.Parse(value);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool IsInteger(string value)
        {
            try
            {   
                // Values outside the int range also return false, because int.Parse throws on
                // overflow.
                int.Parse(value);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool IsUInteger(string value)
        {
            // The && short-circuits, so Parse.ToInt only receives text that int.Parse already
            // accepted.
            return IsInteger(value) && !(Parse.ToInt(value) < 0);
        }
        public static bool IsUNumeric(string value)
        {
            return IsNumeric(value) && Parse.ToDouble(value) >= 0;
        }

        public static bool IsNotBlank(string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        public static bool IsValidLatitute(decimal lat)
        {
            // The bounds are inclusive: 90 and -90 pass, while 90.0001 fails.
            return lat >= -90 && lat <= 90;
        }

        public static bool IsValidLongtitue(decimal lng)
        {
            // The bounds are inclusive: 180 and -180 pass, while 180.5 fails.
            return lng >= -180 & lng <= 180;
        }

        public static bool IsValidLatitute(string latStr)
        {
            // Null, empty and non-numeric text is rejected before conversion, so Parse.ToDecimal
            // only receives text that double.Parse accepted.
            if (string.IsNullOrEmpty(latStr) || !IsNumeric(latStr)) return false;
            decimal lat = Parse.ToDecimal(latStr);
            return IsValidLatitute(lat);
        }

        public static bool IsValidLongtitue(string lngStr)
        {
            // Null, empty and non-numeric text is rejected before conversion, the same as in the
            // latitude check.
            if (string.IsNullOrEmpty(lngStr) || !IsNumeric(lngStr)) return false;
            decimal lng = Parse.ToDecimal(lngStr);
            return IsValidLongtitue(lng);
        }
    }
}
