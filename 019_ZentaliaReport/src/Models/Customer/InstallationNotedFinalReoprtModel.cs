/*
 * Subclasses the domain InstallationNotedFinalReoprtModel and adds nothing, so it behaves exactly
 * as its base.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Report.Models.Customer
{
    public class InstallationNotedFinalReoprtModel : Domain.ReportModels.InstallationNotedFinalReoprtModel
    {
    }
}
