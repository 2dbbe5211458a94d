/*
 * Supplies SetupPage with the factory grid columns, the add, update and remove permission keys and
 * FactoryDialog for one row.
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
    /// The factories (power plants) the T01 generator facilities belong to.
    /// </summary>
    public class FactoryPage : SetupPage<Domain.Entities.Factory, FactoryAPI, FactoryDto, FactoryViewDto, FactoryListModel>
    {
        /// <summary>
        /// Fields are FactoryListModel property names taken through nameof; the headers are the
        /// shared code, name and note resources.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(FactoryListModel.Code), Zentalia.Domain.Resources.Code),
            (nameof(FactoryListModel.Name), Zentalia.Domain.Resources.Name),
            (nameof(FactoryListModel.Note), Zentalia.Domain.Resources.Note)
        };

        protected override AuthKey AddKey => AuthKey.DataIntergration_Parameter_Factory_Add;
        protected override AuthKey UpdateKey => AuthKey.DataIntergration_Parameter_Factory_Update;
        protected override AuthKey RemoveKey => AuthKey.DataIntergration_Parameter_Factory_Delete;

        /// <summary>
        /// Builds a fresh dialog per call from the row's view dto and the mode it opens in.
        /// </summary>
        protected override Form CreateDialog(FactoryViewDto model, GeneralProcess flag) => new FactoryDialog(model, flag);
    }
}
