/*
 * Supplies the base module framework with this module's menu entries, name, description and
 * reports. Each call to GetMenuBars builds two new level-2 MenuBar objects. Both share the Supply
 * parent key and the bullet icon, and each is tied to its page by the page type's full name and to
 * its own AuthKey. The display name and the description are both the Meter resource text.
 */
using System.Collections.Generic;
using Zentalia.Base.BaseModules;
using Zentalia.Domain.Enums;
using ComponentResources = Zentalia.Component.Properties.Resources;

namespace Zentalia.Meter
{
    /// <summary>
    /// Contributes the meter and read-device pages under the Power (Supply) top-level entry, the
    /// one that holds the meter section, and no reports.
    /// </summary>
    public class MeterModule : BaseModule
    {
        public override List<MenuBar> GetMenuBars()
        {
            // The read-device entry gets the lower Index (1, against 2 for the meter entry). Its
            // Key differs from the meter entry's, while ParentKey is the same for both.
            var readDeviceMenu = new MenuBar
            {
                DisplayName = Domain.Resources.ReadDevice,
                FormName = typeof(Interfaces.ReadDevicePage).FullName,
                Index = 1,
                Icon = ComponentResources.bullet,
                Level = (int)MenuBarLevel.Level2,
                Option = MenuOption.Create,
                ParentKey = AuthKey.Supply,
                Key = AuthKey.ReadDevicePage,
            };

            var meterMenu = new MenuBar
            {
                DisplayName = Domain.Resources.Meter,
                FormName = typeof(Interfaces.MeterPage).FullName,
                Index = 2,
                Icon = ComponentResources.bullet,
                Level = (int)MenuBarLevel.Level2,
                Option = MenuOption.Create,
                ParentKey = AuthKey.Supply,
                Key = AuthKey.MeterPage,
            };

            return new List<MenuBar> { readDeviceMenu, meterMenu };
        }

        public override string GetDisplayName()
        {
            return Domain.Resources.Meter;
        }

        public override string GetDescription()
        {
            return Domain.Resources.Meter;
        }

        /// <summary>
        /// A new empty list on every call, so the module lists no reports and no caller shares an
        /// instance with another.
        /// </summary>
        public override List<Base.BaseModules.Report> GetReports()
        {
            return new List<Base.BaseModules.Report>();
        }
    }
}
