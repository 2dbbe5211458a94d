/*
 * Subclasses the domain MeterAgeReoprtModel and adds nothing, so it behaves exactly as its base.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Domain.Enums;

namespace Zentalia.Report.Models.Customer
{
    public class MeterAgeReoprtModel : Domain.ReportModels.MeterAgeReoprtModel
    {
    }
}
