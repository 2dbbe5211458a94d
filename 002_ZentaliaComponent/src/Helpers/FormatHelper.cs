/*
 * Holds the shared number and date format strings in two lookup tables keyed by enums, plus a few
 * helpers that build text from domain objects. CurrencyFormat writes fixed zeros, so DecimalDigit
 * 3 gives "#,##0.000", while zero or less gives "#,##0". UnitPriceFormat looks the currency up by
 * Id and allows two extra optional digits. TypeFormat and LocationFormat join their non-empty
 * parts with " / ", so a single part has no slash and none gives an empty string. The Khmer
 * helpers share one culture, chosen once when the class is first used.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Component.Helpers
{
    /// <summary>
    /// The number and date formats every screen uses: FormatHelper.Decimal[DecimalType.X] and
    /// FormatHelper.DateTime[DateTimeType.X] are .NET format strings.
    /// </summary>
    public static class FormatHelper
    {
        /// <summary>
        /// Each value is only a key into Decimal, and many names map to the same string. Indexing
        /// the dictionary with a value that has no entry throws KeyNotFoundException.
        /// </summary>
        public enum DecimalType { N, Normal, General, Default, Integer, Quantity, Amount, Money, Currency, Unit, Standard, Float, TwoDecimal, Rate, ExchangeRate, FormatC3, Decimal6, Custom, Total, N7E, Full, Decimal2Digit, Consumption, Medium, AmountBilling, CalculatorValue, D3, D6, DECIMAL_POINT_TWO, Digit_0, Empty4, HyphenZero, MegaWatt, MoneyUSD, NoDecimal, OD, QTY, Round0, SpecialDigits, Ton, Usage, Zero, CashValue, IN, U, Number6, C0, Double, Coordinate, Limit_2, UnitCost, None, Multiplier, Number, Dollar, Edit, Decimal4, ThreeDigits, Decimal2, Separator, Real, Reading, Quarter_T05_TotalCustomer, PowerDecimal, Plan, DisplayAmount_5UnitNotZero, Digit6, D2, Transaction, Seven, Whole, Price, CurrencyInput, CurrencyMinimized, DefaultPrecision, SlabStep, FloatPoint8, Numeric, _12345, _0, Decimal3, KWh, MyRiel, ReadingDigit, RielQuantity, NoRestrictOnDecimal, ThreeDecimal, Meter, FormatC1 }

        /// <summary>
        /// Each value is only a key into DateTime, and many names map to the same string. Indexing
        /// the dictionary with a value that has no entry throws KeyNotFoundException.
        /// </summary>
        public enum DateTimeType { None, Date, ShortDate, DateTime, ShortDateTime, DateOnly, ReportDate, DateTimeCustom, FullLongDateTime, FullShortDateTime, FullDateWithoutName, Default, DayMonthYear, Display, DisplayDate, EnUSShortDateTime, Full, FullDateTimeSecond, FullDateWithTime, LongDateTime, MonthName, ShortDateTimeWithSecond, V3, DisplayCounterSession, TD, yyyy_MM_dd_hh_mm_ss, LongTimeDayMonthYear, Date_Completed, FullyDate, DateShort, Long_Date_Time, DATE, yyyy_MM_dd, DateTime_Fixed, DateHour, DDMMYYYY, DateMonthYear, ddMMyy_hhmmss, MonthYear, DateTimeToHour, DDMMYYYYHHmmss, W3SDateFormat, TransferDebtTime }

        /// <summary>
        /// Read once when the class is first used; later changes to the thread's culture do not
        /// change this value.
        /// </summary>
        public static CultureInfo CurrentCulture { get; } = CultureInfo.CurrentCulture;

        /// <summary>
        /// In these .NET custom formats, "," adds group separators, "0" always shows a digit and
        /// "#" only a needed one. So 1234.5 gives "1,234.5" with "#,##0.####", "1,234.50" with
        /// "#,##0.00" and "1,235" with "#,##0". A three-part "positive;negative;zero" string uses
        /// its last part for zero. Separators come from the culture used when formatting.
        /// </summary>
        public static readonly Dictionary<DecimalType, string> Decimal = new Dictionary<DecimalType, string>
        {
            { DecimalType.N, "#,##0.####" },
            { DecimalType.Normal, "#,##0.##" },
            { DecimalType.General, "#,##0.####" },
            { DecimalType.Default, "#,##0.##" },
            { DecimalType.Integer, "#,##0" },
            { DecimalType.Quantity, "#,##0.####" },
            { DecimalType.Amount, "#,##0.00" },
            { DecimalType.Money, "#,##0.00" },
            { DecimalType.Currency, "#,##0.00" },
            { DecimalType.Unit, "#,##0.####" },
            { DecimalType.Standard, "#,##0.00" },
            { DecimalType.Float, "#,##0.######" },
            { DecimalType.TwoDecimal, "#,##0.00" },
            { DecimalType.Rate, "#,##0.####" },
            { DecimalType.ExchangeRate, "#,##0.####" },
            { DecimalType.FormatC3, "#,##0.000" },
            { DecimalType.Decimal6, "#,##0.000000" },
            { DecimalType.Custom, "#,##0.########" },
            { DecimalType.Total, "#,##0.00" },
            { DecimalType.N7E, "#,##0.#######" },
            { DecimalType.Full, "#,##0.##########" },
            { DecimalType.Decimal2Digit, "#,##0.##" },
            { DecimalType.Consumption, "#,##0.####" },
            { DecimalType.Medium, "#,##0.####" },
            { DecimalType.AmountBilling, "#,##0.####" },
            { DecimalType.CalculatorValue, "#,##0.##" },
            { DecimalType.D3, "#,##0.000" },
            { DecimalType.D6, "#,##0.000000" },
            { DecimalType.DECIMAL_POINT_TWO, "#,##0.00" },
            { DecimalType.Digit_0, "#,##0" },
            { DecimalType.Empty4, "#,##0.####" },
            // A zero shows as a hyphen.
            { DecimalType.HyphenZero, "#,##0.##;-#,##0.##;-" },
            { DecimalType.MegaWatt, "#,##0.####" },
            { DecimalType.MoneyUSD, "#,##0.00" },
            { DecimalType.NoDecimal, "#,##0" },
            { DecimalType.OD, "#,##0.00" },
            { DecimalType.QTY, "#,##0.####" },
            { DecimalType.Round0, "#,##0" },
            { DecimalType.SpecialDigits, "#,##0.##" },
            { DecimalType.Ton, "#,##0.###" },
            { DecimalType.Usage, "#,##0.####" },
            { DecimalType.Zero, "#,##0" },
            { DecimalType.CashValue, "#,##0" },
            { DecimalType.IN, "#,##0.##" },
            { DecimalType.U, "#,##0.00" },
            { DecimalType.Number6, "#,##0.######" },
            { DecimalType.C0, "#,##0" },
            { DecimalType.Double, "#,##0.00" },
            { DecimalType.Coordinate, "#,##0.######" },
            { DecimalType.Limit_2, "#,##0.##" },
            { DecimalType.UnitCost, "#,##0.####" },
            // No format: the number as it is.
            { DecimalType.None, "" },
            { DecimalType.Multiplier, "#,##0.####" },
            { DecimalType.Number, "#,##0.##" },
            { DecimalType.Dollar, "#,##0.00" },
            // While an amount is typed: no thousand separators.
            { DecimalType.Edit, "0.##" },
            { DecimalType.Decimal4, "#,##0.####" },
            { DecimalType.ThreeDigits, "#,##0.000" },
            { DecimalType.Decimal2, "#,##0.00" },
            { DecimalType.Separator, "#,##0" },
            { DecimalType.Real, "#,##0.##########" },
            { DecimalType.Reading, "#,##0.####" },
            { DecimalType.Quarter_T05_TotalCustomer, "#,##0" },
            { DecimalType.PowerDecimal, "#,##0.####" },
            { DecimalType.Plan, "#,##0.##" },
            // Five decimal digits at most; a zero shows as a hyphen.
            { DecimalType.DisplayAmount_5UnitNotZero, "#,##0.#####;-#,##0.#####;-" },
            { DecimalType.Digit6, "#,##0.######" },
            { DecimalType.D2, "#,##0.00" },
            { DecimalType.Transaction, "#,##0.####" },
            { DecimalType.Seven, "#,##0.#######" },
            { DecimalType.Whole, "#,##0" },
            { DecimalType.Price, "#,##0.####" },
            { DecimalType.CurrencyInput, "#,##0.##" },
            { DecimalType.CurrencyMinimized, "#,##0.##" },
            { DecimalType.DefaultPrecision, "#,##0.##" },
            { DecimalType.SlabStep, "#,##0.####" },
            { DecimalType.FloatPoint8, "#,##0.########" },
            { DecimalType.Numeric, "#,##0.####" },
            { DecimalType._12345, "#,##0" },
            { DecimalType._0, "0" },
            { DecimalType.Decimal3, "#,##0.000" },
            { DecimalType.KWh, "#,##0.##" },
            { DecimalType.MyRiel, "#,##0" },
            { DecimalType.ReadingDigit, "#,##0.####" },
            { DecimalType.RielQuantity, "#,##0" },
            { DecimalType.NoRestrictOnDecimal, "#,##0.##########" },
            { DecimalType.ThreeDecimal, "#,##0.000" },
            { DecimalType.Meter, "#,##0.####" },
            { DecimalType.FormatC1, "#,##0.0" },
        };

        /// <summary>
        /// "dd", "MM" and "yyyy" are day, month and year with leading zeros, "MMMM" is the
        /// culture's month name, "HH" is the 24-hour clock, and "hh" with "tt" is the 12-hour clock
        /// with AM/PM. For example, 14:07 shows as "02:07 PM" with "hh:mm tt" and as "14:07" with
        /// "HH:mm".
        /// </summary>
        public static readonly Dictionary<DateTimeType, string> DateTime = new Dictionary<DateTimeType, string>
        {
            // "None" is the text an empty date picker shows.
            { DateTimeType.None, " " },
            { DateTimeType.Date, "dd-MM-yyyy" },
            { DateTimeType.ShortDate, "dd-MM-yyyy" },
            { DateTimeType.DateTime, "dd-MM-yyyy hh:mm tt" },
            { DateTimeType.ShortDateTime, "dd-MM-yyyy HH:mm" },
            { DateTimeType.DateOnly, "dd-MM-yyyy" },
            { DateTimeType.ReportDate, "dd-MM-yyyy" },
            { DateTimeType.DateTimeCustom, "dd-MM-yyyy HH:mm:ss" },
            { DateTimeType.FullLongDateTime, "dd-MMMM-yyyy hh:mm:ss tt" },
            { DateTimeType.FullShortDateTime, "dd-MM-yyyy hh:mm:ss tt" },
            { DateTimeType.FullDateWithoutName, "dd MMMM yyyy" },
            { DateTimeType.Default, "dd-MM-yyyy" },
            { DateTimeType.DayMonthYear, "dd-MM-yyyy" },
            { DateTimeType.Display, "dd-MM-yyyy hh:mm tt" },
            { DateTimeType.DisplayDate, "dd-MM-yyyy" },
            { DateTimeType.EnUSShortDateTime, "MM/dd/yyyy hh:mm tt" },
            { DateTimeType.Full, "dd-MM-yyyy hh:mm:ss tt" },
            { DateTimeType.FullDateTimeSecond, "dd-MM-yyyy HH:mm:ss" },
            { DateTimeType.FullDateWithTime, "dd MMMM yyyy hh:mm tt" },
            { DateTimeType.LongDateTime, "dd-MMMM-yyyy hh:mm tt" },
            { DateTimeType.MonthName, "MMMM" },
            { DateTimeType.ShortDateTimeWithSecond, "dd-MM-yy HH:mm:ss" },
            { DateTimeType.V3, "dd-MM-yyyy" },
            { DateTimeType.DisplayCounterSession, "dd-MM-yyyy hh:mm tt" },
            { DateTimeType.TD, "dd-MM-yyyy HH:mm:ss" },
            { DateTimeType.yyyy_MM_dd_hh_mm_ss, "yyyy-MM-dd hh:mm:ss tt" },
            { DateTimeType.LongTimeDayMonthYear, "hh:mm:ss tt dd-MM-yyyy" },
            { DateTimeType.Date_Completed, "dd-MM-yyyy hh:mm tt" },
            { DateTimeType.FullyDate, "dd MMMM yyyy" },
            { DateTimeType.DateShort, "dd-MM-yy" },
            { DateTimeType.Long_Date_Time, "dd-MMMM-yyyy hh:mm tt" },
            { DateTimeType.DATE, "dd-MM-yyyy" },
            { DateTimeType.yyyy_MM_dd, "yyyy-MM-dd" },
            { DateTimeType.DateTime_Fixed, "dd-MM-yyyy HH:mm" },
            { DateTimeType.DateHour, "dd-MM-yyyy hh:mm tt" },
            { DateTimeType.DDMMYYYY, "dd-MM-yyyy" },
            { DateTimeType.DateMonthYear, "dd MMMM yyyy" },
            { DateTimeType.ddMMyy_hhmmss, "dd-MM-yy hh:mm:ss tt" },
            { DateTimeType.MonthYear, "MM-yyyy" },
            { DateTimeType.DateTimeToHour, "dd-MM-yyyy hh:mm tt" },
            { DateTimeType.DDMMYYYYHHmmss, "dd-MM-yyyy HH:mm:ss" },
            { DateTimeType.W3SDateFormat, "yyyy-MM-dd" },
            { DateTimeType.TransferDebtTime, "dd-MM-yyyy hh:mm tt" },
        };

        /// <summary>
        /// The amount format of a currency: thousand separators and its number of decimal digits.
        /// </summary>
        public static string CurrencyFormat(Currency currency)
            => currency == null ? Decimal[DecimalType.Currency] : currency.DecimalDigit > 0 ? "#,##0." + new string('0', currency.DecimalDigit) : "#,##0";

        /// <summary>
        /// A unit price keeps two more decimal digits than the currency's amounts.
        /// </summary>
        public static string UnitPriceFormat(this int currencyId)
        {
            // A null currency list or no match counts as 2 decimal digits.
            var currency = ShareAPI.Instance.Currencies?.FirstOrDefault(x => x.Id == currencyId);
            // The extra digits are "#", so trailing zeros drop: 2 currency digits give
            // "#,##0.####", and 12.5 shows as "12.5". Unlike CurrencyFormat, this never gives
            // fixed zeros.
            return "#,##0." + new string('#', (currency?.DecimalDigit ?? 2) + 2);
        }

        /// <summary>
        /// The consumer's type, as "customer type / connection type".
        /// </summary>
        public static string TypeFormat(Consumer consumer)
            => consumer == null ? string.Empty : string.Join(" / ", new[] { consumer.CustomerType?.ToString(), consumer.ConnectionType?.ToString() }.Where(x => !string.IsNullOrEmpty(x)));

        /// <summary>
        /// The installation's place, as "location code / connection type code".
        /// </summary>
        public static string LocationFormat(Installation installation, string connectionTypeCode)
            => string.Join(" / ", new[] { installation?.LocationCode, connectionTypeCode }.Where(x => !string.IsNullOrEmpty(x)));

        /// <summary>
        /// A date written out in Khmer: day, month name and year.
        /// </summary>
        public static string KhmerFullDate(System.DateTime date)
            => date.ToString("dd MMMM yyyy", KhmerCulture);

        /// <summary>
        /// The Khmer culture (month names etc.); the invariant culture where the system lacks it.
        /// </summary>
        public static CultureInfo Khmer => KhmerCulture;

        /// <summary>
        /// Searches every culture the system knows for the name km-KH and uses it when found;
        /// otherwise the invariant culture is used, whose month names are English.
        /// </summary>
        private static readonly CultureInfo KhmerCulture = CultureInfo.GetCultures(CultureTypes.AllCultures).Any(x => x.Name == "km-KH") ? new CultureInfo("km-KH") : CultureInfo.InvariantCulture;
    }
}
