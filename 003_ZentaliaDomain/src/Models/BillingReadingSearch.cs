/*
 * Filter for the readings of one billing, with an optional search option.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class BillingReadingSearch : BasicSearchModel
    {
        public int BillingId { get; set; }
        public BillingReadingSearchOption? SearchOption { get; set; }
    }
}
