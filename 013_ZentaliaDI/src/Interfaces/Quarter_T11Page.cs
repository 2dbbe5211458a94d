/*
 * Sets up the T11 quarterly table page for the generic QuarterReportPage base: its report
 * identity, its grid columns and its dialog. Unlike the T10 page, it also names an external
 * resource as its sync source. Only these overrides live here; listing and editing come from the
 * base.
 */
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Logics;
using Zentalia.DI.Logics.QuarterReport;
using Zentalia.DI.Models;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// T11: the energy distribution by village, synced from the billing system and completed through Quarter_T11Dialog.
    /// </summary>
    public class Quarter_T11Page : QuarterReportPage<T11EnergyDistribution, T11EnergyDistributionAPI, T11EnergyDistributionDto, T11EnergyDistributionViewDto>
    {
        protected override QuarterReports Table => QuarterReports.T11;
        protected override QuarterReportViewType ViewType => QuarterReportViewType.T11;

        /// <summary>
        /// The type is nullable so that a page can have no feed. Here it names EnergyDistribution,
        /// which is also the feed that SyncExternalDataPage's Tables map sends to T11.
        /// </summary>
        protected override ExternalDataResource? SyncResource => ExternalDataResource.EnergyDistribution;

        /// <summary>
        /// Field names come from T11EnergyDistributionViewDto through nameof, so renaming a
        /// property there fails to compile instead of silently unbinding a column.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(T11EnergyDistributionViewDto.Commune), "Commune"),
            (nameof(T11EnergyDistributionViewDto.Village), "Village"),
            (nameof(T11EnergyDistributionViewDto.TotalFamilies), "Total Families"),
            (nameof(T11EnergyDistributionViewDto.TotalCustomer), "Total Customer"),
            (nameof(T11EnergyDistributionViewDto.LowVoltageEnergySold), "Low Voltage Energy Sold"),
            (nameof(T11EnergyDistributionViewDto.MediumVoltageEnergySold), "Medium Voltage Energy Sold"),
            (nameof(T11EnergyDistributionViewDto.Note), "Note")
        };

        /// <summary>
        /// Every action opens Quarter_T11Dialog, and the flag decides whether it adds, edits,
        /// removes or only views.
        /// </summary>
        protected override Form CreateDialog(T11EnergyDistributionViewDto model, GeneralProcess flag) => new Quarter_T11Dialog(model, flag);
    }
}
