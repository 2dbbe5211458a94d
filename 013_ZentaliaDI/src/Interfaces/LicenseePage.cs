/*
 * Supplies SetupPage with the licensee columns, permission keys and LicenseeDialog. The Licensee
 * entity here is the same entity EnergyPurchaseSourcePage passes.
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
    /// The licensees the company sells energy to (T06, T08).
    /// </summary>
    public class LicenseePage : SetupPage<Domain.Entities.Licensee, LicenseeAPI, LicenseeDto, LicenseeViewDto, LicenseeListModel>
    {
        /// <summary>
        /// Shows three columns from LicenseeListModel, code first. In each tuple, Field is the
        /// property name and Header its caption.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(LicenseeListModel.Code), Zentalia.Domain.Resources.Code),
            (nameof(LicenseeListModel.Name), Zentalia.Domain.Resources.Name),
            (nameof(LicenseeListModel.Note), Zentalia.Domain.Resources.Note)
        };

        protected override AuthKey AddKey => AuthKey.DataIntergration_Parameter_Licensee_Add;
        protected override AuthKey UpdateKey => AuthKey.DataIntergration_Parameter_Licensee_Update;
        protected override AuthKey RemoveKey => AuthKey.DataIntergration_Parameter_Licensee_Delete;

        /// <summary>
        /// The flag chooses the mode the new dialog opens in for the given row.
        /// </summary>
        protected override Form CreateDialog(LicenseeViewDto model, GeneralProcess flag) => new LicenseeDialog(model, flag);
    }
}
