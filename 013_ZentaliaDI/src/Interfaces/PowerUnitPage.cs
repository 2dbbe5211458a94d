/*
 * Supplies SetupPage with the power unit columns, the permission keys and PowerUnitDialog for one
 * row.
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
    /// The power units (voltages, capacities...) the quarterly dialogs pick from.
    /// </summary>
    public class PowerUnitPage : SetupPage<Domain.Entities.PowerUnit, PowerUnitAPI, PowerUnitDto, PowerUnitViewDto, PowerUnitListModel>
    {
        /// <summary>
        /// Unlike the other setup pages, this grid has no Code or Note column; type, name and value
        /// are what it lists.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(PowerUnitListModel.Type), Zentalia.Domain.Resources.Type),
            (nameof(PowerUnitListModel.Name), Zentalia.Domain.Resources.Name),
            (nameof(PowerUnitListModel.Value), Zentalia.Domain.Resources.Value)
        };

        protected override AuthKey AddKey => AuthKey.DataIntergration_Parameter_PowerUnit_Add;
        protected override AuthKey UpdateKey => AuthKey.DataIntergration_Parameter_PowerUnit_Update;
        protected override AuthKey RemoveKey => AuthKey.DataIntergration_Parameter_PowerUnit_Delete;

        /// <summary>
        /// Each call builds a fresh PowerUnitDialog; after OK, that dialog's Response holds the
        /// saved row.
        /// </summary>
        protected override Form CreateDialog(PowerUnitViewDto model, GeneralProcess flag) => new PowerUnitDialog(model, flag);
    }
}
