/*
 * Lists the T05 customer records of the chosen run. The page syncs from a feed, so Sync is shown
 * and Remove is hidden.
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
    /// T05: the customers by customer type, synced from the billing system and completed through Quarter_T05Dialog.
    /// </summary>
    public class Quarter_T05Page : QuarterReportPage<T05Customer, T05CustomerAPI, T05CustomerDto, T05CustomerViewDto>
    {
        /// <summary>
        /// T5 is what the lock check, finalize and sync filter carry.
        /// </summary>
        protected override QuarterReports Table => QuarterReports.T5;
        protected override QuarterReportViewType ViewType => QuarterReportViewType.T05;

        /// <summary>
        /// The CustomerDetail feed makes the sync dialog call RequestSyncCustomerDetail.
        /// </summary>
        protected override ExternalDataResource? SyncResource => ExternalDataResource.CustomerDetail;

        /// <summary>
        /// CustomerTypeId is shown as the stored value, because Search copies each property
        /// straight into the table.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(T05CustomerViewDto.CustomerTypeId), "Customer Type"),
            (nameof(T05CustomerViewDto.TotalCustomer), "Total Customer"),
            (nameof(T05CustomerViewDto.SuppliedPeriod), "Supplied Period"),
            (nameof(T05CustomerViewDto.Note), "Note")
        };

        /// <summary>
        /// Edit and view open Quarter_T05Dialog with the matching flag.
        /// </summary>
        protected override Form CreateDialog(T05CustomerViewDto model, GeneralProcess flag) => new Quarter_T05Dialog(model, flag);
    }
}
