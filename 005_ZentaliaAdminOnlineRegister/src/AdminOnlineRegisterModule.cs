/*
 * Supplies, through BaseModule overrides, the module's resource manager, its name and description,
 * an empty report list and a flat list of MenuBar entries. The list is not nested itself. Each
 * entry's ParentKey names another entry's Key, or the AuthKey.SOLRAZOApp root, and Level matches
 * the depth: 2 under the root and 3 for the report pages under the report group. Page entries name
 * their form by the type's full name. Option tells how each one opens: Create for the record
 * pages, ReportPreview for the reports and Dialog for the setting entry.
 */
using System.Collections.Generic;
using System.Resources;
using Zentalia.AdminOnlineRegister.Interface;
using Zentalia.AdminOnlineRegister.Interfaces;
using Zentalia.Base.BaseModules;
using Zentalia.Domain.Enums;

namespace Zentalia.AdminOnlineRegister
{
    /// <summary>
    /// Contributes the SOLRAZO App pages (dashboard, app users, requests) and the app's setting
    /// dialog under the SOLRAZOApp top-level entry that ModuleManager keeps; the report pages hang
    /// under the SolrazoApp_Report group. No reports through GetReports.
    /// </summary>
    public class AdminOnlineRegisterModule : BaseModule
    {
        /// <summary>
        /// Gives the resource table that the Properties.Resources strings and the bullet icon used
        /// below come from.
        /// </summary>
        public override ResourceManager GetResourceManger()
        {
            return Properties.Resources.ResourceManager;
        }

        /// <summary>
        /// Builds all eight entries fresh on each call, so every caller gets new objects. Index
        /// numbers the siblings under the root: the dashboard is 0, the report group 1, app users
        /// 2, requests 3 and the setting dialog 4.
        /// </summary>
        public override List<MenuBar> GetMenuBars()
        {
            var dashboardMenu = new MenuBar
            {
                DisplayName = OnlineRegister.Domain.Resources.Dashboard,
                FormName = typeof(DashboardPage).FullName,
                Index = 0,
                Icon = Properties.Resources.bullet,
                Level = (int)MenuBarLevel.Level2,
                Option = MenuOption.Create,
                ParentKey = AuthKey.SOLRAZOApp,
                Key = AuthKey.SolrazoApp_Dashboard,
            };

            // Group node: no form, the report pages below attach to it through ParentKey.
            var reportMenu = new MenuBar
            {
                DisplayName = Domain.Resources.Report,
                FormName = string.Empty,
                Index = 1,
                Icon = Properties.Resources.bullet,
                Level = (int)MenuBarLevel.Level2,
                ParentKey = AuthKey.SOLRAZOApp,
                Key = AuthKey.SolrazoApp_Report,
                IsExpand = false,
            };

            // Under SolrazoApp_Report the indexes are 0 for request info, 1 for this user info
            // report and 2 for the annual status report, and the returned list holds them in that
            // same order.
            var userInfoReportMenu = new MenuBar
            {
                DisplayName = Properties.Resources.UserInfoReport,
                FormName = typeof(UserInfoReportPage).FullName,
                Index = 1,
                Icon = Properties.Resources.bullet,
                Level = (int)MenuBarLevel.Level3,
                Option = MenuOption.ReportPreview,
                ParentKey = AuthKey.SolrazoApp_Report,
                Key = AuthKey.SolrazoApp_Report_UserInfo,
            };

            var requestInfoReportMenu = new MenuBar
            {
                DisplayName = Properties.Resources.RequestInfo,
                FormName = typeof(RequestInfoReportPage).FullName,
                Index = 0,
                Icon = Properties.Resources.bullet,
                Level = (int)MenuBarLevel.Level3,
                Option = MenuOption.ReportPreview,
                ParentKey = AuthKey.SolrazoApp_Report,
                Key = AuthKey.SolrazoApp_Report_RequestInfo,
            };

            var annualUserStatusReportMenu = new MenuBar
            {
                DisplayName = Properties.Resources.AnnualUserStatusReport,
                FormName = typeof(AnnualUserStatusReportPage).FullName,
                Index = 2,
                Icon = Properties.Resources.bullet,
                Level = (int)MenuBarLevel.Level3,
                Option = MenuOption.ReportPreview,
                ParentKey = AuthKey.SolrazoApp_Report,
                Key = AuthKey.SolrazoApp_Report_AnnualUserStatus,
            };

            var userConsumerMenu = new MenuBar
            {
                DisplayName = OnlineRegister.Domain.Resources.UserConsumer,
                FormName = typeof(UserConsumerPage).FullName,
                Index = 2,
                Icon = Properties.Resources.bullet,
                Level = (int)MenuBarLevel.Level2,
                Option = MenuOption.Create,
                ParentKey = AuthKey.SOLRAZOApp,
                Key = AuthKey.SolrazoApp_UserConsumer,
            };

            var requestMenu = new MenuBar
            {
                DisplayName = OnlineRegister.Domain.Resources.Request,
                FormName = typeof(IssueTicketPage).FullName,
                Index = 3,
                Icon = Properties.Resources.bullet,
                Level = (int)MenuBarLevel.Level2,
                Option = MenuOption.Create,
                ParentKey = AuthKey.SOLRAZOApp,
                Key = AuthKey.SolrazoApp_Request,
            };

            // This is the only entry with MenuOption.Dialog, because its form is a dialog rather
            // than a page; the report group node sets no Option at all.
            var settingMenu = new MenuBar
            {
                DisplayName = Domain.Resources.SolrazoAppSetting,
                FormName = typeof(SolrazoAppSettingDialog).FullName,
                Index = 4,
                Icon = Properties.Resources.bullet,
                Level = (int)MenuBarLevel.Level2,
                Option = MenuOption.Dialog,
                ParentKey = AuthKey.SOLRAZOApp,
                Key = AuthKey.SolrazoApp_Setting,
            };

            // The report group node comes before its three children, and the children follow their
            // Index order rather than the order they were declared in.
            return new List<MenuBar> { dashboardMenu, reportMenu, requestInfoReportMenu, userInfoReportMenu, annualUserStatusReportMenu, userConsumerMenu, requestMenu, settingMenu };
        }

        public override string GetDisplayName()
        {
            return Domain.Resources.SOLRAZOApp;
        }

        /// <summary>
        /// Returns the same resource string as GetDisplayName, so the description adds no text of
        /// its own.
        /// </summary>
        public override string GetDescription()
        {
            return Domain.Resources.SOLRAZOApp;
        }

        /// <summary>
        /// Returns an empty list, never null; the report pages are listed as menu entries.
        /// </summary>
        public override List<Base.BaseModules.Report> GetReports()
        {
            return new List<Base.BaseModules.Report>();
        }
    }
}
