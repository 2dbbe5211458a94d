/*
 * Lists cables in the shared setup grid and opens CableDialog for add, edit, remove and view, with
 * each of the three changing actions gated by its own permission key.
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
    /// The cables of the T03 distribution facilities.
    /// </summary>
    public class CablePage : SetupPage<Domain.Entities.Cable, CableAPI, CableDto, CableViewDto, CableListModel>
    {
        /// <summary>
        /// Each field name comes from nameof on CableListModel, so renaming a list property breaks
        /// the build instead of leaving a blank column.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(CableListModel.Code), Zentalia.Domain.Resources.Code),
            (nameof(CableListModel.Name), Zentalia.Domain.Resources.Name),
            (nameof(CableListModel.Note), Zentalia.Domain.Resources.Note)
        };

        protected override AuthKey AddKey => AuthKey.DataIntergration_Parameter_Cable_Add;
        protected override AuthKey UpdateKey => AuthKey.DataIntergration_Parameter_Cable_Update;
        protected override AuthKey RemoveKey => AuthKey.DataIntergration_Parameter_Cable_Delete;

        /// <summary>
        /// The flag goes through unchanged, so the dialog opens in whatever mode the page asks for.
        /// </summary>
        protected override Form CreateDialog(CableViewDto model, GeneralProcess flag) => new CableDialog(model, flag);
    }
}
