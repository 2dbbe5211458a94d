using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Zentalia.Component.Helpers
{
    /// <summary>
    /// Amounts read out in Khmer words, as the amount labels beside the money boxes show them.
    /// </summary>
    public static class NumericExt
    {
        private static readonly string[] Units = { "សូន្យ", "មួយ", "ពីរ", "បី", "បួន", "ប្រាំ", "ប្រាំមួយ", "ប្រាំពីរ", "ប្រាំបី", "ប្រាំបួន" };
        private static readonly string[] Tens = { "", "ដប់", "ម្ភៃ", "សាមសិប", "សែសិប", "ហាសិប", "ហុកសិប", "ចិតសិប", "ប៉ែតសិប", "កៅសិប" };
        private static readonly (long value, string name)[] Scales = { (100000, "សែន"), (10000, "ម៉ឺន"), (1000, "ពាន់"), (100, "រយ") };

        /// <summary>
        /// The amount in words followed by the currency, e.g. 1250.5 "៛" gives
        /// "មួយពាន់ពីររយហាសិប ក្បៀស ប្រាំ ៛"; the decimals are read digit by digit.
        /// </summary>
        public static string ReadDigit(this double value, string currency = "")
        {
            var text = Math.Abs(value).ToString("0.##########", CultureInfo.InvariantCulture).Split('.');
            var words = ReadWhole(long.Parse(text[0], CultureInfo.InvariantCulture));
            if (text.Length > 1)
                words += " ក្បៀស " + string.Join("", text[1].Select(c => Units[c - '0']));
            if (value < 0) words = "ដក " + words;
            return string.IsNullOrEmpty(currency) ? words : words + " " + currency;
        }

        private static string ReadWhole(long value)
        {
            if (value == 0) return Units[0];
            var parts = new List<string>();
            if (value >= 1000000)
            {
                parts.Add(ReadWhole(value / 1000000) + "លាន");
                value %= 1000000;
            }
            foreach (var (scale, name) in Scales)
            {
                if (value >= scale)
                {
                    parts.Add(Units[value / scale] + name);
                    value %= scale;
                }
            }
            if (value >= 10)
            {
                parts.Add(Tens[value / 10]);
                value %= 10;
            }
            if (value > 0) parts.Add(Units[value]);
            return string.Concat(parts);
        }
    }
}
