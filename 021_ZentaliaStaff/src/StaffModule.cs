/*
 * Describes the staff module to the host application through a set of overrides. It supplies the
 * module's resource manager and display text, a three-entry menu tree for positions and employees,
 * and an empty report list.
 */
namespace Zentalia.Staff
{
    using System.Collections.Generic;
    using System.Resources;

    using System.Windows.Forms;

    using Zentalia.Base.BaseModules;
    using Zentalia.Staff.Logics;
    using Zentalia.Staff.Properties;
    using Zentalia.Staff.Interfaces;
    using System;
    using Zentalia.Domain.Enums;

    public class StaffModule : BaseModule
    {
        /// <summary>
        /// Returns this assembly's generated resource manager, which is also where the Staff and
        /// bullet icons below come from.
        /// </summary>
        public override ResourceManager GetResourceManger()
        {
            return Resources.ResourceManager;
        }

        public override List<MenuBar> GetMenuBars()
        {
            // The top entry sits at Level2 under the StaffModule key. Its own Key, Staff, is the
            // ParentKey both entries below use, which joins them to it; unlike them, it leaves
            // Option unset.
            var menus = new MenuBar()
            {
                DisplayName = Domain.Resources.StaffModule,
                FormName = "Staff",
                Index = 1,
                Icon = Resources.Staff,
                Level = (int)MenuBarLevel.Level2,
                ParentKey = AuthKey.StaffModule,
                Key = AuthKey.Staff
            };

            // Index runs 1, 2, 3 across the three entries, and FormName here holds the page's full
            // type name.
            var positionMenu = new MenuBar()
            {
                DisplayName = Domain.Resources.Position,
                FormName = typeof(PositionPage).FullName,
                Index = 2,
                Icon = Resources.bullet,
                Level = (int)MenuBarLevel.Level3,
                Option = MenuOption.Menu,
                ParentKey = AuthKey.Staff,
                Key = AuthKey.Position,
            };

            var employeeMenu = new MenuBar()
            {
                DisplayName = Domain.Resources.Employee,
                FormName = typeof(EmployeePage).FullName,
                Index = 3,
                Icon = Resources.bullet,
                Level = (int)MenuBarLevel.Level3,
                Option = MenuOption.Menu,
                ParentKey = AuthKey.Staff,
                Key = AuthKey.Employee,
            };

            // The parent entry comes before its two children in the list.
            return new List<MenuBar> { menus, positionMenu, employeeMenu };

        }

        public override string GetDisplayName()
        {
            return Domain.Resources.StaffModule;
        }

        /// <summary>
        /// The description reuses the display-name string.
        /// </summary>
        public override string GetDescription()
        {
            return Domain.Resources.StaffModule;
        }

        public override List<Base.BaseModules.Report> GetReports()
        {
            // Returns an empty list rather than null, so the module offers no reports.
            return new List<Base.BaseModules.Report>();
        }
    }
}
