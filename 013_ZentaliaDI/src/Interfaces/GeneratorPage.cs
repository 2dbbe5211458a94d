/*
 * Supplies SetupPage with the generator grid columns, the permission key for each write operation,
 * and GeneratorDialog for one row.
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
    /// The generators a T01 generator facility runs.
    /// </summary>
    public class GeneratorPage : SetupPage<Domain.Entities.Generator, GeneratorAPI, GeneratorDto, GeneratorViewDto, GeneratorListModel>
    {
        /// <summary>
        /// Shows code, name and note columns, in that order, drawn from GeneratorListModel through
        /// nameof.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(GeneratorListModel.Code), Zentalia.Domain.Resources.Code),
            (nameof(GeneratorListModel.Name), Zentalia.Domain.Resources.Name),
            (nameof(GeneratorListModel.Note), Zentalia.Domain.Resources.Note)
        };

        /// <summary>
        /// Add, update and remove each map to a separate key, so any one may be granted without the
        /// others.
        /// </summary>
        protected override AuthKey AddKey => AuthKey.DataIntergration_Parameter_Generator_Add;
        protected override AuthKey UpdateKey => AuthKey.DataIntergration_Parameter_Generator_Update;
        protected override AuthKey RemoveKey => AuthKey.DataIntergration_Parameter_Generator_Delete;

        protected override Form CreateDialog(GeneratorViewDto model, GeneralProcess flag) => new GeneratorDialog(model, flag);
    }
}
