/*
 * Holds only a list of billing cycle ids; the list starts null.
 */
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class BillingCycleSummaryModel
    {
        public List<int> BillingCycleIds { get; set; }
    }
}
