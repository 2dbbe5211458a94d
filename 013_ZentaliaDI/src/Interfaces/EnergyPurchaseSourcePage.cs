/*
 * Supplies SetupPage with the energy purchase source columns, permission keys and dialog. Its
 * entity argument is the Licensee entity, while the API and DTOs are the energy-purchase-source
 * ones.
 */
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Logics;
using Zentalia.Domain.Enums;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// The sources the company buys energy from (T09, T10), kept with the licensees.
    /// </summary>
    public class EnergyPurchaseSourcePage : SetupPage<Domain.Entities.Licensee, EnergyPurchaseSourceAPI, EnergyPurchaseSourceDto, EnergyPurchaseSourceViewDto, EnergyPurchaseSourceListModel>
    {
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(EnergyPurchaseSourceListModel.Code), Zentalia.Domain.Resources.Code),
            (nameof(EnergyPurchaseSourceListModel.Name), Zentalia.Domain.Resources.Name),
            (nameof(EnergyPurchaseSourceListModel.Note), Zentalia.Domain.Resources.Note)
        };

        /// <summary>
        /// The three keys are separate, so add, update and remove can be granted apart.
        /// </summary>
        protected override AuthKey AddKey => AuthKey.DataIntergration_Parameter_EnergyPurchaseSource_Add;
        protected override AuthKey UpdateKey => AuthKey.DataIntergration_Parameter_EnergyPurchaseSource_Update;
        protected override AuthKey RemoveKey => AuthKey.DataIntergration_Parameter_EnergyPurchaseSource_Delete;

        /// <summary>
        /// Returns a new dialog on every call, built from the selected row's view dto and the
        /// requested mode.
        /// </summary>
        protected override Form CreateDialog(EnergyPurchaseSourceViewDto model, GeneralProcess flag) => new EnergyPurchaseSourceDialog(model, flag);
    }
}
