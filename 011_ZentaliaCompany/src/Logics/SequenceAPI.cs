/*
 * Turns a sequence format template into the text of the next number and keeps a table of the
 * tokens a template may use. StringFormat first swaps the date tokens for today's values, then
 * lets string.Format fill the numeric item with currentValue plus one.
 */
using System;
using System.Collections.Generic;
using Zentalia.Base.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Models;

namespace Zentalia.Company.Logics
{
    public class SequenceAPI : BaseAPILogic<Sequence, SequenceAPI>
    {
        /// <summary>
        /// Date tokens are replaced before string.Format runs; the number shown is the next one.
        /// </summary>
        public static string StringFormat(string format, int currentValue)
        {
            format = format
            .Replace("{YYYY}", DateTime.Now.ToString("yyyy"))
            .Replace("{YY}", DateTime.Now.ToString("yy"))
            .Replace("{MM}", DateTime.Now.ToString("MM"))
            .Replace("{DD}", DateTime.Now.ToString("dd"));

            // Any braced text left after the date swaps must be a valid format item, or
            // string.Format throws FormatException. With "{0:d6}" and currentValue 41 the result
            // is "000042".
            return string.Format(format, (currentValue + 1));
        }

        public const string SOLRAZO_CONSUMER_FORMAT = @"{X-SOLRAZO-CONSUMER}";
        public const string SQL_RECEIPT_NUMBER = @"RPT/{X-SQL-SeqReceipt:d6}";

        /// <summary>
        /// This table is built once, when the type is first used, so its date examples stay fixed
        /// at that moment and its number example is always 000001.
        /// </summary>
        public static Dictionary<string, string> ParameterAndDscriptionList = new Dictionary<string, string>()
        {
            { "{0:d6}", $"{Resources.Result}: {string.Format("{0:d6}", 1)}, {Resources.Number}" },
            { "{YYYY}", $"{Resources.Result}: {DateTime.Now:yyyy}, {Resources.Year}" },
            { "{YY}", $"{Resources.Result}: {DateTime.Now:yy}, {Resources.Year}" },
            { "{MM}", $"{Resources.Result}: {DateTime.Now:MM}, {Resources.Month}" },
            { "{DD}", $"{Resources.Result}: {DateTime.Now:dd}, {Resources.Day}" },
            { SOLRAZO_CONSUMER_FORMAT, Resources.SequenceType_ConsumerNo },
            { SQL_RECEIPT_NUMBER, Resources.SequenceType_ReceiptNo },
        };
    }
}
