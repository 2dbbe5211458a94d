/*
 * Turns a list of credit control detail models into request groups. It sorts them with
 * CreditControlDetailModel.Ordering, then splits them by transformer; by transformer and feeder;
 * or by transformer, feeder and box code. Each row becomes a CreditControlCreateRequestDetail.
 * RequestGroupBy picks both the grouping keys and the title format, while Ordering picks the sort
 * independently.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Domain.OutfaceModels
{
    public class CreditControlPrepareRequest
    {
        public string RefNo { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public CreditControlRequestGroupBy RequestGroupBy { get; set; }
        public CreditControlDetailOrdering Ordering { get; set; }
        public List<CreditControlDetailModel> CreditControlDetails { get; set; }

        /// <summary>
        /// Joins the key parts with " -&gt; ". For example, TR1, F2 and B3 give "TR1", "TR1 -&gt;
        /// F2" or "TR1 -&gt; F2 -&gt; B3" for the three groupings. Any other RequestGroupBy value
        /// gives an empty title.
        /// </summary>
        public string GroupTitile(string cabin, string feeder, string boxCode)
        {
            if (this.RequestGroupBy == CreditControlRequestGroupBy.Transformer)
            {
                return cabin;
            }
            else if (this.RequestGroupBy == CreditControlRequestGroupBy.TransformerFeeder)
            {
                return $"{cabin} -> {feeder}";
            }
            else if (this.RequestGroupBy == CreditControlRequestGroupBy.TransformerFeederBox)
            {
                return $"{cabin} -> {feeder} -> {boxCode}";
            }
            return string.Empty;
        }

        /// <summary>
        ///#ordering must by before
        /// </summary>
        public List<CreditControlCreateRequestGroup> CreateRequestGroups()
        {
            // A null or empty detail list returns null, not an empty list.
            if (this.CreditControlDetails?.Any() != true) return null;
            var groups = new List<CreditControlCreateRequestGroup>();
            // Replaces the property with the sorted result, so callers see the reordered details
            // afterwards.
            this.CreditControlDetails = CreditControlDetailModel.Ordering(this.CreditControlDetails, this.Ordering);
            // The Select lambdas read this counter, and ToList runs them in sequence, so groups
            // get Order 0, 1, 2 in emit order.
            var i = 0;
            if (this.RequestGroupBy == CreditControlRequestGroupBy.Transformer)
            {
                // GroupBy keeps keys in first-appearance order and rows in input order. With no
                // sort, transformers A, B, A give group A (Order 0, two rows), then group B (Order
                // 1, one row).
                groups = this.CreditControlDetails.GroupBy(x => x.Transformer)
                .Select(x => new CreditControlCreateRequestGroup
                {
                    GroupTitle = GroupTitile(x.Key, string.Empty, string.Empty),
                    Order = i++,
                    Details = x.Select(d => new CreditControlCreateRequestDetail(d)).ToList()
                }).ToList();
            }
            else if (this.RequestGroupBy == CreditControlRequestGroupBy.TransformerFeeder)
            {
                // Anonymous-type keys compare by member values, so rows share a group only when
                // both transformer and feeder match.
                groups = this.CreditControlDetails.GroupBy(x => new { x.Transformer, x.Feeder })
                .Select(x => new CreditControlCreateRequestGroup
                {
                    GroupTitle = GroupTitile(x.Key.Transformer, x.Key.Feeder, string.Empty),
                    Order = i++,
                    Details = x.Select(d => new CreditControlCreateRequestDetail(d)).ToList()
                }).ToList();
            }
            else if (this.RequestGroupBy == CreditControlRequestGroupBy.TransformerFeederBox)
            {
                groups = this.CreditControlDetails.GroupBy(x => new { x.Transformer, x.Feeder, x.BoxCode })
                .Select(x => new CreditControlCreateRequestGroup
                {
                    GroupTitle = GroupTitile(x.Key.Transformer, x.Key.Feeder, x.Key.BoxCode),
                    Order = i++,
                    Details = x.Select(d => new CreditControlCreateRequestDetail(d)).ToList()
                }).ToList();
            }
            else
            {
                // An unrecognised grouping yields one untitled group with Order 0 that holds every
                // detail in sorted order.
                groups.Add(new CreditControlCreateRequestGroup { Details = this.CreditControlDetails.Select(x => new CreditControlCreateRequestDetail(x)).ToList() });
            }
            return groups;
        }

        public override string ToString()
        {
            return $"{RefNo}, Total Detail {this.CreditControlDetails?.Count ?? 0}";
        }

    }
}
