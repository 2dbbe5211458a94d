/*
 * Holds one credit-control group as used by the view dialog: its billing cycle, installation count
 * and due totals. It also carries the detail rows shown beneath it, and Details starts as an empty
 * list.
 */
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System.Collections.Generic;

namespace Zentalia.Billing.Logics
{
    public class CreditGroup : TNamingModel<int>
    {

        #region "Properties"
        public int BillingCycleId { get; set; }
        public string? BillingCycleName { get; set; }

        public int TotalInstallation { get; set; }

        public decimal TotalDue { get; set; }

        public decimal TotalLastDue { get; set; }

        public decimal DueAmount { get; set; }

        public List<CreditControlDetailModel>? Details { get; set; } = new();
        #endregion
    }
}
