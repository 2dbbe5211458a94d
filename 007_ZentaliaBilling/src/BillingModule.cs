/*
 * Describes the billing module to its BaseModule base: the resource manager behind its images and
 * labels, the navigation entries it adds, a display name, a description and an empty report list.
 * GetMenuBars does most of the work. On each call it builds a fresh set of MenuBar objects and
 * returns them as one flat list, where nesting comes only from Key and ParentKey. Level 2 entries
 * act as groups under keys owned elsewhere, such as AuthKey.Setting, AuthKey.ManageCustomer and
 * AuthKey.BillingRegister. Level 3 entries name a page in FormName and say how to open it in
 * Option. The class holds no state, so its calls may come in any order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using Zentalia.Base.BaseModules;
using Zentalia.Billing.Properties;
using Zentalia.Domain.Enums;

namespace Zentalia.Billing
{
    /// <summary>
    /// Subclass of BaseModule with five overrides; a new menu page needs its entry both declared in
    /// GetMenuBars and added to the list that method returns.
    /// </summary>
    public class BillingModule : BaseModule
    {
        /// <summary>
        /// Hands the base the designer-generated ResourceManager of this project, the same source
        /// behind Resources.billing, Resources.bullet and module-local labels such as
        /// Resources.DueDateRule; labels read from Domain.Resources come from a different resource
        /// class.
        /// </summary>
        public override ResourceManager GetResourceManger()
        {
            return Resources.ResourceManager;
        }

        /// <summary>
        /// Each MenuBar is declared on its own and linked to its parent only by a ParentKey that
        /// equals another entry's Key, or a key no entry here defines. Level 2 marks group nodes
        /// and Level 3 the pages beneath them, and Index orders siblings. A new page therefore
        /// needs its own Key, the right ParentKey and Level, and an Index that fits among its
        /// siblings.
        /// </summary>
        public override List<MenuBar> GetMenuBars()
        {
            // Group node under the settings area: an empty FormName with no Option means the entry
            // opens nothing and only holds children such as the period and rule pages. Its key is
            // SettingBillingSection, as AuthKey.Billing is the Billing top-level entry itself.
            var mnuBillingRegister = new MenuBar
                                         {
                                             DisplayName = Domain.Resources.Billing,
                                             FormName = string.Empty,
                                             Index = 1,
                                             Icon = Resources.billing,
                                             Level = 2,
                                             ParentKey = AuthKey.Setting,
                                             Key = AuthKey.SettingBillingSection,
                                             IsExpand = false
                                         };

            // First page under the billing settings group (Index 0); FormName takes the full type
            // name from typeof, so renaming or moving BillingPeriodPage keeps this entry in step
            // at compile time.
            var mnuBillingPeriod = new MenuBar
                                       {
                                           DisplayName = Domain.Resources.BillingPeriod,
                                           FormName = typeof(Zentalia.Billing.Interfaces.BillingPeriodPage).FullName,
                                           Index = 0,
                                           Icon = Resources.bullet,
                                           Level = 3,
                                           Option = MenuOption.OpenTab,
                                           ParentKey = AuthKey.SettingBillingSection,
                                           Key = AuthKey.BillingPeriod
                                       };

            // Second billing settings page at Index 1, opened as a tab like the period page.
            var mnuEditRule = new MenuBar
                                  {
                                      DisplayName = Domain.Resources.EditRule,
                                      FormName = typeof(Zentalia.Billing.Interfaces.EditRulePage).FullName,
                                      Index = 1,
                                      Icon = Resources.bullet,
                                      Level = 3,
                                      Option = MenuOption.OpenTab,
                                      ParentKey = AuthKey.SettingBillingSection,
                                      Key = AuthKey.EditRule
                                  };

            // Sibling indexes under AuthKey.SettingBillingSection are 0, 1, 7 and 8, leaving gaps; only relative
            // order among siblings is set by these values.
            var mnuCreditRule = new MenuBar
                                    {
                                        DisplayName = Domain.Resources.CreditRule,
                                        FormName = typeof(Zentalia.Billing.Interfaces.CreditRulePage).FullName,
                                        Index = 7,
                                        Icon = Resources.bullet,
                                        Level = 3,
                                        Option = MenuOption.OpenTab,
                                        ParentKey = AuthKey.SettingBillingSection,
                                        Key = AuthKey.CreditRule
                                    };

            // Second group node, built like the billing settings group with an empty FormName, but
            // placed under AuthKey.ManageCustomer instead of the settings area; unlike that group
            // it also sets Option to OpenTab, and the two credit control pages below name
            // AuthKey.DebtManagement as their parent.
            var mnuDebtManagement = new MenuBar
                                        {
                                            DisplayName = Domain.Resources.DebtManagement,
                                            FormName = string.Empty,
                                            Index = 2,
                                            Icon = Resources.bullet,
                                            Level = 2,
                                            Option = MenuOption.OpenTab,
                                            ParentKey = AuthKey.ManageCustomer,
                                            Key = AuthKey.DebtManagement
                                        };
            // Credit control page, a child of the debt management group at Index 0.
            var mnuCreditControl = new MenuBar
            {
                DisplayName = Domain.Resources.CreditControl,
                FormName = typeof(Zentalia.Billing.Interfaces.CreditControlPage).FullName,
                Index = 0,
                Icon = Resources.bullet,
                Level = 3,
                Option = MenuOption.OpenTab,
                ParentKey = AuthKey.DebtManagement,
                Key = AuthKey.CreditControl
            };

            // Also Index 0 under AuthKey.DebtManagement, tying with the credit control page, so
            // Index alone does not decide which of these two comes first.
            var mnuCreditControlConsumerIgnore = new MenuBar
            {
                DisplayName = Domain.Resources.CreditControlConsumerIgnore,
                FormName = typeof(Zentalia.Billing.Interfaces.CreditControlCustomerIgnorePage).FullName,
                Index = 0,
                Icon = Resources.bullet,
                Level = 3,
                Option = MenuOption.OpenTab,
                ParentKey = AuthKey.DebtManagement,
                Key = AuthKey.CreditControlCustomerIgnore
            };

            // Last billing settings page at Index 8; its label comes from this project's Resources
            // rather than Domain.Resources, so the text must exist in this module's resource file.
            var mnuDueDateRule = new MenuBar
                                     {
                                         DisplayName = Resources.DueDateRule,
                                         FormName = typeof(Zentalia.Billing.Interfaces.DueDateRulePage).FullName,
                                         Index = 8,
                                         Icon = Resources.bullet,
                                         Level = 3,
                                         Option = MenuOption.OpenTab,
                                         ParentKey = AuthKey.SettingBillingSection,
                                         Key = AuthKey.DueDateRule
                                     };

            // Group node for the billing run pages at Level 2 under AuthKey.BillingRegister; its
            // Key is AuthKey.BillingRun, and nine leaves below use that key as their ParentKey.
            // FormName holds the plain text Billing rather than a type name, and no Option is set.
            var mnuReading = new MenuBar
                                 {
                                     DisplayName = Domain.Resources.Reading,
                                     FormName = "Billing",
                                     Index = 2,
                                     Icon = Resources.billing,
                                     Level = 2,
                                     ParentKey = AuthKey.BillingRegister,
                                     Key = AuthKey.BillingRun
                                 };
            // Fifth run page at Index 4, after the cycle group at 3. FormName is a literal string
            // here, not typeof, so it must spell the page's namespace and class exactly, and a
            // rename of that class is not caught at compile time.
            var mnuBillingHistory = new MenuBar
                                        {
                                            DisplayName = Domain.Resources.BillingHistory,
                                            FormName = "Zentalia.Billing.Interfaces.BillingRunPage" /* out of the build yet: see the csproj */,
                                            Index = 4,
                                            Icon = Resources.bullet,
                                            Level = 3,
                                            Option = MenuOption.OpenTab,
                                            ParentKey = AuthKey.BillingRun,
                                            Key = AuthKey.BillingRunHistory
                                        };
            // Trial bill history shares Index 6 with the automated reading and meter metric
            // reading pages, so among these three the Index values give no order.
            var mnuTrailBillHistory = new MenuBar
                                          {
                                              DisplayName = Resources.TrailBillHistory,
                                              FormName = typeof(Zentalia.Billing.Interfaces.TrialBillHistoryPage).FullName,
                                              Index = 6,
                                              Icon = Resources.bullet,
                                              Level = 3,
                                              Option = MenuOption.OpenTab,
                                              ParentKey = AuthKey.BillingRun,
                                              Key = AuthKey.TrialBillHistory
                                          };
            // Split billing cycle history at Index 5, between the history page at 4 and the three
            // pages at 6; its page type is BillingCycleChangeInstallationHistoryPage.
            var mnuSplitBillingCycleHistory = new MenuBar
                                                  {
                                                      DisplayName = Resources.SplitBillingCycleHistory,
                                                      FormName =
                                                          typeof(Zentalia.Billing.Interfaces.BillingCycleChangeInstallationHistoryPage).FullName,
                                                      Index = 5,
                                                      Icon = Resources.bullet,
                                                      Level = 3,
                                                      Option = MenuOption.OpenTab,
                                                      ParentKey = AuthKey.BillingRun,
                                                      Key = AuthKey.SplitBillingCycleHistory
                                                  };

            // Another literal FormName that must match the page's full type name; its Index 6 is
            // one of the three ties under AuthKey.BillingRun.
            var mnuAutomateReadingAmendment = new MenuBar
            {
                DisplayName = Domain.Resources.AutomateReading,
                FormName = "Zentalia.Billing.Interfaces.AutomateReadingHistoryPage" /* out of the build yet: see the csproj */,
                Index = 6,
                Icon = Resources.bullet,
                Level = 3,
                Option = MenuOption.OpenTab,
                ParentKey = AuthKey.BillingRun,
                Key = AuthKey.AutomateReadingAmendment
            };

            // Third entry at Index 6 under the billing run group, with a typeof-derived FormName.
            var mnuMeterMetricReading = new MenuBar
            {
                DisplayName = Domain.Resources.MeterMetricReading,
                FormName = typeof(Zentalia.Billing.Interfaces.MeterMetricReadingPage).FullName,
                Index = 6,
                Icon = Resources.bullet,
                Level = 3,
                Option = MenuOption.OpenTab,
                ParentKey = AuthKey.BillingRun,
                Key = AuthKey.MeterMetricReading
            };

            // Cycle group page at Index 3, after the cycle page at 2.
            var mnuBillingCycleGroup = new MenuBar
            {
                DisplayName = Domain.Resources.BillingCycleGroup,
                FormName = typeof(Zentalia.Billing.Interfaces.BillingCycleGroupPage).FullName,
                Index = 3,
                Icon = Resources.bullet,
                Level = 3,
                Option = MenuOption.OpenTab,
                ParentKey = AuthKey.BillingRun,
                Key = AuthKey.BillingCycleGroup
            };

            // Billing cycle page at Index 2; FormName is again a literal string naming the page
            // type.
            var mnuBillingCycle = new MenuBar
                                      {
                                          DisplayName = Domain.Resources.BillingCycle,
                                          FormName = "Zentalia.Billing.Interfaces.BillingCyclePage" /* out of the build yet: see the csproj */,
                                          Index = 2,
                                          Icon = Resources.bullet,
                                          Level = 3,
                                          Option = MenuOption.OpenTab,
                                          ParentKey = AuthKey.BillingRun,
                                          Key = AuthKey.BillingCycle
                                      };
            // Billing plan page at Index 1, right after the billing center.
            var mnuBillingPlan = new MenuBar
                                     {
                                         DisplayName = Domain.Resources.BillingPlan,
                                         FormName = "Zentalia.Billing.Interfaces.BillingPlanPage" /* out of the build yet: see the csproj */,
                                         Index = 1,
                                         Icon = Resources.bullet,
                                         Level = 3,
                                         Option = MenuOption.OpenTab,
                                         ParentKey = AuthKey.BillingRun,
                                         Key = AuthKey.BillingPlan
                                     };
            // Billing center is the first run page, at Index 0; its FormName is likewise a literal
            // type name.
            var mnuBillingCenter = new MenuBar
            {
                DisplayName = Resources.BillingCenter,
                FormName = "Zentalia.Billing.Interfaces.BillingCenterPage" /* out of the build yet: see the csproj */,
                Index = 0,
                Icon = Resources.bullet,
                Level = 3,
                ParentKey = AuthKey.BillingRun,
                Key = AuthKey.BillingCenter,
                Option = MenuOption.OpenTab
            };
            // Tariff group node at Level 2 under AuthKey.BillingRegister, at Index 3 after the
            // reading group at 2. Its Key, AuthKey.Tariff, is the parent of the tariff, fixed
            // charge and bond charge pages. The tariff page itself therefore takes the separate
            // key AuthKey.Tariff1, which keeps the group and its page on distinct keys.
            var mnuTariffRegister = new MenuBar
                                        {
                                            DisplayName = Domain.Resources.Tariff,
                                            FormName = "Tariff",
                                            Index = 3,
                                            Icon = Resources.billing,
                                            Level = 2,
                                            ParentKey = AuthKey.BillingRegister,
                                            Key = AuthKey.Tariff,
                                            IsExpand = false
                                        };

            // Tariff page, first child of the tariff group at Index 0, sharing the label
            // Domain.Resources.Tariff with the group.
            var mnuTariff = new MenuBar
                                {
                                    DisplayName = Domain.Resources.Tariff,
                                    FormName = typeof(Zentalia.Billing.Interfaces.TariffPage).FullName,
                                    Index = 0,
                                    Icon = Resources.bullet,
                                    Level = 3,
                                    Option = MenuOption.OpenTab,
                                    ParentKey = AuthKey.Tariff,
                                    Key = AuthKey.Tariff1
                                };
            // Bond charge at Index 2 comes after fixed charge at Index 1 among the tariff pages,
            // though it is declared before it here.
            var mnuBondCharge = new MenuBar
                                    {
                                        DisplayName = Domain.Resources.BondCharge,
                                        FormName = typeof(Zentalia.Billing.Interfaces.BondChargePage).FullName,
                                        Index = 2,
                                        Icon = Resources.bullet,
                                        Key = AuthKey.BondCharge,
                                        Level = 3,
                                        ParentKey = AuthKey.Tariff,
                                        Option = MenuOption.OpenTab
                                    };
            // Fixed charge page, second among the tariff pages.
            var mnuFixedCharge = new MenuBar
                                     {
                                         DisplayName = Domain.Resources.FixedCharge,
                                         FormName = typeof(Zentalia.Billing.Interfaces.FixedChargePage).FullName,
                                         Index = 1,
                                         Icon = Resources.bullet,
                                         Key = AuthKey.FixedCharge,
                                         Level = 3,
                                         ParentKey = AuthKey.Tariff,
                                         Option = MenuOption.OpenTab
                                     };

            // Digital Bill
            var mnuDigitalBill = new MenuBar
            {
                DisplayName = Domain.Resources.DigitalBill,
                FormName = typeof(Zentalia.Billing.Interfaces.FixedChargePage).FullName,
                Index = 4,
                Icon = Resources.bullet,
                Key = AuthKey.DigitalBill,
                Level = 2,
                ParentKey = AuthKey.BillingRegister,
                IsExpand = true
            };

            // Biller model is the only entry here with MenuOption.OpenDialog, so its FormName
            // names a dialog type rather than a tab page; Index 3 places it after the sync page at
            // Index 1 under AuthKey.DigitalBill.
            var mnuBillerModel = new MenuBar
            {
                DisplayName = Resources.BillerModel,
                FormName = typeof(Zentalia.Billing.Interfaces.BillerModelDialog).FullName,
                Index = 3,
                Level = 3,
                Icon = Resources.bullet,
                Option = MenuOption.OpenDialog,
                ParentKey = AuthKey.DigitalBill,
                Key = AuthKey.BillerModel
            };
            // Tab page under the digital bill group at Index 1.
            var mnuHangedSyncBGDataDigital = new MenuBar
            {
                DisplayName = Resources.HangedSyncBGDataDigitalBill,
                FormName = typeof(Zentalia.Billing.Interfaces.BGHangedSyncBillingDataPage).FullName,
                Index = 1,
                Level = 3,
                Icon = Resources.bullet,
                Option = MenuOption.OpenTab,
                ParentKey = AuthKey.DigitalBill,
                Key = AuthKey.HangedSyncBGDataDigital
            };

            // Each of the 25 MenuBar objects declared above appears here exactly once. The list
            // order follows neither declaration nor Index order: fixed charge precedes bond
            // charge, and biller model comes last. Nesting lives in the Key and ParentKey values,
            // not in list position. An entry that is declared but left out of this list is built
            // and then dropped.
            return new List<MenuBar>
                       {
                           mnuBillingRegister,
                           mnuBillingPeriod,
                           mnuEditRule,
                           mnuReading,
                           mnuBillingCycleGroup,
                           mnuAutomateReadingAmendment,
                           mnuMeterMetricReading,
                           mnuCreditRule,
                           mnuDebtManagement,
                           mnuCreditControl,
                           mnuCreditControlConsumerIgnore,
                           mnuDueDateRule,
                           mnuBillingHistory,
                           mnuTrailBillHistory,
                           mnuSplitBillingCycleHistory,
                           mnuBillingCenter,
                           mnuBillingPlan,
                           mnuBillingCycle,
                           mnuTariffRegister,
                           mnuTariff,
                           mnuFixedCharge,
                           mnuBondCharge,
                           mnuDigitalBill,
                           mnuHangedSyncBGDataDigital,
                           mnuBillerModel
                       };
        }

        /// <summary>
        /// Display name and description both resolve to Domain.Resources.CompanyInformation, so the
        /// two strings match for this module.
        /// </summary>
        public override string GetDisplayName()
        {
            return Domain.Resources.CompanyInformation;
        }

        public override string GetDescription()
        {
            return Domain.Resources.CompanyInformation;
        }

        /// <summary>
        /// Returns a new empty list on each call, so no reports are offered through this hook; the
        /// report classes under Reports are not listed here.
        /// </summary>
        public override List<Base.BaseModules.Report> GetReports()
        {
            return new List<Base.BaseModules.Report>();
        }
    }
}
