/*
 * One credit group for display: its id, its name and its detail rows, with Details starting as an
 * empty list.
 */
using System.Collections.Generic;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Billing.Logics
{
    public class CreditGroup
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<CreditControlDetailModel> Details { get; set; } = new List<CreditControlDetailModel>();

    }
}
