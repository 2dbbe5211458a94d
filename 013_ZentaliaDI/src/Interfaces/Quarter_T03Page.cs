/*
 * Lists the T03 distribution facility records of the chosen run. The page has no feed, so Remove
 * stays visible and Sync is hidden.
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
    /// T03: the distribution facilities and their lines, entered by hand through Quarter_T03Dialog.
    /// </summary>
    public class Quarter_T03Page : QuarterReportPage<T03DistributionFacility, T03DistributionFacilityAPI, T03DistributionFacilityDto, T03DistributionFacilityViewDto>
    {
        /// <summary>
        /// T3 is the table passed to the lock check and to finalize, and T03 selects the report
        /// opened by Ctrl+R.
        /// </summary>
        protected override QuarterReports Table => QuarterReports.T3;
        protected override QuarterReportViewType ViewType => QuarterReportViewType.T03;

        /// <summary>
        /// Seven columns follow the run title in this order, and Search reads each one from the
        /// view by property name. The last entry, Note, fills the remaining grid width.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(T03DistributionFacilityViewDto.Phase), "Phase"),
            (nameof(T03DistributionFacilityViewDto.LowVoltage), "Low Voltage"),
            (nameof(T03DistributionFacilityViewDto.HighVoltage), "High Voltage"),
            (nameof(T03DistributionFacilityViewDto.LineLength), "Line Length"),
            (nameof(T03DistributionFacilityViewDto.StartDate), "Start Date"),
            (nameof(T03DistributionFacilityViewDto.EndDate), "End Date"),
            (nameof(T03DistributionFacilityViewDto.Note), "Note")
        };

        /// <summary>
        /// Every command that opens a record uses Quarter_T03Dialog, and the flag sets its mode.
        /// </summary>
        protected override Form CreateDialog(T03DistributionFacilityViewDto model, GeneralProcess flag) => new Quarter_T03Dialog(model, flag);
    }
}
