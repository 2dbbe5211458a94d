/*
 * Registers the customer area with the host module system by overriding BaseModule. It supplies a
 * resource manager, a flat list of menu entries, a display name, a description and an empty report
 * list. The menu entries form a tree only through keys: each entry's ParentKey names another
 * entry's Key. Entries with an empty FormName act as Level 2 group headers, while Level 3 entries
 * name a page or dialog type. Two parent keys, MASTERMENU and CONFIGURATIONMENU, are used as
 * parents but are not the Key of any entry in this list.
 */
using Zentalia.Customer.Interfaces;
using Zentalia.Base.BaseModules;
using Zentalia.Domain.Enums;
using Zentalia.Domain;
using System;
using System.Collections.Generic;

namespace Zentalia.Customer
{
    /// <summary>
    /// Holds no fields. Every override returns either a fixed resource value or a newly built
    /// collection, so the overrides can be called in any order and any number of times.
    /// </summary>
    public class SettingModule : BaseModule
    {
        /// <summary>
        /// Supplies the manager for this assembly's Properties.Resources, the same class that
        /// provides the bullet icon and several menu labels below. Other labels come from the
        /// unqualified Resources class instead.
        /// </summary>
        public override System.Resources.ResourceManager GetResourceManger()
        {
            return Properties.Resources.ResourceManager;
        }

