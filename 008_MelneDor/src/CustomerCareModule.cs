/*
 * Registers the customer care module with its host: it reports itself as an external module, names
 * CCMainForm as its entry form, and builds its navigation menu as a flat list of MenuBar entries.
 * The tree is carried only by links. Each entry's ParentKey names another entry's Key, Level gives
 * its depth from 1 to 3, and Index gives its place among siblings. Four public static indices set
 * the order of the second-level branches. They are read anew on each GetMenuBars call, so changing
 * them before the menu is built reorders those branches. Group nodes name no form, while leaves
 * name a page or dialog type by full name.
 */
using Zentalia.Base.BaseModules;
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace MelneDor
{
    public class CustomerCareModule : BaseModule
    {
        /// <summary>
        /// Sort position of the Setting branch (Key A599) under the root; the default 4 puts it
        /// after the other four second-level branches, which take 0 to 3.
        /// </summary>
        public static int SettingIndex { get; set; } = 4;

        /// <summary>
        /// Sort position of the Report branch keyed A614; it shares its display text with the
        /// branch at DynamicServiceReportIndex, so only Key and position tell the two apart.
        /// </summary>
        public static int DynamicStationReportIndex { get; set; } = 3;

        /// <summary>
        /// Sort position of the Report branch keyed A674, default 2.
        /// </summary>
        public static int DynamicServiceReportIndex { get; set; } = 2;

        /// <summary>
        /// Sort position of the Station branch (Key A673), default 1, directly after the General
        /// branch at Index 0.
        /// </summary>
        public static int DynamiStationMenuIndex { get; set; } = 1;
        

        public CustomerCareModule()
        {
        }

        /// <summary>
        /// ModuleType
        /// </summary>
        public override ModuleType ModuleType => ModuleType.External;

        /// <summary>
        /// EntryFormName
        /// </summary>
        public override string EntryFormName => typeof(Interfaces.CCMainForm).FullName;

        /// <summary>
        /// GetBarment
        /// </summary>
        public override List<MenuBar> GetMenuBars()
        {
            // Level 1 root: its ParentKey equals its own Key A595, and every Level 2 branch below
            // names A595 as its parent.
            var root = new MenuBar { DisplayName = Zentalia.Domain.Resources.Setting, FormName = string.Empty, Index = 1, Icon = Properties.Resources.bullet, Level = 1, ParentKey = AuthKey.A595, Key = AuthKey.A595 };

            // General branch (A597), first under the root at Index 0; the five Level 3 entries
            // that follow hang from it through ParentKey A597 and are numbered 0 to 4.
            var genreal = new MenuBar { DisplayName = Properties.Resources.Genreal, FormName = string.Empty, Index = 0, Icon = Properties.Resources.bullet, Level = 2, ParentKey = AuthKey.A595, Key = AuthKey.A597 };
            // Leaf entry: FormName holds the full type name of the page to open.
            // DynamicUpdateModeControl is the option every page leaf in this list uses, while the
            // dialog leaves use SaveChange.
            var request = new MenuBar
            {
                DisplayName = Domain.Resources.Request,
                FormName = typeof(Interfaces.RequestPage).FullName,
                Index = 0,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A597,
                Key = AuthKey.A598
            };

            // Opens the no-branch request page under its own AuthKey A735, so it is gated apart
            // from the plain request page.
            var appRequestNoBranch = new MenuBar
            {
                DisplayName = Properties.Resources.SolrazoAppRequestNoBranch,
                FormName = typeof(Interfaces.NoBranchRequestPage).FullName,
                Index = 1,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A597,
                Key = AuthKey.A735
            };

            // Opens the branch-change history page at Index 2 of the General branch.
            var requestChangeBranchHistory = new MenuBar
            {
                DisplayName = Properties.Resources.RequestChangeBranchHistory,
                FormName = typeof(Interfaces.RequestChangeBranchHistoryPage).FullName,
                Index = 2,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A597,
                Key = AuthKey.A719
            };

            // Opens a dialog, so it takes SaveChange. Its FormName is a namespace-qualified string
            // in the same shape typeof(...).FullName gives for the other leaves.
            var notification = new MenuBar
            {
                DisplayName = Domain.Resources.Notification,
                FormName = "MelneDor.Interfaces.CCNotificationDialog" /* typeof(Interfaces.CCNotificationDialog).FullName once that page compiles: see the csproj */,
                Index = 3,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.SaveChange,
                ParentKey = AuthKey.A597,
                Key = AuthKey.A598
            };

            // Last General entry, at Index 4.
            var sequenceControl = new MenuBar
            {
                DisplayName = Properties.Resources.SequenceControl,
                FormName = typeof(Interfaces.SequenceControlPage).FullName,
                Index = 4,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A597,
                Key = AuthKey.A722
            };
            

            // Station branch under the root. No entry in this list names A673 as its ParentKey, so
            // it has no children here, and the same holds for the two Report branches below.
            var stationMenu = new MenuBar { DisplayName = Properties.Resources.Station, FormName = string.Empty, Index = DynamiStationMenuIndex, Icon = Properties.Resources.bullet, Level = 2, ParentKey = AuthKey.A595, Key = AuthKey.A673 };

            var report = new MenuBar { DisplayName = Domain.Resources.Report, FormName = string.Empty, Index = DynamicServiceReportIndex, Icon = Properties.Resources.bullet, Level = 2, ParentKey = AuthKey.A595, Key = AuthKey.A674 };

            // Shares the Report display text with the A674 branch; the two differ only in Key and
            // Index.
            var stationReport = new MenuBar { DisplayName = Domain.Resources.Report, FormName = string.Empty, Index = DynamicStationReportIndex, Icon = Properties.Resources.bullet, Level = 2, ParentKey = AuthKey.A595, Key = AuthKey.A614};

            // Setting branch (A599) is created collapsed through IsExpand false, and it collects
            // every Level 3 entry from sequence through staffAppIntegrationSetting.
            var setting = new MenuBar { DisplayName = Zentalia.Domain.Resources.Setting, FormName = "", Index = SettingIndex, Icon = Properties.Resources.bullet, Level = 2, ParentKey = AuthKey.A595, Key = AuthKey.A599, IsExpand = false };

            // Setting children start here. Each names A599 as ParentKey and takes an Index for its
            // place within that branch.
            var sequence = new MenuBar
            {
                DisplayName = Zentalia.Domain.Resources.Sequence,
                FormName = typeof(Interfaces.SequencePage).FullName,
                Index = 0,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A600
            };

            // Station page leaf under Setting; it is separate from the childless Station branch
            // keyed A673.
            var station = new MenuBar
            {
                DisplayName = Domain.Resources.Station,
                FormName = typeof(Interfaces.StationPage).FullName,
                Index = 1,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A602
            };

            var service = new MenuBar
            {
                DisplayName = Properties.Resources.Service,
                FormName = typeof(Interfaces.ServicePage).FullName,
                Index = 2,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A603
            };

            var mainStatus = new MenuBar
            {
                DisplayName = Properties.Resources.MainStatus,
                FormName = typeof(Interfaces.MainStatusPage).FullName,
                Index = 0,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A601
            };

            // Form, control type, extra data and the leaves after them continue the Setting order
            // from Index 5 upward.
            var form = new MenuBar
            {
                DisplayName = Properties.Resources.Form,
                FormName = typeof(Interfaces.FormPage).FullName,
                Index = 5,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A604
            };

            var controlType = new MenuBar
            {
                DisplayName = Domain.Resources.ControlType,
                FormName = typeof(Interfaces.ControlTypePage).FullName,
                Index = 6,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A605
            };

            // Shown as ExtraDataSetting, but it opens UpdateAbleExtraDataControlTypePage, so
            // search by that type when tracing it.
            var updateAbleExtraDataControlType = new MenuBar
            {
                DisplayName = Properties.Resources.ExtraDataSetting,
                FormName = typeof(Interfaces.UpdateAbleExtraDataControlTypePage).FullName,
                Index = 7,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A741
            };

            var @externalAction = new MenuBar
            {
                DisplayName = Domain.Resources.ExternalAction,
                FormName = typeof(Interfaces.ExternalActionPage).FullName,
                Index = 8,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A606
            };

            // Despite the variable name, this entry shows the Condition text and opens
            // ConditionSetupPage.
            var templateExport = new MenuBar
            {
                DisplayName = Properties.Resources.Condition,
                FormName = typeof(Interfaces.ConditionSetupPage).FullName,
                Index = 9,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A747
            };

            var warningMessageSetup = new MenuBar
            {
                DisplayName = Properties.Resources.WarningMessageSetup,
                FormName = typeof(Interfaces.WarningMessageSetupPage).FullName,
                Index = 10,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A747
            };

            // Display text comes from TemporaryUserStationPage, while the form opened is
            // TemporaryUserStationLogForUserPage.
            var temporaryUserStation = new MenuBar
            {
                DisplayName = Properties.Resources.TemporaryUserStationPage,
                FormName = typeof(Interfaces.TemporaryUserStationLogForUserPage).FullName,
                Index = 11,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A742
            };

            // Opens a dialog, so it uses SaveChange like the other dialog leaves.
            var myStation = new MenuBar
            {
                DisplayName = Properties.Resources.MyStation,
                FormName = typeof(Interfaces.MyUserStationDialog).FullName,
                Index = 12,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.SaveChange,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A757
            };

            var template = new MenuBar
            {
                DisplayName = Domain.Resources.Template,
                FormName = typeof(Interfaces.TemplatePage).FullName,
                Index = 13,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A681
            };

            var tag = new MenuBar
            {
                DisplayName = Zentalia.Domain.Resources.Tag,
                FormName = typeof(Interfaces.TagPage).FullName,
                Index = 14,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A682
            };

            var priorityPage = new MenuBar
            {
                DisplayName = Zentalia.Domain.Resources.Priority,
                FormName = typeof(Interfaces.PriorityPage).FullName,
                Index = 15,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A822
            };

            // Its page type lives in the Report.Interfaces namespace rather than Interfaces.
            var reportSource = new MenuBar
            {
                DisplayName = Properties.Resources.ReportSource,
                FormName = typeof(Report.Interfaces.ReportSourcePage).FullName,
                Index = 15,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A630
            };

            var reportObjectTitle = new MenuBar
            {
                DisplayName = Domain.Resources.ReportObjectTitle,
                FormName = typeof(Interfaces.ReportObjectTitlePage).FullName,
                Index = 16,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.DynamicUpdateModeControl,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A727
            };

            // The last two Setting leaves are dialogs and use SaveChange.
            var generalSetting = new MenuBar
            {
                DisplayName = Properties.Resources.GeneralSetting,
                FormName = typeof(Interfaces.GeneralSettingDialog).FullName,
                Index = 17,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.SaveChange,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A704
            };

            // Shown as MobileAppSetting; it opens StaffAppIntegrationSettingDialog under key A705.
            var staffAppIntegrationSetting = new MenuBar
            {
                DisplayName = Properties.Resources.MobileAppSetting,
                FormName = typeof(Interfaces.StaffAppIntegrationSettingDialog).FullName,
                Index = 18,
                Icon = Properties.Resources.bullet,
                Level = 3,
                Option = MenuOption.SaveChange,
                ParentKey = AuthKey.A599,
                Key = AuthKey.A705
            };

            // The list order does not follow the tree: the root sits tenth, after entries that
            // refer to it, so the hierarchy is carried only by Key, ParentKey and Level. A new
            // list and new MenuBar objects are built on every call.
            return new List<MenuBar>
            {
                genreal,
                request,
                appRequestNoBranch,
                requestChangeBranchHistory,
                notification,
                sequenceControl,
                stationMenu,
                report,
                stationReport,
                root,
                setting,
                mainStatus,
                form,
                controlType,
                updateAbleExtraDataControlType,
                templateExport,
                warningMessageSetup,
                station,
                service,
                sequence,
                externalAction,
                template,
                temporaryUserStation,
                myStation,
                tag,
                priorityPage,
                reportSource,
                reportObjectTitle,
                generalSetting,
                staffAppIntegrationSetting
            };
        }

        /// <summary>
        /// GetDescription
        /// </summary>
        public override string GetDescription()
        {
            // Description and display name both return the same CustomerCare resource text.
            return Domain.Resources.CustomerCare;
        }

        /// <summary>
        /// GetDisplayName
        /// </summary>
        public override string GetDisplayName()
        {
            return Domain.Resources.CustomerCare;
        }

        /// <summary>
        /// GetReports
        /// </summary>
        public override List<Zentalia.Base.BaseModules.Report> GetReports()
        {
            // No reports are offered; each call returns a new empty list rather than null.
            var reports = new List<Zentalia.Base.BaseModules.Report>();
            return reports;
        }
    }
}
