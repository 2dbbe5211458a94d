/*
 * Filter by branch id and a DateRange, which starts null.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class BillingSearchModel
    {
        public int BranchId { get; set; }
        public DateRange DateRange { get; set; }
    }
}
