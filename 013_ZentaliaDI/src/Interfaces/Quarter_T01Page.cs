/*
 * Lists the T01 generator facility records of the chosen run. With no feed, the page hides Sync
 * and shows Remove.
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
    /// T01: the generator facilities of a report run, entered by hand through Quarter_T01Dialog.
    /// </summary>
    public class Quarter_T01Page : QuarterReportPage<T01GeneratorFacility, T01GeneratorFacilityAPI, T01GeneratorFacilityUpdateDto, T01GeneratorFacilityViewDto>
    {
        /// <summary>
        /// Table is what lock checks, finalize and sync carry; ViewType chooses the report that
        /// opens.
        /// </summary>
        protected override QuarterReports Table => QuarterReports.T1;
        protected override QuarterReportViewType ViewType => QuarterReportViewType.T01;

        /// <summary>
        /// Fields use nameof, so renaming a view property breaks the build instead of leaving a
        /// column empty. The grid shows these after the run title, in this order.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(T01GeneratorFacilityViewDto.StartUseDate), "Start Use Date"),
            (nameof(T01GeneratorFacilityViewDto.EndUseDate), "End Use Date"),
            (nameof(T01GeneratorFacilityViewDto.MeterInstalledDate), DIResources.MeterInstalledDate),
            (nameof(T01GeneratorFacilityViewDto.Note), "Note")
        };

        /// <summary>
        /// Add, edit, remove and view all open Quarter_T01Dialog with the matching flag.
        /// </summary>
        protected override Form CreateDialog(T01GeneratorFacilityViewDto model, GeneralProcess flag) => new Quarter_T01Dialog(model, flag);
    }
}
