/*
 * Checks how ModuleManager builds its menu and report trees from a single module's flat lists,
 * without loading any assembly. Each test fills a FakeModule with entries by key, parent key and
 * level, hands it to a manager built by With, and inspects the tree that GetMenubars or
 * GetAllReports returns. The cases covered are nesting by ParentKey, dropping a module's level-1
 * entry and entries whose parent is missing, taking the module's Path as the default
 * ModuleLocation, ordering reports by Index, and filling a report's missing form name from another
 * report with the same Key.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zentalia.Base.BaseModules;
using Zentalia.Domain.Enums;

namespace Zentalia.Tests
{
    using Report = Zentalia.Base.BaseModules.Report;

    /// <summary>
    /// Each test builds its own manager and module, so no tree state is shared between tests.
    /// </summary>
    public class ModuleManagerTests
    {
        /// <summary>
        /// A module whose menus and reports are whatever the test puts into its public lists; the
        /// manager reads them through the overridden getters.
        /// </summary>
        private class FakeModule : BaseModule
        {
            public List<MenuBar> Menus = new List<MenuBar>();
            public List<Report> Reports = new List<Report>();
            public override List<MenuBar> GetMenuBars() => Menus;
            public override List<Report> GetReports() => Reports;
            public override string GetDisplayName() => "Fake";
            public override string GetDescription() => "Fake";
        }

        // A manager with one module and nothing to load from disk.
        private static ModuleManager With(FakeModule module)
        {
            // A fresh manager, so modules from other tests are not mixed in.
            var manager = new ModuleManager();
            manager.Registries.Clear();
            // The path the tests expect to come back as the ModuleLocation of entries that name
            // none.
            module.Path = "Fake.dll";
            manager.Modules.Add(module);
            return manager;
        }

        /// <summary>
        /// Billing is a top-level key, so the module's own level-1 Billing must not appear a second
        /// time; the Single lookup at the Billing entry fails if it does.
        /// </summary>
        [Fact]
        public void MenusNestUnderTheirParentsAndTopLevelKeysAreDropped()
        {
            var module = new FakeModule();
            module.Menus.Add(new MenuBar { Key = AuthKey.Billing, Level = 1, DisplayName = "duplicate top level" });
            module.Menus.Add(new MenuBar { Key = AuthKey.BillingPeriod, ParentKey = AuthKey.Billing, Level = 2 });
            module.Menus.Add(new MenuBar { Key = AuthKey.EditRule, ParentKey = AuthKey.BillingPeriod, Level = 3, FormName = "Page", ModuleLocation = "Other.dll" });
            module.Menus.Add(new MenuBar { Key = AuthKey.CreditRule, ParentKey = AuthKey.EditRule, Level = 2 });

            var bars = With(module).GetMenubars();

            // The whole top-level list: the manager's own entries, with nothing added by the
            // module's level-1 entry.
            Assert.Equal(11, bars.Count);
            var billing = bars.Single(x => x.Key == AuthKey.Billing);
            var lv2 = Assert.Single(billing.Children);
            Assert.Equal(AuthKey.BillingPeriod, lv2.Key);
            // BillingPeriod names no location, so it takes the module's Path.
            Assert.Equal("Fake.dll", lv2.ModuleLocation);
            var lv3 = Assert.Single(lv2.Children);
            // An entry that names its own location keeps it rather than taking the module's Path.
            Assert.Equal("Other.dll", lv3.ModuleLocation);
            // a level-2 entry whose parent is no top-level entry is dropped
            Assert.DoesNotContain(bars.SelectMany(x => x.Children), x => x.Key == AuthKey.CreditRule);
        }

        /// <summary>
        /// Two level-2 reports under Reports with Index 1 and 2, and two level-3 reports sharing
        /// the key Billing, only one of which has a form name.
        /// </summary>
        [Fact]
        public void ReportsNestByDescendingIndexAndBorrowAMissingFormName()
        {
            var module = new FakeModule();
            module.Reports.Add(new Report { Key = AuthKey.Reports, Level = 1 });
            module.Reports.Add(new Report { Key = AuthKey.ReportBilling, ParentKey = AuthKey.Reports, Level = 2, Index = 1 });
            module.Reports.Add(new Report { Key = AuthKey.ReportPayment, ParentKey = AuthKey.Reports, Level = 2, Index = 2 });
            module.Reports.Add(new Report { Key = AuthKey.Billing, ParentKey = AuthKey.ReportBilling, Level = 3, ReportFormName = "BillPage", ModuleLocation = "Billing.dll" });
            module.Reports.Add(new Report { Key = AuthKey.Billing, ParentKey = AuthKey.ReportPayment, Level = 3 });

            // Only Reports is level 1, so the tree has exactly one root.
            var root = Assert.Single(With(module).GetAllReports());

            // Descending Index: ReportPayment (Index 2) comes before ReportBilling (Index 1).
            Assert.Equal(new[] { AuthKey.ReportPayment, AuthKey.ReportBilling }, root.Children.Select(x => x.Key).ToArray());
            // Under ReportPayment sits the Billing report that had no form name; it takes BillPage
            // and Billing.dll from the Billing report under ReportBilling.
            var borrowed = Assert.Single(root.Children[0].Children);
            Assert.Equal("BillPage", borrowed.ReportFormName);
            Assert.Equal("Billing.dll", borrowed.ModuleLocation);
        }

        // A report with no form name whose Key no other report implements stays in the tree as it is.
        [Fact]
        public void AReportNoModuleImplementsLeavesTheReportTreeBuilding()
        {
            var module = new FakeModule();
            module.Reports.Add(new Report { Key = AuthKey.Reports, Level = 1 });
            module.Reports.Add(new Report { Key = AuthKey.ReportBilling, ParentKey = AuthKey.Reports, Level = 2 });
            module.Reports.Add(new Report { Key = AuthKey.Billing, ParentKey = AuthKey.ReportBilling, Level = 3 });

            // Building the tree must not fail on the blank report.
            var root = Assert.Single(With(module).GetAllReports());

            // Reports has one child, ReportBilling, which has the one blank Billing report under
            // it.
            var blank = Assert.Single(Assert.Single(root.Children).Children);
            Assert.True(string.IsNullOrEmpty(blank.ReportFormName));
        }
    }
}
