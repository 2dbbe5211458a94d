using System;
using System.Globalization;
using System.Linq;
using Zentalia.Base.Logics;
using Zentalia.Component.Helpers;

namespace Zentalia.DI.Helpers
{
    /// <summary>
    /// Display and parse rules shared by the quarter pages, dialogs and report models.
    /// </summary>
    public static class DIParse
    {
        /// <summary>
        /// The month's full name in the current culture; 1 gives January. Out-of-range months give
        /// an empty text.
        /// </summary>
        public static string ToMonthDisplay(this int month)
        {
            if (month < 1 || month > 12) return string.Empty;
            return CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);
        }

        /// <summary>
        /// Hours (total, not wrapped at 24, padded by hourFormat), minutes and seconds, e.g.
        /// 26h 5m 0s gives "26:05:00" - the layout the "#00:00:00" running-hours mask reads back
        /// through TextMaskToTimeSpan. showDays splits whole days off ("1d 02:05:00"); withUnit
        /// writes "26h 05m 00s"; hideSeconds leaves the seconds out.
        /// </summary>
        public static string ToTimeDisplay(this TimeSpan value, bool showDays = false, bool withUnit = false, bool hideSeconds = false, string hourFormat = "00")
        {
            var days = showDays ? (int)value.TotalDays : 0;
            var hours = (long)value.TotalHours - days * 24;
            var h = hours.ToString(hourFormat);
            var m = value.Minutes.ToString("00");
            var s = value.Seconds.ToString("00");
            var text = withUnit
                ? (hideSeconds ? $"{h}h {m}m" : $"{h}h {m}m {s}s")
                : (hideSeconds ? $"{h}:{m}" : $"{h}:{m}:{s}");
            return days > 0 ? $"{days}d {text}" : text;
        }

        /// <summary>
        /// Reads masked "hours:minutes:seconds" text (hours may pass 24, blanks count as 0); empty
        /// or unreadable text gives TimeSpan.Zero.
        /// </summary>
        public static TimeSpan TextMaskToTimeSpan(this string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return TimeSpan.Zero;
            var parts = text.Split(':').Select(x => x.Replace("_", string.Empty).Trim()).ToArray();
            var values = new long[3];
            for (var i = 0; i < parts.Length && i < 3; i++)
            {
                if (parts[i].Length == 0) continue;
                if (!long.TryParse(parts[i], out values[i])) return TimeSpan.Zero;
            }
            return TimeSpan.FromHours(values[0]) + TimeSpan.FromMinutes(values[1]) + TimeSpan.FromSeconds(values[2]);
        }

        /// <summary>
        /// The tariff in its currency's unit-price format (two more decimal digits than the
        /// currency's amounts); a currency the session does not know gives three decimal digits.
        /// </summary>
        public static string FormatTariffRate(this decimal tariff, string currencyCode)
        {
            var currency = ShareAPI.Instance.Currencies?.FirstOrDefault(x => string.Equals(x.Code, currencyCode, StringComparison.OrdinalIgnoreCase));
            return tariff.ToString(currency == null ? FormatHelper.Decimal[FormatHelper.DecimalType.ThreeDigits] : currency.Id.UnitPriceFormat());
        }

        /// <summary>
        /// "high/low unit" as the transformer list shows it (e.g. "22/0.4 kV"); a zero low voltage
        /// shows only the high one ("22 kV").
        /// </summary>
        public static string VoltagDisplay(decimal lowVoltage, decimal highVoltage, string unit)
        {
            var text = lowVoltage == decimal.Zero
                ? $"{highVoltage:#,##0.##}"
                : $"{highVoltage:#,##0.##}/{lowVoltage:#,##0.##}";
            return string.IsNullOrEmpty(unit) ? text : $"{text} {unit}";
        }
    }
}

namespace Zentalia.DI
{
    /// <summary>
    /// Khmer digits for the report cover.
    /// </summary>
    public static class DIDigitExtension
    {
        /// <summary>
        /// Each Western digit replaced by its Khmer digit: 2024 gives "២០២៤".
        /// </summary>
        public static string ToKhmerDigit(this int value)
        {
            return new string(value.ToString(CultureInfo.InvariantCulture).Select(c => c >= '0' && c <= '9' ? (char)('\u17E0' + (c - '0')) : c).ToArray());
        }
    }
}
