/*
 * Supplies SetupPage with the distribution grid columns, the add, update and remove permission
 * keys, and DistributionDialog for one row.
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
    /// The distribution lines (feeders) the T03 distribution facilities belong to.
    /// </summary>
    public class DistributionPage : SetupPage<Domain.Entities.Distribution, DistributionAPI, DistributionDto, DistributionViewDto, DistributionListModel>
    {
        /// <summary>
        /// Columns run in the order code, name, note. Each field is a DistributionListModel
        /// property named through nameof, so a renamed property fails to compile here.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(DistributionListModel.Code), Zentalia.Domain.Resources.Code),
            (nameof(DistributionListModel.Name), Zentalia.Domain.Resources.Name),
            (nameof(DistributionListModel.Note), Zentalia.Domain.Resources.Note)
        };

        /// <summary>
        /// Each operation has its own key, so a user may hold the right to add without the right to
        /// delete.
        /// </summary>
        protected override AuthKey AddKey => AuthKey.DataIntergration_Parameter_Distribution_Add;
        protected override AuthKey UpdateKey => AuthKey.DataIntergration_Parameter_Distribution_Update;
        protected override AuthKey RemoveKey => AuthKey.DataIntergration_Parameter_Distribution_Delete;

        protected override Form CreateDialog(DistributionViewDto model, GeneralProcess flag) => new DistributionDialog(model, flag);
    }
}
