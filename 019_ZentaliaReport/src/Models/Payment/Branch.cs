/*
 * Adds no members. The base is named in full because an unqualified Branch here means this class
 * itself.
 */
namespace Zentalia.Report.Models.Payment {
    using Zentalia.Domain.Models;
    using Zentalia.Domain.Enums;
    using Zentalia.Domain.Helpers;
    using Zentalia.Domain.ReportModels;
    using Zentalia.Report.Models;

    public class Branch : Zentalia.Domain.Models.Branch {

    }
}
