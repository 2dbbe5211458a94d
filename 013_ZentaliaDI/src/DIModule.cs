/*
 * Supplies this module's menu tree, resource manager, description, display name and report list by
 * overriding BaseModule members. GetMenuBars builds a flat list of MenuBar records in which
 * nesting is expressed only through keys. Three Level2 group entries hang off
 * AuthKey.M_QUARTER_REPORT, and each Level3 entry names its group's Key as its ParentKey. Entries
 * that open a screen carry that screen's full type name in FormName, while group entries leave
 * FormName empty. Each call builds fresh objects, so no state is kept between calls or shared with
 * callers.
 */
using Zentalia.Base.BaseModules;
using Zentalia.DI.Domain;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Resources;

namespace Zentalia.DI
{
    /// <summary>
    /// Holds no fields; every override computes its result when called.
    /// </summary>
    public class DIModule : BaseModule
    {
        /// <summary>
        /// Group entries set FormName to string.Empty and leave Option unset, so they only gather
        /// children. Index numbers restart at 1 inside each ParentKey rather than running across
        /// the whole list. To add a screen, create a MenuBar with a new Key, a ParentKey equal to
        /// an existing group's Key, a FormName equal to the page's full type name, and a sibling
        /// Index. It must also be added to the returned list, because an entry that is built but
        /// not listed is never returned.
        /// </summary>
        public override List<MenuBar> GetMenuBars()
        {
            // First Level2 group, at Index 1 under M_QUARTER_REPORT. Its Key is the ParentKey of
            // the report run entry and of the T01 to T11 entries. Its label comes from the shared
            // Zentalia.Domain resources, not from DIResources.
            var menubarQuarterReport = new MenuBar
            {
                DisplayName = Zentalia.Domain.Resources.QuarterReport,
                FormName = string.Empty,
                Index = 1,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level2,
                ParentKey = AuthKey.M_QUARTER_REPORT,
                Key = AuthKey.MB_QUARTER_REPORT_REPORT,
                IsExpand = false,
            };
            // Takes Index 1 in the report group, so each T page's Index is its number plus one.
            // For example, T01 gets 2 and T11 gets 12. FormName is a hand-written type name
            // string, so renaming or moving the page class leaves this value unchanged.
            var menubarQuaterReportReportRun = new MenuBar
            {
                DisplayName = DIResources.QuarterReport_ReportRun,
                FormName = "Zentalia.DI.Interfaces.ReportRunPage",
                Option = MenuOption.MENU,
                Index = 1,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_REPORT,
                Key = AuthKey.MB_QUARTER_REPORT_REPORT_RUN,
                IsExpand = false,
            };
            // T01 through T11 differ only in label, FormName, Index and Key; they all share the
            // same ParentKey, Level, Icon and Option.
            var menubarQuarterReport_T01 = new MenuBar
            {
                DisplayName = DIResources.QuarterReport_T01,
                FormName = "Zentalia.DI.Interfaces.Quarter_T01Page",
                Option = MenuOption.MENU,
                Index = 2,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_REPORT,
                Key = AuthKey.MB_QUARTER_REPORT_REPORT_T01,
                IsExpand = false,
            };
            var menubarQuarterReport_T02 = new MenuBar
            {
                DisplayName = DIResources.QuarterReport_T02,
                FormName = "Zentalia.DI.Interfaces.Quarter_T02Page",
                Option = MenuOption.MENU,
                Index = 3,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_REPORT,
                Key = AuthKey.MB_QUARTER_REPORT_REPORT_T02,
                IsExpand = false,
            };
            var menubarQuarterReport_T03 = new MenuBar
            {
                DisplayName = DIResources.QuarterReport_T03,
                FormName = "Zentalia.DI.Interfaces.Quarter_T03Page",
                Option = MenuOption.MENU,
                Index = 4,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_REPORT,
                Key = AuthKey.MB_QUARTER_REPORT_REPORT_T03,
                IsExpand = false,
            };
            var menubarQuarterReport_T04 = new MenuBar
            {
                DisplayName = DIResources.QuarterReport_T04,
                FormName = "Zentalia.DI.Interfaces.Quarter_T04Page",
                Option = MenuOption.MENU,
                Index = 5,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_REPORT,
                Key = AuthKey.MB_QUARTER_REPORT_REPORT_T04,
                IsExpand = false,
            };
            var menubarQuarterReport_T05 = new MenuBar
            {
                DisplayName = DIResources.QuarterReport_T05,
                FormName = "Zentalia.DI.Interfaces.Quarter_T05Page",
                Option = MenuOption.MENU,
                Index = 6,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_REPORT,
                Key = AuthKey.MB_QUARTER_REPORT_REPORT_T05,
                IsExpand = false,
            };
            var menubarQuarterReport_T06 = new MenuBar
            {
                DisplayName = DIResources.QuarterReport_T06,
                FormName = "Zentalia.DI.Interfaces.Quarter_T06Page",
                Option = MenuOption.MENU,
                Index = 7,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_REPORT,
                Key = AuthKey.MB_QUARTER_REPORT_REPORT_T06,
                IsExpand = false,
            };
            var menubarQuarterReport_T07 = new MenuBar
            {
                DisplayName = DIResources.QuarterReport_T07,
                FormName = "Zentalia.DI.Interfaces.Quarter_T07Page",
                Option = MenuOption.MENU,
                Index = 8,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_REPORT,
                Key = AuthKey.MB_QUARTER_REPORT_REPORT_T07,
                IsExpand = false,
            };
            var menubarQuarterReport_T08 = new MenuBar
            {
                DisplayName = DIResources.QuarterReport_T08,
                FormName = "Zentalia.DI.Interfaces.Quarter_T08Page",
                Option = MenuOption.MENU,
                Index = 9,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_REPORT,
                Key = AuthKey.MB_QUARTER_REPORT_REPORT_T08,
                IsExpand = false,
            };
            var menubarQuarterReport_T09 = new MenuBar
            {
                DisplayName = DIResources.QuarterReport_T09,
                FormName = "Zentalia.DI.Interfaces.Quarter_T09Page",
                Option = MenuOption.MENU,
                Index = 10,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_REPORT,
                Key = AuthKey.MB_QUARTER_REPORT_REPORT_T09,
                IsExpand = false,
            };
            var menubarQuarterReport_T10 = new MenuBar
            {
                DisplayName = DIResources.QuarterReport_T10,
                FormName = "Zentalia.DI.Interfaces.Quarter_T10Page",
                Option = MenuOption.MENU,
                Index = 11,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_REPORT,
                Key = AuthKey.MB_QUARTER_REPORT_REPORT_T10,
                IsExpand = false,
            };
            // Last child of the report group: 11 T pages plus the report run entry give Index 12.
            var menubarQuarterReport_T11 = new MenuBar
            {
                DisplayName = DIResources.QuarterReport_T11,
                FormName = "Zentalia.DI.Interfaces.Quarter_T11Page",
                Option = MenuOption.MENU,
                Index = 12,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_REPORT,
                Key = AuthKey.MB_QUARTER_REPORT_REPORT_T11,
                IsExpand = false,
            };
            // Second Level2 group, at Index 2. Unlike the report group, it sets IsExpand to true.
            // Its Key ends in SETTING, yet its label is the parameter setup text; the group
            // labelled Setting further down uses MB_QUARTER_REPORT_INITIAL instead. The eleven
            // entries from Factory to LookUp use this Key as ParentKey, with Index 1 to 11.
            var menubarParameterSetup = new MenuBar
            {
                DisplayName = DIResources.ParameterSetup,
                FormName = string.Empty,
                Index = 2,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level2,
                ParentKey = AuthKey.M_QUARTER_REPORT,
                Key = AuthKey.MB_QUARTER_REPORT_SETTING,
                IsExpand = true,
            };
            // Index 1 among the parameter setup children; it opens the factory page as a regular
            // menu screen.
            var menubarFactory = new MenuBar
            {
                DisplayName = DIResources.Factory,
                FormName = "Zentalia.DI.Interfaces.FactoryPage",
                Option = MenuOption.MENU,
                Index = 1,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_SETTING,
                Key = AuthKey.MB_QUARTER_REPORT_SETTING_FACTORY,
                IsExpand = false,
            };
            var menubarGenerator = new MenuBar
            {
                DisplayName = DIResources.Generator,
                FormName = "Zentalia.DI.Interfaces.GeneratorPage",
                Option = MenuOption.MENU,
                Index = 2,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_SETTING,
                Key = AuthKey.MB_QUARTER_REPORT_SETTING_GENERATOR,
                IsExpand = false,
            };
            var menubarDistribution = new MenuBar
            {
                DisplayName = DIResources.Distribution,
                FormName = "Zentalia.DI.Interfaces.DistributionPage",
                Option = MenuOption.MENU,
                Index = 3,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_SETTING,
                Key = AuthKey.MB_QUARTER_REPORT_SETTING_DISTRIBUTION,
                IsExpand = false,
            };
            var menubarCable = new MenuBar
            {
                DisplayName = DIResources.Cable,
                FormName = "Zentalia.DI.Interfaces.CablePage",
                Option = MenuOption.MENU,
                Index = 4,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_SETTING,
                Key = AuthKey.MB_QUARTER_REPORT_SETTING_CABLE,
                IsExpand = false,
            };
            var menubarTransformer = new MenuBar
            {
                DisplayName = DIResources.Transformer,
                FormName = "Zentalia.DI.Interfaces.TransformerPage",
                Option = MenuOption.MENU,
                Index = 5,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_SETTING,
                Key = AuthKey.MB_QUARTER_REPORT_SETTING_TRANSFORMER,
                IsExpand = false,
            };
            // Declared before the connection type entry but given Index 7, one after that entry's
            // Index 6. The returned list also places it after the connection type entry, so list
            // order and Index agree. Its label comes from the shared Zentalia.Domain resources.
            var menubarCustomerType = new MenuBar
            {
                DisplayName = Zentalia.Domain.Resources.CustomerType,
                FormName = "Zentalia.DI.Interfaces.CustomerTypePage",
                Option = MenuOption.MENU,
                Index = 7,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_SETTING,
                Key = AuthKey.MB_QUARTER_REPORT_SETTING_CUSTOMER_TYPE,
                IsExpand = false,
            };
            // Index 6, so it sits before CustomerType (Index 7) even though it is declared after
            // it.
            var menubarCustomerConnectType = new MenuBar
            {
                DisplayName = DIResources.CustomerConnectionType,
                FormName = "Zentalia.DI.Interfaces.CustomerConnectionTypePage",
                Option = MenuOption.MENU,
                Index = 6,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_SETTING,
                Key = AuthKey.MB_QUARTER_REPORT_SETTING_CUSTOMER_CONNECTION_TYPE,
                IsExpand = false,
            };
            var menubarLicensee = new MenuBar
            {
                DisplayName = DIResources.Licensee,
                FormName = "Zentalia.DI.Interfaces.LicenseePage",
                Option = MenuOption.MENU,
                Index = 8,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_SETTING,
                Key = AuthKey.MB_QUARTER_REPORT_SETTING_LICENSEE,
                IsExpand = false,
            };
            var menubarEnergyPurchase = new MenuBar
            {
                DisplayName = DIResources.EnergyPurchaseSource,
                FormName = "Zentalia.DI.Interfaces.EnergyPurchaseSourcePage",
                Option = MenuOption.MENU,
                Index = 9,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_SETTING,
                Key = AuthKey.MB_QUARTER_REPORT_SETTING_ENERGY_PURCHASE_SOURCE,
                IsExpand = false,
            };
            // Labelled from the shared Zentalia.Domain resources, unlike most of its siblings,
            // which use DIResources.
            var menubarPowerUnit = new MenuBar
            {
                DisplayName = Zentalia.Domain.Resources.PowerUnit,
                FormName = "Zentalia.DI.Interfaces.PowerUnitPage",
                Option = MenuOption.MENU,
                Index = 10,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_SETTING,
                Key = AuthKey.MB_QUARTER_REPORT_SETTING_POWER_UNIT,
                IsExpand = false,
            };
            // The only entry whose FormName comes from typeof(...).FullName. That ties it to
            // Interfaces.LookUpPage at build time, so a rename of that class carries through here.
            // None of the hand-written FormName strings do this.
            var menubarLookUp = new MenuBar
            {
                DisplayName = Zentalia.Domain.Resources.LookUp,
                FormName = typeof(Interfaces.LookUpPage).FullName,
                Option = MenuOption.MENU,
                Index = 11,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_SETTING,
                Key = AuthKey.MB_QUARTER_REPORT_SETTING_LOOK_UP,
                IsExpand = false,
            };

            // Third Level2 group, at Index 10, which leaves a gap after the parameter setup
            // group's Index 2. Its Key, MB_QUARTER_REPORT_INITIAL, is the ParentKey of the five
            // entries that follow, indexed 1 to 5.
            var menubarSetting = new MenuBar
            {
                DisplayName = Zentalia.Domain.Resources.Setting,
                FormName = string.Empty,
                Index = 10,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level2,
                ParentKey = AuthKey.M_QUARTER_REPORT,
                Key = AuthKey.MB_QUARTER_REPORT_INITIAL,
                IsExpand = true,
            };
            // The only entry with Option set to DIALOG rather than MENU; its FormName names a
            // dialog type instead of a page.
            var menubarBiller = new MenuBar
            {
                DisplayName = DIResources.Biller,
                FormName = "Zentalia.DI.Interfaces.BillerDialog",
                Option = MenuOption.DIALOG,
                Index = 1,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_INITIAL,
                Key = AuthKey.MB_QUARTER_REPORT_INITIAL_BILLER,
                IsExpand = false,
            };
            // Company and Branch take their labels from the shared Zentalia.Domain resources;
            // Biller and Sync use DIResources.
            var menubarCompany = new MenuBar
            {
                DisplayName = Zentalia.Domain.Resources.Company,
                FormName = "Zentalia.DI.Interfaces.CompanyPage",
                Option = MenuOption.MENU,
                Index = 2,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_INITIAL,
                Key = AuthKey.MB_QUARTER_REPORT_INITIAL_COMPANY,
                IsExpand = false,
            };
            var menubarBranch = new MenuBar
            {
                DisplayName = Zentalia.Domain.Resources.Branch,
                Option = MenuOption.MENU,
                FormName = "Zentalia.DI.Interfaces.BranchPage",
                Index = 3,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_INITIAL,
                Key = AuthKey.MB_QUARTER_REPORT_INITIAL_BRANCH,
                IsExpand = false,
            };
            var menubarSync = new MenuBar
            {
                DisplayName = DIResources.SyncExternalData,
                FormName = "Zentalia.DI.Interfaces.SyncExternalDataPage",
                Option = MenuOption.MENU,
                Index = 4,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                ParentKey = AuthKey.MB_QUARTER_REPORT_INITIAL,
                Key = AuthKey.MB_QUARTER_REPORT_INITIAL_SYNC,
                IsExpand = false,
            };
            // The only entry that does not set IsExpand, so it keeps whatever default MenuBar
            // gives that property.
            var menubarBulkOperation = new MenuBar
            {
                DisplayName = Zentalia.Domain.Resources.BulkOperation,
                FormName = "Zentalia.DI.Interfaces.BulkOperationPage",
                Index = 5,
                Icon = Properties.Resources.imgQuarter,
                Level = (int)MenuBarLevel.Level3,
                Option = MenuOption.MENU,
                ParentKey = AuthKey.MB_QUARTER_REPORT_INITIAL,
                Key = AuthKey.MB_QUARTER_REPORT_INITIAL_BULK_OPEARATION
            };
            // Returns 31 entries: 3 groups and 28 screens. Each group appears before its own
            // children, and every variable declared above appears exactly once. Removing a name
            // here hides that entry, even though it is still built.
            return new List<MenuBar>
            {
                menubarQuarterReport,
                menubarQuaterReportReportRun,

                menubarQuarterReport_T01,
                menubarQuarterReport_T02,
                menubarQuarterReport_T03,
                menubarQuarterReport_T04,
                menubarQuarterReport_T05,
                menubarQuarterReport_T06,
                menubarQuarterReport_T07,
                menubarQuarterReport_T08,
                menubarQuarterReport_T09,
                menubarQuarterReport_T10,
                menubarQuarterReport_T11,
                menubarParameterSetup,
                menubarFactory,
                menubarGenerator,
                menubarDistribution,
                menubarCable,
                menubarTransformer,
                menubarCustomerConnectType,
                menubarCustomerType,
                menubarLicensee,
                menubarEnergyPurchase,
                menubarPowerUnit,
                menubarLookUp,
                menubarSetting,
                menubarBiller,
                menubarCompany,
                menubarBranch,
                menubarSync,
                menubarBulkOperation,
            };
        }

        /// <summary>
        /// Returns this assembly's resource manager, not the shared Zentalia.Domain one, so lookups
        /// through it find only resources embedded in this module.
        /// </summary>
        public override ResourceManager GetResourceManger()
        {
            // The Icon values set in GetMenuBars come from this same Properties.Resources class.
            return Properties.Resources.ResourceManager;
        }

        /// <summary>
        /// Description and display name both return the same shared Zentalia.Domain resource
        /// string.
        /// </summary>
        public override string GetDescription() => Zentalia.Domain.Resources.DataIntergration;

        public override string GetDisplayName() => Zentalia.Domain.Resources.DataIntergration;

        public override List<Base.BaseModules.Report> GetReports()
        {
            // Builds a new empty list on every call, so the module contributes no reports. A
            // caller that adds to the returned list changes nothing held here.
            return new List<Base.BaseModules.Report>();
        }
    }
}
