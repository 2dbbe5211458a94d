/*
 * Spells a decimal amount as Khmer words. ReadDigit writes an optional minus word, then the whole
 * part through the recursive ReadWhole, then the fractional digits one by one after the comma
 * word, and the currency last. The double overload converts to decimal first, so a NaN, infinity
 * or out-of-range double throws OverflowException there.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Zentalia.Component.Helpers
{
    /// <summary>
    /// An amount read out in Khmer words (the "amount in letters" under a total): the whole part by
    /// place (លាន, សែន, ម៉ឺន, ពាន់, រយ, tens and ones), the decimals digit by digit after ក្បៀស, then
    /// the currency.
    /// </summary>
    public static class NumericExt
    {
        private static readonly string[] Ones = { "សូន្យ", "មួយ", "ពីរ", "បី", "បួន", "ប្រាំ", "ប្រាំមួយ", "ប្រាំពីរ", "ប្រាំបី", "ប្រាំបួន" };
        private static readonly string[] Tens = { "", "ដប់", "ម្ភៃ", "សាមសិប", "សែសិប", "ហាសិប", "ហុកសិប", "ចិតសិប", "ប៉ែតសិប", "កៅសិប" };
        private static readonly string[] Places = { "សែន", "ម៉ឺន", "ពាន់", "រយ" };

        public static string ReadDigit(this double value, string currency) => ((decimal)value).ReadDigit(currency);

        public static string ReadDigit(this decimal value, string currency)
        {
            var text = new StringBuilder(value < 0 ? "ដក" : "");
            value = Math.Abs(value);
            var whole = Math.Truncate(value);
            text.Append(whole == 0 ? Ones[0] : ReadWhole(whole));
            // The fraction is read from its invariant text with the leading zero and point
            // trimmed: 12.25 leaves 0.25, which becomes "0.25" and then "25", read as the words
            // for 2 and 5.
            var decimals = (value - whole).ToString(CultureInfo.InvariantCulture).TrimStart('0').TrimStart('.');
            if (decimals.Length > 0)
            {
                text.Append("ក្បៀស").Append(string.Concat(decimals.Select(x => Ones[x - '0'])));
            }
            if (!string.IsNullOrEmpty(currency)) text.Append(" ").Append(currency);
            return text.ToString();
        }

        private static string ReadWhole(decimal value)
        {
            var text = new StringBuilder();
            if (value >= 1000000)
            {
                text.Append(ReadWhole(Math.Truncate(value / 1000000))).Append("លាន");
                value %= 1000000;
            }
            var below = (int)value;
            int[] divisors = { 100000, 10000, 1000, 100 };
            // Example 1,250,300: the millions recurse and give the word for one plus លាน. The
            // rest, 250,300, gives 2 with Places[0] and 5 with Places[1], skips the thousands and
            // adds 3 with Places[3]. The zero remainder adds nothing.
            for (var i = 0; i < divisors.Length; i++)
            {
                if (below / divisors[i] > 0) text.Append(Ones[below / divisors[i]]).Append(Places[i]);
                below %= divisors[i];
            }
            // Tens[1] covers 10 to 19 as a prefix, so 15 is Tens[1] followed by Ones[5].
            text.Append(Tens[below / 10]);
            if (below % 10 > 0) text.Append(Ones[below % 10]);
            return text.ToString();
        }
    }
}
