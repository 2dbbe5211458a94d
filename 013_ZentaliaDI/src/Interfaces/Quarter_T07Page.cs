/*
 * Lists the T07 energy sold to customers rows of the chosen run. The page syncs from a feed, so
 * Remove is hidden and a changed row is only edited through the dialog.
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
    /// T07: the energy sold to customers by month, synced from the billing system; Quarter_T07Dialog notes a row.
    /// </summary>
    public class Quarter_T07Page : QuarterReportPage<T07EnergySold, T07EnergySold2CustomerAPI, T07EnergySoldDto, T07EnergySoldViewDto>
    {
        /// <summary>
        /// T7 is the table checked against the run's lock and sent as QuarterReport in the sync
        /// filter.
        /// </summary>
        protected override QuarterReports Table => QuarterReports.T7;
        protected override QuarterReportViewType ViewType => QuarterReportViewType.T07;

        /// <summary>
        /// The EnergySold2Customer feed makes the sync dialog call RequestSyncEnergySold2Customer.
        /// </summary>
        protected override ExternalDataResource? SyncResource => ExternalDataResource.EnergySold2Customer;

        /// <summary>
        /// Seven columns follow the run title in this order, and Note takes the remaining width.
        /// Each value is copied from the view as is.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(T07EnergySoldViewDto.CustomerConnectionType), DIResources.CustomerConnectionType),
            (nameof(T07EnergySoldViewDto.CustomerType), "Customer Type"),
            (nameof(T07EnergySoldViewDto.Month), "Month"),
            (nameof(T07EnergySoldViewDto.TotalCustomer), "Total Customer"),
            (nameof(T07EnergySoldViewDto.TariffkWh), "Tariff"),
            (nameof(T07EnergySoldViewDto.EnergySold), "Energy Sold"),
            (nameof(T07EnergySoldViewDto.Note), "Note")
        };

        /// <summary>
        /// Quarter_T07Dialog gets the record that was refetched by Id together with the flag.
        /// </summary>
        protected override Form CreateDialog(T07EnergySoldViewDto model, GeneralProcess flag) => new Quarter_T07Dialog(model, flag);
    }
}