        /// <summary>
        /// Builds the whole menu description again on each call, so a caller can change the
        /// returned list without affecting later calls. List order is not sibling order. Entries
        /// sharing a ParentKey are numbered by Index, and a child can come before its parent, as
        /// NOTIFICATIONSETTING does before NOTIFICATIONMENU. Under CUSTOMERCONFIGMENU the entries
        /// are listed with Index 0, 2, 1, 3, 6. Sorted by Index, that gives CustomerClass,
        /// ConnectionType, CustomerType, InstallationType, FeedbackType.
        /// </summary>
        public override List<MenuBar> GetMenuBars()
        {
            // Each Key appears once among these 21 entries, but labels repeat. Resources.Customer
            // labels CUSTOMERMENU, CUSTOMERMASTERPAGE and CUSTOMERCONFIGMENU, and
            // Resources.Notification labels both NOTIFICATIONMENU and NOTIFICATIONPAGE, so only
            // keys tell these entries apart. Two entries differ from the pattern:
            // NOTIFICATIONSETTING opens a dialog with MenuOption.Save instead of Show, and
            // NOTIFICATIONMENU is the only entry that sets IsExpand, to false.
            return new List<MenuBar>
            {
                new MenuBar
                {
                    // Level 2 group with an empty FormName, so it names no form and serves only as
                    // the parent for the entries whose ParentKey is CUSTOMERMENU. Those children
                    // are the master, activate and reconnect pages, at Index 0, 1 and 2. Level 3
                    // entries take FormName from typeof(...).FullName, so the string follows a
                    // page class's namespace and name if either is renamed.
                    DisplayName = Resources.Customer,
                    FormName = string.Empty,
                    Index = 0,
                    Icon = Properties.Resources.bullet,
                    Level = 2,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.MASTERMENU,
                    Key = AuthKey.CUSTOMERMENU
                },
                 new MenuBar
                {
                    DisplayName = Resources.Customer,
                    FormName = typeof(CustomerMasterPage).FullName,
                    Index = 0,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.CUSTOMERMENU,
                    Key = AuthKey.CUSTOMERMASTERPAGE
                },
                new MenuBar
                {
                    DisplayName = Resources.Activate,
                    FormName = typeof(CustomerActivatePage).FullName,
                    Index = 1,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.CUSTOMERMENU,
                    Key = AuthKey.CUSTOMERACTIVATE
                },
                new MenuBar
                {
                    DisplayName = Properties.Resources.ReconnectCustomer,
                    FormName = typeof(ReconnectCustomerPage).FullName,
                    Index = 2,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.CUSTOMERMENU,
                    Key = AuthKey.RECONNECTCUSTOMERPAGE
                },
                new MenuBar
                {
                    DisplayName = Resources.NotificationSetting,
                    FormName = typeof(NotificationSettingDialog).FullName,
                    Index = 1,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Save,
                    ParentKey = AuthKey.NOTIFICATIONMENU,
                    Key = AuthKey.NOTIFICATIONSETTING
                },
                new MenuBar
                {
                    DisplayName = Resources.Notification,
                    FormName = string.Empty,
                    Index = 5,
                    Icon = Properties.Resources.bullet,
                    Level = 2,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.CONFIGURATIONMENU,
                    Key = AuthKey.NOTIFICATIONMENU,
                    IsExpand = false
                },
                new MenuBar
                {
                    DisplayName = Resources.NotificationTemplate,
                    FormName = typeof(NotificationTemplatePage).FullName,
                    Index = 2,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.NOTIFICATIONMENU,
                    Key = AuthKey.NOTIFICATIONTEMPLATEPAGE
                },
                new MenuBar
                {
                    DisplayName = Properties.Resources.NotificationRule,
                    FormName = typeof(NotificationRulePage).FullName,
                    Index = 3,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.NOTIFICATIONMENU,
                    Key = AuthKey.NOTIFICATIONRULEPAGE
                },
                new MenuBar
                {
                    DisplayName = Properties.Resources.Channel,
                    FormName = typeof(ChannelPage).FullName,
                    Index = 4,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.NOTIFICATIONMENU,
                    Key = AuthKey.CHANNELPAGE
                },
                new MenuBar
                {
                    DisplayName = Resources.CustomerService,
                    FormName = string.Empty,
                    Index = 1,
                    Icon = Properties.Resources.bullet,
                    Level = 2,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.MASTERMENU,
                    Key = AuthKey.CUSTOMERSERVICEMENU
                },
                new MenuBar
                {
                    DisplayName = Resources.Notification,
                    FormName = typeof(NotificationPage).FullName,
                    Index = 1,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.CUSTOMERSERVICEMENU,
                    Key = AuthKey.NOTIFICATIONPAGE
                },
                new MenuBar
                {
                    DisplayName = Properties.Resources.ConsumerChannel,
                    FormName = typeof(ConsumerChannelPage).FullName,
                    Index = 2,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.CUSTOMERSERVICEMENU,
                    Key = AuthKey.CONSUMERCHANNELPAGE
                },
                new MenuBar
                {
                    DisplayName = Properties.Resources.ConsumerChannelGroup,
                    FormName = typeof(ConsumerChannelGroupPage).FullName,
                    Index = 3,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.CUSTOMERSERVICEMENU,
                    Key = AuthKey.CONSUMERCHANNELGROUP
                },
                new MenuBar
                {
                    DisplayName = Resources.Customer,
                    FormName = string.Empty,
                    Index = 0,
                    Icon = Properties.Resources.bullet,
                    Level = 2,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.CONFIGURATIONMENU,
                    Key = AuthKey.CUSTOMERCONFIGMENU
                },
                new MenuBar
                {
                    DisplayName = Resources.CustomerClass,
                    FormName = typeof(CustomerClassPage).FullName,
                    Index = 0,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.CUSTOMERCONFIGMENU,
                    Key = AuthKey.CUSTOMERCLASSCONFIG
                },
                new MenuBar
                {
                    DisplayName = Resources.CustomerType,
                    FormName = typeof(CustomerTypePage).FullName,
                    Index = 2,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.CUSTOMERCONFIGMENU,
                    Key = AuthKey.CUSTOMERTYPECONFIG
                },
                new MenuBar
                {
                    DisplayName = Resources.ConnectionType,
                    FormName = typeof(ConnectionTypePage).FullName,
                    Index = 1,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.CUSTOMERCONFIGMENU,
                    Key = AuthKey.CONNECTIONTYPECONFIG
                },
                new MenuBar
                {
                    DisplayName = Resources.InstallationType,
                    FormName = typeof(InstallationTypePage).FullName,
                    Index = 3,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.CUSTOMERCONFIGMENU,
                    Key = AuthKey.INSTALLATIONTYPEPAGE
                },
                new MenuBar
                {
                    DisplayName = Resources.FeedbackType,
                    FormName = typeof(FeedbackTypePage).FullName,
                    Index = 6,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.CUSTOMERCONFIGMENU,
                    Key = AuthKey.FEEDBACKTYPEPAGE
                },
                new MenuBar
                {
                    DisplayName = Resources.Report,
                    FormName = string.Empty,
                    Index = 3,
                    Icon = Properties.Resources.bullet,
                    Level = 2,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.MASTERMENU,
                    Key = AuthKey.CUSTOMERREPORTMENU
                },
                new MenuBar
                {
                    DisplayName = Resources.InstallationStatusChangeReport,
                    FormName = typeof(InstallationChangeStatusReportPage).FullName,
                    Index = 0,
                    Icon = Properties.Resources.bullet,
                    Level = 3,
                    Option = MenuOption.Show,
                    ParentKey = AuthKey.CUSTOMERREPORTMENU,
                    Key = AuthKey.INSTALLATIONCHANGESTATUSREPORTPAGE
                }
            };
        }

        /// <summary>
        /// Display name and description both return the same Resources.CompanyInformation string,
        /// so changing that resource changes both.
        /// </summary>
        public override string GetDisplayName() =>
            Resources.CompanyInformation;
        public override string GetDescription() =>
            Resources.CompanyInformation;

        /// <summary>
        /// Returns a new empty list rather than null, so this module adds no reports and callers
        /// can iterate the result without a null check.
        /// </summary>
        public override List<Base.BaseModules.Report> GetReports() =>
            new List<Base.BaseModules.Report>();
    }
}
