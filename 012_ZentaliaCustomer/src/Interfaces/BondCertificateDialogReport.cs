/*
 * Shows the bond lines of one installation's consumer in a report viewer, building the report
 * document before the viewer itself exists.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Customer.Logics;
using Zentalia.Report.Helpers;
using Zentalia.Report.Interfaces;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// The bond certificate of the installation's consumer: its bond lines in the BondCertificate
    /// report.
    /// </summary>
    public class BondCertificateDialogReport : DialogReportViewer
    {
        /// <summary>
        /// Load is static because the base constructor's argument has to be ready before this
        /// instance is built.
        /// </summary>
        public BondCertificateDialogReport(int installationId, int consumerId) : base(Load(installationId, consumerId))
        {
            Text = Domain.Resources.BondDetail;
        }

        private static ReportDocument Load(int installationId, int consumerId)
        {
            var bonds = InstallationAPI.Instance.ConsumerBondList(installationId, consumerId);
            var report = ReportHelper.Instance.Load("BondCertificate", bonds);
            // The report's summary title uses the same resource as the window caption.
            report.SummaryInfo.ReportTitle = Domain.Resources.BondDetail;
            return report;
        }
    }
}
