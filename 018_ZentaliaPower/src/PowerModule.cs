/*
 * Adds one menu entry, the transformer page under the Supply parent key, and no reports; the Power
 * resource string serves as both display name and description.
 */
using System.Collections.Generic;
using Zentalia.Base.BaseModules;
using Zentalia.Domain.Enums;
using ComponentResources = Zentalia.Component.Properties.Resources;

namespace Zentalia.Power
{
    /// <summary>
    /// Contributes the transformer page under the Power (Supply) top-level entry, and no reports.
    /// </summary>
    public class PowerModule : BaseModule
    {
        public override List<MenuBar> GetMenuBars()
        {
            // FormName holds the page type's full name, and Key and ParentKey place the entry
            // under Supply at Level2 with index 0.
            var transformerMenu = new MenuBar
            {
                DisplayName = Domain.Resources.Transformer,
                FormName = typeof(Interfaces.TransformerPage).FullName,
                Index = 0,
                Icon = ComponentResources.bullet,
                Level = (int)MenuBarLevel.Level2,
                Option = MenuOption.Create,
                ParentKey = AuthKey.Supply,
                Key = AuthKey.Transformer,
            };

            return new List<MenuBar> { transformerMenu };
        }

        public override string GetDisplayName()
        {
            return Domain.Resources.Power;
        }

        public override string GetDescription()
        {
            return Domain.Resources.Power;
        }

        public override List<Base.BaseModules.Report> GetReports()
        {
            // An empty list rather than null, so this module contributes no reports.
            return new List<Base.BaseModules.Report>();
        }
    }
}
