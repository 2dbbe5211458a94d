/*
 * Selects billings to push again by an optional hanged-sync filter, branch ids or billing ids;
 * both lists start empty, not null.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class RePushBilling
    {
        public BGSyncHangedBillingFilter? Filter { get; set; }
        public List<int> BranchIds { get; set; } = new List<int>();
        public List<int> BillingIds { get; set; } = new List<int>();
    }
}
