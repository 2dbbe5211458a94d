/*
 * Extends CreditControlDetail with display and network fields: transformer, feeder, box code,
 * status, bond and customer. A static helper sorts a list of these models by transformer, then
 * feeder, then box code, depending on the chosen ordering. CreditControlPrepareRequest calls that
 * helper before grouping, so its groups come out in this sorted order.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Domain.OutfaceModels
{
    public class CreditControlDetailModel: CreditControlDetail
    {
        public CreditControlDetailModel() { }

        public CreditControlDetailModel(CreditControlDetail creditControlDetail)
        {
            Copier.CopyTo(creditControlDetail, this);
        }

        public string Consumer { get; set; }
        public string Currency { get; set; }
        public string Installation { get; set; }
        public string InstallationType { get; set; }
        public string Transformer { get; set; }
        public string Feeder { get; set; }
        public InstallationStatus Status { get; set; }
        public string CustomerType { get; set; }
        public string BoxCode { get; set; }
        public decimal Bond { get; set; }
        public int CustomerId { get; set; }

        /// <summary>
        /// Sort keys come from PadAlphaNumericString on each field, and OrderBy and ThenBy are
        /// stable, so rows with equal keys keep their input order. The three handled values return
        /// a new list. Any other ordering returns the same list instance unsorted.
        /// </summary>
        public static List<T> Ordering<T>(List<T> details, CreditControlDetailOrdering order)
            where T : CreditControlDetailModel
        {
            if (order == CreditControlDetailOrdering.Transformer)
            {
                return details.OrderBy(x => x.Transformer.PadAlphaNumericString()).ToList();
            }
            else if (order == CreditControlDetailOrdering.TransformerFeeder)
            {
                return details.OrderBy(x => x.Transformer.PadAlphaNumericString()).ThenBy(x => x.Feeder.PadAlphaNumericString()).ToList();
            }
            else if (order == CreditControlDetailOrdering.TransformerFeederBox)
            {
                return details.OrderBy(x => x.Transformer.PadAlphaNumericString()).ThenBy(x => x.Feeder.PadAlphaNumericString()).ThenBy(x => x.BoxCode.PadAlphaNumericString()).ToList();
            }
            return details;
        }
    }
}
