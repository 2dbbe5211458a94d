/*
 * Left-pads every run of digits to ten places so that text sorts in natural number order, e.g.
 * "A7" becomes "A0000000007"; runs already longer than ten digits are left as they are.
 */
using System;
using System.Text.RegularExpressions;

namespace Zentalia.Domain.Helpers
{
    public static class Extension{
        public static string PadAlphaNumericString(this string input)
        {
            return Regex.Replace(input, "[0-9]+", match => match.Value.PadLeft(10, '0'));
        }
    }
}
