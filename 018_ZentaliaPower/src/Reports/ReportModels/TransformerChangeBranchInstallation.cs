/*
 * Report-side subclass of the domain installation model with only a parameterless constructor
 * added.
 */
using Zentalia.Component.Helpers;
using Zentalia.Domain.Helpers;

namespace Zentalia.Power.Reports.ReportModels
{
    public class TransformerChangeBranchInstallation : Zentalia.Domain.ReportModels.TransformerChangeBranchInstallation
    {
        public TransformerChangeBranchInstallation() : base() { }
    }
}
