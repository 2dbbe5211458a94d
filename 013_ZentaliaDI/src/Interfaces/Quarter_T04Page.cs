/*
 * Lists the T04 transformer records of the chosen run. Because the page has a feed, it listens for
 * sync progress and shows Sync while hiding Remove.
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
    /// T04: the distribution transformers, synced from the billing system and completed through Quarter_T04Dialog.
    /// </summary>
    public class Quarter_T04Page : QuarterReportPage<T04Transformer, T04TransformerAPI, T04TransformerUpdateDto, T04TransformerViewDto>
    {
        /// <summary>
        /// T4 is checked against the run's lock before any edit and is carried in the sync filter
        /// as QuarterReport.
        /// </summary>
        protected override QuarterReports Table => QuarterReports.T4;
        protected override QuarterReportViewType ViewType => QuarterReportViewType.T04;

        /// <summary>
        /// The Transformer feed makes the sync dialog call RequestSyncTransformer.
        /// </summary>
        protected override ExternalDataResource? SyncResource => ExternalDataResource.Transformer;

        /// <summary>
        /// Nine columns follow the run title in this order, and Note fills the remaining width. A
        /// name that is not a view property would show as an empty column.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(T04TransformerViewDto.Code), "Code"),
            (nameof(T04TransformerViewDto.Phase), "Phase"),
            (nameof(T04TransformerViewDto.Capacity), "Capacity"),
            (nameof(T04TransformerViewDto.LowVoltage), "Low Voltage"),
            (nameof(T04TransformerViewDto.HighVoltage), "High Voltage"),
            (nameof(T04TransformerViewDto.Owner), "Owner"),
            (nameof(T04TransformerViewDto.StartUseDate), "Start Use Date"),
            (nameof(T04TransformerViewDto.EndUseDate), "End Use Date"),
            (nameof(T04TransformerViewDto.Note), "Note")
        };

        /// <summary>
        /// Quarter_T04Dialog receives the refetched record and the flag, and its Response is used
        /// to reselect the row after a save.
        /// </summary>
        protected override Form CreateDialog(T04TransformerViewDto model, GeneralProcess flag) => new Quarter_T04Dialog(model, flag);
    }
}
