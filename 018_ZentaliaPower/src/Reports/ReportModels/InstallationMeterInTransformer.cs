/*
 * Report-side subclass of the domain model, adding nothing to it.
 */
namespace Zentalia.Power.Reports.ReportModels
{
    public class InstallationMeterInTransformer : Zentalia.Domain.ReportModels.InstallationMeterInTransformer
    {
        public InstallationMeterInTransformer() : base()
        {
        }
    }
}
