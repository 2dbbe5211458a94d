/*
 * Supplies the shell with this module's menu entries, display name and description. GetMenuBars
 * builds a new MenuBar for each page, each one naming its form by full type name, sitting at
 * Level2 under the AuthKey.Company parent and carrying its own AuthKey as Key. Every call returns
 * fresh objects, so callers may change them freely.
 */
using System.Collections.Generic;
using Zentalia.Base.BaseModules;
using Zentalia.Domain.Enums;
using ComponentResources = Zentalia.Component.Properties.Resources;

namespace Zentalia.Company
{
    /// <summary>
    /// Contributes the geography, company, branch, sequence and bulk-operation pages under the Company
    /// top-level entry, and no reports. The currency and exchange-rate pages of this assembly are
    /// listed by the accounting module.
    /// </summary>
    public class CompanyModule : BaseModule
    {
        /// <summary>
        /// Each entry pairs a page with an AuthKey of its own, and ParentKey nests all five under
        /// the same Company parent.
        /// </summary>
        public override List<MenuBar> GetMenuBars()
        {
            // FormName comes from typeof(...).FullName, so it follows a renamed or moved page
            // class instead of drifting the way a string literal would.
            var geographyMenu = new MenuBar
            {
                DisplayName = Domain.Resources.Location,
                FormName = typeof(Interfaces.GeographyPage).FullName,
                Index = 0,
                Icon = ComponentResources.bullet,
                Level = (int)MenuBarLevel.Level2,
                Option = MenuOption.Create,
                ParentKey = AuthKey.Company,
                Key = AuthKey.Setting_Location,
            };

            var companyMenu = new MenuBar
            {
                DisplayName = Domain.Resources.Company,
                FormName = typeof(Interfaces.CompanyPage).FullName,
                Index = 1,
                Icon = ComponentResources.bullet,
                Level = (int)MenuBarLevel.Level2,
                Option = MenuOption.Create,
                ParentKey = AuthKey.Company,
                Key = AuthKey.CompanyPage,
            };

            var branchMenu = new MenuBar
            {
                DisplayName = Domain.Resources.Branch,
                FormName = typeof(Interfaces.BranchPage).FullName,
                Index = 1,
                Icon = ComponentResources.bullet,
                Level = (int)MenuBarLevel.Level2,
                Option = MenuOption.Create,
                ParentKey = AuthKey.Company,
                Key = AuthKey.Company_Branch,
            };

            var sequenceMenu = new MenuBar
            {
                DisplayName = Domain.Resources.Sequence,
                FormName = typeof(Interfaces.SequencePage).FullName,
                Index = 2,
                Icon = ComponentResources.bullet,
                Level = (int)MenuBarLevel.Level2,
                Option = MenuOption.Create,
                ParentKey = AuthKey.Company,
                Key = AuthKey.Sequence,
            };

            var bulkOperationMenu = new MenuBar
            {
                DisplayName = Domain.Resources.BulkOperation,
                FormName = typeof(Interfaces.BulkOperationPage).FullName,
                Index = 3,
                Icon = ComponentResources.bullet,
                Level = (int)MenuBarLevel.Level2,
                Option = MenuOption.Create,
                ParentKey = AuthKey.Company,
                Key = AuthKey.Company_BulkOperation,
            };

            // The list order here is geography, company, branch, sequence, bulk operation; Index
            // is a separate value set on each entry.
            return new List<MenuBar> { geographyMenu, companyMenu, branchMenu, sequenceMenu, bulkOperationMenu };
        }

        /// <summary>
        /// The name and description are read from Domain resources rather than written as literals.
        /// </summary>
        public override string GetDisplayName()
        {
            return Domain.Resources.Company;
        }

        public override string GetDescription()
        {
            return Domain.Resources.CompanyInformation;
        }

        /// <summary>
        /// Returns an empty list, never null, since this module has no reports.
        /// </summary>
        public override List<Base.BaseModules.Report> GetReports()
        {
            return new List<Base.BaseModules.Report>();
        }
    }
}
