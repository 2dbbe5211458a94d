/*
 * Lists the T08 energy sold to licensees rows of the chosen run. Because the page syncs from a
 * feed, it shows Sync and hides Remove.
 */
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// T08: the energy sold to licensees by month, synced from the billing system; Quarter_T08Dialog notes a row.
    /// </summary>
    public class Quarter_T08Page : QuarterReportPage<T08EnergySoldLicensee, T08EnergySold2LicenseeAPI, T08EnergySoldLicenseeDto, T08EnergySoldLicenseeViewDto>
    {
        /// <summary>
        /// T8 is carried to the lock check, to finalize and in the sync filter.
        /// </summary>
        protected override QuarterReports Table => QuarterReports.T8;
        protected override QuarterReportViewType ViewType => QuarterReportViewType.T08;

        /// <summary>
        /// The EnergySold2Licensee feed makes the sync dialog call RequestSyncEnergySold2Licensee.
        /// </summary>
        protected override ExternalDataResource? SyncResource => ExternalDataResource.EnergySold2Licensee;

        /// <summary>
        /// Six columns follow the run title, and only the licensee name takes its header from
        /// resources. Note fills the remaining width.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(T08EnergySoldLicenseeViewDto.LicenseeCode), "Licensee Code"),
            (nameof(T08EnergySoldLicenseeViewDto.LicenseeName), DIResources.Licensee),
            (nameof(T08EnergySoldLicenseeViewDto.Month), "Month"),
            (nameof(T08EnergySoldLicenseeViewDto.TariffkWh), "Tariff"),
            (nameof(T08EnergySoldLicenseeViewDto.EnergySold), "Energy Sold"),
            (nameof(T08EnergySoldLicenseeViewDto.Note), "Note")
        };

        /// <summary>
        /// Quarter_T08Dialog opens for edit and view, and a save that closes with OK reloads the
        /// grid.
        /// </summary>
        protected override Form CreateDialog(T08EnergySoldLicenseeViewDto model, GeneralProcess flag) => new Quarter_T08Dialog(model, flag);
    }
}
