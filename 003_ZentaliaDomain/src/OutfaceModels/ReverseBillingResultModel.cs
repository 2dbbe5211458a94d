/*
 * Result of a reversal: the original billing and a list of new billings.
 */
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class ReverseBillingResultModel
    {
        public Billing OldBilling { get; set; }
        public List<Billing> NewBillings { get; set; }
    }
}
