/*
 * Core system types: Currency rounds amounts to a step size and trims them to a digit count,
 * Sequence builds numbered codes from a format pattern that may name a database sequence, and
 * Address composes display text, a GPS line and a map link from its parts. Sequence caches its
 * rewritten format in a private field and rebuilds it only when Format changes, so the pattern is
 * parsed once per distinct format.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace MelneDor.Domain.Models
{
    public class Currency: ActiveBaseModel
    {
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        public string Symbol { get; set; } = "";
        public string Format { get; set; } = "";
        public string MappingCode { get; set; } = "";
        public decimal Rounding { get; set; }
        public int DecimalDigit { get; set; }
        public string Note { get; set; } = "";

        /// <summary>
        /// Truncates toward zero to a multiple of Rounding, because Round works on the absolute
        /// value.
        /// </summary>
        public decimal RoundDown(decimal amount)
        {
            return Round(amount, RoundingModes.RoundDown);
        }

        /// <summary>
        /// Rounds by scaling: divide by Rounding, round to a whole number, multiply back. Rounding
        /// must be non-zero for the three rounding modes, since decimal division by zero throws.
        /// With Rounding 0.05 and amount -1.23: 1.23/0.05 is 24.6, nearest gives 25 and -1.25, down
        /// gives 24 and -1.20, up gives 25 and -1.25.
        /// </summary>
        public decimal Round(decimal amount, RoundingModes mode = RoundingModes.RoundNearest)
        {
            // The sign is split off and reapplied, so RoundDown and RoundUp move the magnitude
            // toward and away from zero for negative amounts too.
            decimal sign = amount < decimal.Zero ? decimal.MinusOne : decimal.One;
            amount = Math.Abs(amount);

            switch (mode)
            {
                case RoundingModes.None:
                    return amount * sign;
                case RoundingModes.RoundDown:
                    return Math.Floor(amount / Rounding) * Rounding * sign;
                case RoundingModes.RoundNearest:
                    return Math.Round(amount / Rounding, MidpointRounding.AwayFromZero) * Rounding * sign;
                case RoundingModes.RoundUp:
                    return Math.Ceiling(amount / Rounding) * Rounding * sign;
                default:
                    return amount * sign;
            }
        }
        public override string ToString()
        {
            return Code;
        }

        /// <summary>
        /// Rounds to DecimalDigit places with midpoints away from zero; with 2 digits, 1.005
        /// becomes 1.01 and -1.005 becomes -1.01.
        /// </summary>
        public decimal TrimDecimal(decimal amount)
        {
            return Math.Round(amount, DecimalDigit, MidpointRounding.AwayFromZero);
        }
    }

    [AuditGroupData("System")]
    public class Sequence: CopyAbleSetupBaseActiveModel
    {
        /// <summary>
        /// The second AuditData argument orders the audited properties: Name 2, Value 3, Reset 4,
        /// Format 5, and so on.
        /// </summary>
        [AuditData(null, 4)]
        public SequenceResetMode Reset { get; set; }
        [AuditData(null, 2)]
        public string Name { get; set; } = string.Empty;
        [AuditData(null, 5)]
        public string Format { get; set; } = string.Empty;
        /// <summary>
        /// Set at construction; GetFormatedValue takes its date parts from the clock at call time,
        /// not from this field.
        /// </summary>
        public DateTime Dated { get; set; } = DateTime.Now;
        [AuditData(null, 6)]
        public int MinValue { get; set; } = -1;
        [AuditData(null, 7)]
        public int MaxValue { get; set; } = -1;
        [AuditData(null, 3)]
        public long Value { get; set; }

        [AuditData(null, 8)]
        public string Note { get; set; } = string.Empty;
        public string SQLSequenceName { get; set; } = string.Empty;
        /// <summary>
        /// Cached Format with its SQL token rewritten, compared against Format on each call to
        /// detect changes.
        /// </summary>
        string _originalFormat = "";

        /// <summary>
        /// Pulls the database sequence name from a token of the form {X-SQL-name:dN}, where name is
        /// up to 50 letters or digits and N is one or two digits. For Format "INV-{X-SQL-Inv:d6}"
        /// it returns "Inv"; without a match it throws.
        /// </summary>
        public string GetSQLSeqeunceName()
        {
            string pattern = @"{X-SQL-(?<s>[a-zA-Z0-9]{0,50}):d(?<d>[0-9]{1,2})}";
            var match = new Regex(pattern).Match(Format);
            if (!match.Success) throw new Exception($"Wrong sequence format '{Format}'");
            string seqName = match.Groups["s"].Value;

            return seqName;
        }

        /// <summary>
        /// Builds the code in three steps: rewrite the SQL token into a plain {0:dN} placeholder,
        /// swap date, branch and company tokens for their values, then let string.Format insert the
        /// number. Example: "INV-{X-SQL-Inv:d6}" becomes "INV-{0:d6}", and value 42 gives
        /// "INV-000042". Any other braces left in the text are read by string.Format as
        /// placeholders or escapes.
        /// </summary>
        public string GetFormatedValue(long value, string branchCode = "", string comapnyCode = "")
        {
            // An empty cache also triggers a rebuild, so the first call always parses the format.
            if (string.IsNullOrEmpty(_originalFormat) || _originalFormat != Format)
            {
                if (Format.Contains(@"{X-SQL-"))
                {
                    var seqName = GetSQLSeqeunceName();
                    _originalFormat = Format.Replace($"X-SQL-{seqName}", "0");
                }
                else
                {
                    _originalFormat = Format;
                }
            }
            // YYYY is replaced before YY, so if the shorter token appears inside the longer one, a
            // four-digit year token is not split.
            string format = _originalFormat
                                .Replace(SequenceConsts.YYYY, DateTime.Now.ToString("yyyy"))
                                .Replace(SequenceConsts.YY, DateTime.Now.ToString("yy"))
                                .Replace(SequenceConsts.MM, DateTime.Now.ToString("MM"))
                                .Replace(SequenceConsts.DD, DateTime.Now.ToString("dd"))
                                .Replace(SequenceConsts.BranchCodeSection, branchCode)
                                .Replace(SequenceConsts.CompanyCodeSection, comapnyCode);

            return string.Format(format, value);
        }

        public override string ToString()
        {
            // Shows the name with its format, labeled with the localized Resources.Format text.
            return $"{Name} ({Resources.Format}: {Format})";
        }
    }

    public class Address : LongBaseModel
    {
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
        public string Url { get; set; } = "";
        public string Province { get; set; } = "";
        public string District { get; set; } = "";
        public string Commune { get; set; } = "";
        public string Village { get; set; } = "";
        public string PlotOfLand { get; set; } = "";
        public decimal Latitute { get; set; }
        public decimal Longtitute { get; set; }

        /// <summary>
        /// Builds the address as labeled detail parts followed by the locality line. Each present
        /// part, from plot of land to postal code, is written as its resource label, its value and
        /// a trailing space; if any exist, one more space separates them from the locality.
        /// Example: Street "5", Village "V", other parts empty gives the Street label + "5 " + " "
        /// + "V".
        /// </summary>
        public string GetLongText()
        {
            // Empty parts still add their separating spaces; the Trim below removes only leading
            // and trailing ones.
            var cleanAddress = string.Join(" ", Village, Commune, District, Province);

            // Strips double quotes and a fixed word from the locality text before trimming.
            cleanAddress = cleanAddress.Replace("\"", "").Replace("កម្ពុជា", "").Trim();
            var addresses = new List<string>();

            if (!string.IsNullOrEmpty(PlotOfLand))
                addresses.Add($"{Resources.PlotOfLand}{PlotOfLand} ");
            if (!string.IsNullOrEmpty(Room))
                addresses.Add($"{Resources.Room}{Room} ");
            if (!string.IsNullOrEmpty(Floor))
                addresses.Add($"{Resources.Floor}{Floor} ");
            if (!string.IsNullOrEmpty(Building))
                addresses.Add($"{Resources.Building}{Building} ");
            if (!string.IsNullOrEmpty(Street))
                addresses.Add($"{Resources.Street}{Street} ");
            if (!string.IsNullOrEmpty(Group))
                addresses.Add($"{Resources.Group}{Group} ");
            if (!string.IsNullOrEmpty(Postal))
                addresses.Add($"{Resources.PostCode}{Postal} ");
            if (addresses.Any()) { addresses.Add(" "); }

            addresses.Add(cleanAddress);
            return string.Join("", addresses.ToArray());
        }

        /// <summary>
        /// Renders latitude and longitude with their localized labels, using current-culture number
        /// formatting.
        /// </summary>
        public string GetGPSLocationText()
        {
            return string.Format("{0} {1},{2} {3}", Resources.Latitude, Latitute, Resources.Longtitude, Longtitute);
        }

        public string GetUrl()
        {
            // Treats a zero in either coordinate as unset, so no link is built.
            if (Longtitute == decimal.Zero || Latitute == decimal.Zero)
            {
                return string.Empty;
            }
            // Appends the two coordinates as the query of a map search address.
            return "https://www.google.com/maps/search/?api=1&query=" + Latitute + "," + Longtitute;
        }
    }
}
