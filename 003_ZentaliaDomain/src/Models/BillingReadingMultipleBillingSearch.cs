/*
 * Filter for readings across several billing ids, with an optional reading search option.
 */
using System.Collections.Generic;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class BillingReadingMultipleBillingSearch : BasicSearchModel
    {
        public List<int> BillingIds { get; set; }
        public BillingReadingSearchOption? SearchOption { get; set; }
    }
}
