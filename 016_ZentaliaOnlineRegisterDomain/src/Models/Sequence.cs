/*
 * Number sequence entity that holds a Format template. GetFormatedValue turns a number into text
 * by replacing date, branch and company tokens and then calling string.Format. A format may embed
 * an {X-SQL-name:dN} token: GetSQLSeqeunceName extracts the name, and GetFormatedValue rewrites
 * the token to a plain {0:dN} placeholder.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using System;
using System.Text.RegularExpressions;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class Sequence : ActiveBaseModel
    {
        [AuditData(null, 2)]
        public string Name { get; set; } = string.Empty;

        [AuditData(null, 3)]
        public long Value { get; set; }

        [AuditData(null, 5)]
        public string Format { get; set; } = string.Empty;
        
        /// <summary>
        /// Date when the sequence adjusted
        /// </summary>
        public DateTime Dated { get; set; } = DateTime.Now;

        [AuditData(null, 4)]
        public SequenceResetMode Reset { get; set; }
        
        [AuditData(null, 6)]
        public string Note { get; set; } = string.Empty;

        public string SQLSequenceName { get; set; } = string.Empty;
        public string GetSQLSeqeunceName()
        {
            // Group s is up to 50 letters or digits, and group d is a width of one or two digits.
            // For example, "INV-{X-SQL-InvSeq:d6}" yields "InvSeq".
            string regStr = "{X-SQL-(?<s>[a-zA-Z0-9]{0,50}):d(?<d>[0-9]{1,2})}";
            Match mth = new Regex(regStr).Match(Format);
            if(mth.Success is false)
            {
                throw new Exception($"Wrong sequence format '{Format}'");
            }
            return mth.Groups["s"].Value;
        }
        
        private string _cleanedFormat = "";

        public string GetFormatedValue(long value,string branchCode = "", string comapnyCode = "")
        {
            // _cleanedFormat caches the rewritten template and is rebuilt whenever Format has
            // changed since the last call.
            if(string.IsNullOrEmpty(_cleanedFormat) || _cleanedFormat != Format)
            {
                if(Format.Contains("{X-SQL-"))
                {
                    string sqlSeqName = GetSQLSeqeunceName();
                    // Continuing the example, "INV-{X-SQL-InvSeq:d6}" becomes "INV-{0:d6}", so a
                    // value of 42 formats as "INV-000042".
                    _cleanedFormat = Format.Replace("X-SQL-" + sqlSeqName, "0");
                }
                else
                {
                    _cleanedFormat = Format;
                }
            }

            // Date tokens use the current local time. Any braces left after these replacements
            // must form valid composite-format items, or string.Format throws a FormatException.
            var formatted = _cleanedFormat.Replace("{YYYY}", DateTime.Now.ToString("yyyy"))
                                .Replace("{YY}", DateTime.Now.ToString("yy"))
                                .Replace("{MM}", DateTime.Now.ToString("MM"))
                                .Replace("{DD}", DateTime.Now.ToString("dd"))
                                .Replace(SequenceConsts.BranchCodeSection, branchCode)
                                .Replace(SequenceConsts.CompanyCodeSection, comapnyCode);
            return string.Format(formatted, value);
        }
        public override string ToString()
        {
            return Name + $" ({Resources.Format}: {Format})";
        }
    }
}
