/*
 * Shows one installation's profile report in a Crystal viewer that fills the dialog. On load it
 * fetches the profile for the given installation and consumer, then turns its four lists into the
 * viewer's report source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using Zentalia.Component;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Interfaces
{
    /// <summary>
    /// The profile report of one installation of a consumer (its profile, meters, consumption
    /// history and debts over the last twelve months) in a report viewer, as DialogReportViewer
    /// shows a report.
    /// </summary>
    public class InstallationProfileDialogReport : ExDialog
    {
        private readonly CrystalReportViewer viewer = new CrystalReportViewer { Dock = DockStyle.Fill };

        public InstallationProfileDialogReport(int installationId, int consumerId)
        {
            Text = Domain.Resources.InstallationProfileReport;
            ClientSize = new Size(1024, 640);
            container.Controls.Add(viewer);
            // The data is fetched on Load, not in the constructor. The server call and the report
            // load both run inside RunAsync, and its awaited result becomes ReportSource.
            Load += async (s, e) =>
            {
                var to = DateTime.Today;
                // One window, from twelve months before today up to today, is used for both the
                // consumption history and the debt history.
                var from = to.AddMonths(-12);
                viewer.ReportSource = await this.RunAsync(() =>
                {
                    var profile = CustomerReportAPI.Instance.InstallationProfileReport(new InstallationProfileUsageSearch
                    {
                        InstallationId = installationId,
                        ConsumerId = consumerId,
                        ConsumptionHistoryD1 = from,
                        ConsumptionHistoryD2 = to,
                        DebtHistoryD1 = from,
                        DebtHistoryD2 = to,
                    });
                    // The report is loaded by name with the profile, meter, history and debt
                    // lists, in that order.
                    return ReportHelper.Instance.Load("InstallationProfileReport", new List<IEnumerable> { profile.Profiles, profile.Meters, profile.Histories, profile.Debts });
                });
            };
        }
    }
}
