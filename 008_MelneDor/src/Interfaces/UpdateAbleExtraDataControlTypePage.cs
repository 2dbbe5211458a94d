/*
 * Lists control types through ControlTypeAPI in a SetupPage, with name, control type, value type
 * and extra data columns.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the control types whose extra data users may update, and edits them.
    /// </summary>
    public class UpdateAbleExtraDataControlTypePage : SetupPage<ControlType, ControlTypeAPI>
    {
        public UpdateAbleExtraDataControlTypePage() : base(Properties.Resources.ExtraDataSetting,
            new SetupField(Zentalia.Domain.Resources.Name, nameof(ControlType.Name), true),
            new SetupField(Domain.Resources.ControlType, nameof(ControlType.StaticControlType), true),
            new SetupField(Domain.Resources.Type, nameof(ControlType.ValueType)),
            new SetupField("Ext Data", nameof(ControlType.ExtData)))
        {
        }

        /// <summary>
        /// Replaces the page's default search with ControlTypeUpdateExtraDataSearch, so the list
        /// holds only the control types that search returns.
        /// </summary>
        protected override ISearchModel SearchModel() => new ControlTypeUpdateExtraDataSearch();
    }
}
