/*
 * Numbering sequence whose Format turns a number into text. GetFormatedValue uses
 * GetSQLSeqeunceName to find an {X-SQL-name:dN} token and rewrites it as a {0:dN} placeholder. It
 * then fills in the date tokens and formats the value with string.Format.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;
using System.Text.RegularExpressions;

namespace Zentalia.Domain.Models
{
    public class Sequence : ActiveBaseModel
    {
        /// <summary>
        /// Format with its X-SQL token already rewritten. It is built on the first call to
        /// GetFormatedValue and reused on later calls, so it keeps Format as it was at that first
        /// call.
        /// </summary>
        private string _cleanedFormat ="";

        [AuditData(null, 2)]
        public string Name { get; set; } = "";

        [AuditData(null, 1)]
        public SequenceType Type { get; set; }
        
        [AuditData(null, 3)]
        public int Value { get; set; }

        [AuditData(null, 5)]
        public string Format { get; set; } = "";

        public DateTime Dated { get; set; } = DateTime.Now;

        [AuditData(null, 4)]
        public SequenceResetMode Reset { get; set; }

        [AuditData(null, 6)]
        public string Note { get; set; } = "";

        public string GetSQLSeqeunceName()
        {
            // The name is 0 to 50 letters or digits and the width is 1 or 2 digits; a Format
            // without such a token throws.
            Regex sqlNameRegEx = new Regex("{X-SQL-(?<s>[a-zA-Z0-9]{0,50}):d(?<d>[0-9]{1,2})}");
            var match = sqlNameRegEx.Match(Format);
            if(!match.Success )
            {
                throw new Exception($"Wrong sequence format '{Format}'");
            }
            return match.Groups["s"].Value;
        }

        public string GetFormatedValue(long value)
        {
            if(string.IsNullOrEmpty(_cleanedFormat))
            {
                if (Format.Contains("{X-SQL-"))
                {
                    var seq = GetSQLSeqeunceName();
                    _cleanedFormat = Format.Replace("X-SQL-"+ seq, "0");
                }
                else
                {
                    _cleanedFormat = Format;
                }
            }
            // For "NO-{YY}{MM}-{X-SQL-INV:d5}" and value 42, the result is "NO-", then the current
            // two-digit year and month, then "-00042". The date parts come from the clock at call
            // time, not from Dated.
            var formater = _cleanedFormat
                .Replace("{YYYY}", DateTime.Now.ToString("yyyy"))
                .Replace("{YY}", DateTime.Now.ToString("yy"))
                .Replace("{MM}", DateTime.Now.ToString("MM"))
                .Replace("{DD}", DateTime.Now.ToString("dd"));
            return string.Format(formater, value);
        }

        public override string ToString()
        {
            return Name +" " +Format;
        }
    }
}
