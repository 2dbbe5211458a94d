/*
 * Builds sequence-number formats, documents them and queries the next number. StringFormat
 * replaces date tokens with parts of the current local date, then fills the {0} counter slot with
 * currentValue + 1. The formats array lists sample patterns, and ParameterAndDscriptionList pairs
 * each token with a description that shows an example result. NextNoWithoutIncrease sends its
 * parameter as query-string values.
 */
using RestSharp;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Properties;
using System;
using System.Collections.Generic;

namespace MelneDor.Logics
{
    public class SequenceAPI : BaseAPILogic<Sequence, SequenceAPI>
    {
        /// <summary>
        /// Example: format "{YYYY}/{0:d6}" with currentValue 41 gives the current four-digit year,
        /// a slash and 000042. A brace token left after the four replacements, such as the two
        /// constants below, reaches string.Format and makes it throw FormatException.
        /// </summary>
        public static string StringFormat(string format, int currentValue)
        {
            format = format
            .Replace("{YYYY}", DateTime.Now.ToString("yyyy"))
            .Replace("{YY}", DateTime.Now.ToString("yy"))
            .Replace("{MM}", DateTime.Now.ToString("MM"))
            .Replace("{DD}", DateTime.Now.ToString("dd"));

            return string.Format(format, (currentValue + 1));
        }

        public static string[] formats = new string[]
        {
            SequenceConsts.BranchCodeSection      + "/{0:d6}"
            , SequenceConsts.CompanyCodeSection + "/{0:d6}"
            , "{YYYY}/{0:d6}"
            , "{YY}/{0:d6}"
            , "{MM}/{0:d6}"
            , "{DD}/{0:d6}"
        };

        public const string SOLRAZO_CONSUMER_FORMAT = @"{X-SOLRAZO-CONSUMER}";
        public const string SQL_RECEIPT_NUMBER = @"RPT/{X-SQL-SeqReceipt:d6}";

        /// <summary>
        /// This is a static initializer, so the example dates are computed once, when the type is
        /// first used, and keep that day's values for the rest of the process. The {0:d6} entry
        /// shows 1 as 000001.
        /// </summary>
        public static Dictionary<string, string> ParameterAndDscriptionList = new Dictionary<string, string>()
        {
            { SequenceConsts.CompanyCodeSection, Resources.SequenceFormat_Compay ?? "" },
            { SequenceConsts.BranchCodeSection, Resources.SequenceFormat_Branch ?? "" },
            { "{0:d6}", $"{String.Format(Resources.Result_, string.Format("{0:d6}", 1))}, {Resources.SequenceFormat_NormalNumber}"},
            { "{YYYY}", $"{String.Format(Resources.Result_, DateTime.Now.ToString("yyyy"))},\u200B {Resources.SequenceFormat_Year_4_digits}"},
            { "{YY}", $"{String.Format(Resources.Result_, DateTime.Now.ToString("yy"))},\u200B {Resources.SequenceFormat_Year_2_digits}"},
            { "{MM}", $"{String.Format(Resources.Result_, DateTime.Now.ToString("MM"))},\u200B {Resources.SequenceFormat_Month}"},
            { "{DD}", $"{String.Format(Resources.Result_, DateTime.Now.ToString("dd"))}, {Resources.SequenceFormat_Day}"}
        };

        public NextSequenceResult NextNoWithoutIncrease(NextSequenceParam param)
        {
            var request = new RestRequest($"{resource}/NextNoWithoutIncrease", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteCCRequest<NextSequenceResult>(request);
        }
    }
}
