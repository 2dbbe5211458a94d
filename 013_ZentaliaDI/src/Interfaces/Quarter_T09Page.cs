/*
 * Lists the T09 energy source records of the chosen run. With no feed, the page shows Remove and
 * hides Sync.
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
    /// T09: the energy sources (purchase agreements), entered by hand through Quarter_T09Dialog.
    /// </summary>
    public class Quarter_T09Page : QuarterReportPage<T09EnergySource, T09EnergySourceAPI, T09EnergySourceDto, T09EnergySourceViewDto>
    {
        /// <summary>
        /// T9 is the table whose lock is checked before an edit or a removal, and T09 selects the
        /// report.
        /// </summary>
        protected override QuarterReports Table => QuarterReports.T9;
        protected override QuarterReportViewType ViewType => QuarterReportViewType.T09;

        /// <summary>
        /// Eight columns follow the run title in this order. The source and the sign date take
        /// their headers from resources, and Note fills the remaining width.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(T09EnergySourceViewDto.EnergyPurchaseSource), DIResources.EnergyPurchaseSource),
            (nameof(T09EnergySourceViewDto.SignDate), DIResources.AgreementSignDate),
            (nameof(T09EnergySourceViewDto.CODDate), "COD Date"),
            (nameof(T09EnergySourceViewDto.Term), "Term"),
            (nameof(T09EnergySourceViewDto.Voltage), "Voltage"),
            (nameof(T09EnergySourceViewDto.TotalConnection), "Total Connection"),
            (nameof(T09EnergySourceViewDto.TariffkWh), "Tariff"),
            (nameof(T09EnergySourceViewDto.Note), "Note")
        };

        /// <summary>
        /// Quarter_T09Dialog receives the refetched record and the flag, and its Response is used
        /// to reselect the saved row.
        /// </summary>
        protected override Form CreateDialog(T09EnergySourceViewDto model, GeneralProcess flag) => new Quarter_T09Dialog(model, flag);
    }
}
