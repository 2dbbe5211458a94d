/*
 * Sets up the T10 quarterly table page for the generic QuarterReportPage base by supplying four
 * things: which report it is, the grid columns, and the factory for its dialog. Everything else
 * comes from the base.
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
    /// T10: the energy purchased by month with its meter readings, entered by hand through Quarter_T10Dialog.
    /// </summary>
    public class Quarter_T10Page : QuarterReportPage<T10EnergyPurchase, T10EnergyPurchaseAPI, T10EnergyPurchaseDto, T10EnergyPurchaseViewDto>
    {
        /// <summary>
        /// Table and ViewType are separate enums that both name T10 here, so they must be kept in
        /// step if the page is pointed at another table.
        /// </summary>
        protected override QuarterReports Table => QuarterReports.T10;
        protected override QuarterReportViewType ViewType => QuarterReportViewType.T10;

        /// <summary>
        /// Each pair joins a T10EnergyPurchaseViewDto property name with its header text. The name
        /// comes from nameof, so renaming the property breaks the build.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(T10EnergyPurchaseViewDto.Month), "Month"),
            (nameof(T10EnergyPurchaseViewDto.Consumption), "Consumption"),
            (nameof(T10EnergyPurchaseViewDto.TotalAmount), "Total Amount"),
            (nameof(T10EnergyPurchaseViewDto.Tariff), "Tariff"),
            (nameof(T10EnergyPurchaseViewDto.CurrencyCode), "Currency"),
            (nameof(T10EnergyPurchaseViewDto.RefNo), "Ref No"),
            (nameof(T10EnergyPurchaseViewDto.Note), "Note")
        };

        /// <summary>
        /// Add, edit, remove and view all open the same Quarter_T10Dialog; the flag passed to it
        /// tells it which action it is.
        /// </summary>
        protected override Form CreateDialog(T10EnergyPurchaseViewDto model, GeneralProcess flag) => new Quarter_T10Dialog(model, flag);
    }
}
