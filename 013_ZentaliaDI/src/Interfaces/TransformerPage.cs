/*
 * Plugs the transformer entity into SetupPage: its list columns, the three rights that enable the
 * add, edit and remove buttons, and TransformerDialog for every action. Paging, search and row
 * reselection come from the base.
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
    /// The distribution transformers (T04 copies their descriptive fields).
    /// </summary>
    public class TransformerPage : SetupPage<Domain.Entities.Transformer, TransformerAPI, TransformerDto, TransformerViewDto, TransformerListModel>
    {
        /// <summary>
        /// The base reads these fields by reflection from each TransformerListModel row on every
        /// search, so each nameof must name a public property of that list model.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(TransformerListModel.Code), Zentalia.Domain.Resources.Code),
            (nameof(TransformerListModel.Phase), "Phase"),
            (nameof(TransformerListModel.Capacity), "Capacity"),
            (nameof(TransformerListModel.CapacityMeasureUnit), "Unit"),
            (nameof(TransformerListModel.HighVoltage), "High Voltage"),
            (nameof(TransformerListModel.LowVoltage), "Low Voltage"),
            (nameof(TransformerListModel.VoltageMeasureUnit), "Voltage Unit")
        };

        /// <summary>
        /// Each key only enables its button; the base decides visibility, which stays on because
        /// ViewOnly is not overridden.
        /// </summary>
        protected override AuthKey AddKey => AuthKey.DataIntergration_Parameter_Transformer_Add;
        protected override AuthKey UpdateKey => AuthKey.DataIntergration_Parameter_Transformer_Update;
        protected override AuthKey RemoveKey => AuthKey.DataIntergration_Parameter_Transformer_Delete;

        /// <summary>
        /// The base reselects the saved row through the dialog's Response property, read by
        /// reflection as a TransformerViewDto.
        /// </summary>
        protected override Form CreateDialog(TransformerViewDto model, GeneralProcess flag) => new TransformerDialog(model, flag);
    }
}
