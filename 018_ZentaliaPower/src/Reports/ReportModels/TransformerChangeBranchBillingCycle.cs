/*
 * Report-side subclass of the domain billing-cycle model with only a parameterless constructor
 * added.
 */
using Zentalia.Component.Helpers;
using Zentalia.Domain.Helpers;

namespace Zentalia.Power.Reports.ReportModels
{
    public class TransformerChangeBranchBillingCycle : Zentalia.Domain.ReportModels.TransformerChangeBranchBillingCycle
    {
        public TransformerChangeBranchBillingCycle() : base() { }
    }
}
