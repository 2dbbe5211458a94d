/*
 * Supplies the BaseModule overrides for the security area: its own resource manager, a single
 * dialog menu entry placed under the System Security parent key, the System Security text as both
 * name and description, and an empty report list.
 */
using System.Collections.Generic;
using System.Resources;
using Zentalia.Base.BaseModules;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Security.Interfaces;

namespace Zentalia.Security
{
    /// <summary>
    /// Contributes the system setting entry under the System Security top-level entry, and no
    /// reports.
    /// </summary>
    public class SecurityModule : BaseModule
    {
        /// <summary>
        /// Returns the manager that Properties.Resources creates on first use, so repeated calls
        /// give the same instance.
        /// </summary>
        public override ResourceManager GetResourceManger()
        {
            return Properties.Resources.ResourceManager;
        }

        public override List<MenuBar> GetMenuBars()
        {
            // SystemSettingPage is a dialog, so the entry opens it modal.
            var systemSettingMenu = new MenuBar
            {
                DisplayName = Resources.SystemSetting,
                FormName = typeof(SystemSettingPage).FullName,
                Index = 0,
                Icon = Properties.Resources.bullet,
                Level = (int)MenuBarLevel.Level2,
                Option = MenuOption.Dialog,
                ParentKey = AuthKey.SystemSecurity,
                Key = AuthKey.Setting_SystemSetting,
            };

            // Each call builds a new list, so a caller that changes it does not affect later
            // calls.
            return new List<MenuBar> { systemSettingMenu };
        }

        public override string GetDisplayName()
        {
            return Resources.SystemSecurity;
        }

        public override string GetDescription()
        {
            // The description reuses the display-name string, with no separate text.
            return Resources.SystemSecurity;
        }

        public override List<Base.BaseModules.Report> GetReports()
        {
            return new List<Base.BaseModules.Report>();
        }
    }
}
