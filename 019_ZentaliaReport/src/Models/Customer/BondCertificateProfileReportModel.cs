/*
 * Subclasses the domain BondCertificateProfileReportModel with no members, giving it a name in the
 * Customer models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Models.Customer
{
    public class BondCertificateProfileReportModel : Domain.ReportModels.BondCertificateProfileReportModel
    {
    }
}
