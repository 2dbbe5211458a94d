/*
 * Hosts the customer-care workspace: a left menu of authorized nav items and a content panel that
 * shows one cached, borderless page at a time. On load, loadDatasMenusAndInitEvent fills
 * CCShareValue with stations, reports and counts, and then readLeftMenu builds groups and items.
 * Each item's Tag decides in NavItem_Click whether showForm, showDialog or the notification flow
 * runs. showForm keeps every page it creates in _forms under a string key and swaps the visible
 * page through pContainForm.Tag. Up to four Socket.IO clients connect to the same URL, and their
 * room handlers push pending counts into nav item badges on the UI thread.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using MelneDor.Components;
using MelneDor.Domain;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Logicss;
using MelneDor.Report.Interfaces;
using MelneDor.Report.Logics;
using Zentalia.Component;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Quobject.SocketIoClientDotNet.Client;
using System.IO;
using MelneDor.Report;
using Zentalia.Domain.Enums;
using MelneDor.Domain.Enums;
using Quobject.EngineIoClientDotNet.Client.Transports;
using System.Reflection;
using Form = System.Windows.Forms.Form;

namespace MelneDor.Interfaces
{
    public partial class CCMainForm_Arc : ExPage
    {
        #region Variables

        /// <summary>
        /// Item whose page or dialog was last opened from the menu; Reload clicks it again, and the
        /// notification and dialog flows re-select it afterwards so the highlight returns to the
        /// page on screen.
        /// </summary>
        private CCNavItem _lastClickedItem = null;
        /// <summary>
        /// Set by readLeftMenu only when an authorized NoBranchRequestPage item exists; when it
        /// stays null, loadDatasMenusAndInitEvent opens no no-branch socket.
        /// </summary>
        private CCNavItem _noBranchMenuItem = null;
        /// <summary>
        /// Notification menu item found by readLeftMenu; its presence decides whether the
        /// notification socket is started, and its badge shows the unseen count.
        /// </summary>
        private CCNavItem _ccNotification = null;
        /// <summary>
        /// Sequence-control menu item found by readLeftMenu; when null, the sequence-control socket
        /// is never created.
        /// </summary>
        private CCNavItem _ccSequenceControl = null;
        /// <summary>
        /// The RequestPage item guarded by CC_REQUEST_ALL_STATION, used as the fallback target when
        /// a notification points at a request outside the user's own stations.
        /// </summary>
        private CCNavItem _defaultRequestPageNavItem = null;

        /// <summary>
        /// Request number that showForm copies into RequestPage.DefaultSearch; the notification
        /// flow sets it just before a click and clears it right after, so later ordinary navigation
        /// is not pre-filtered.
        /// </summary>
        private string defaultRequestTextSearch = null;
        /// <summary>
        /// The form most recently shown in the content panel; the notification flow checks it for a
        /// RequestPage it can reuse, and showDialog reloads it after a modal closes.
        /// </summary>
        private Form _lastPage = null;

        public bool Executing { get; set; }

        /// <summary>
        /// Menu entries filtered to those the user is authorized for; level 2 entries become groups
        /// and their Children become items.
        /// </summary>
        private List<MenuBar> menuBars { get; set; } = new List<MenuBar>();
        private Dictionary<AuthKey, NavItem> _navSelectedItem = new Dictionary<AuthKey, NavItem>();
        /// <summary>
        /// Cache of pages already built, keyed by a per-kind string (form type name, station key or
        /// report key); a key present here means the page is already inside pContainForm.
        /// </summary>
        private Dictionary<string, Form> _forms = new Dictionary<string, Form>();
        /// <summary>
        /// Every dynamic station item, kept so a notification can jump to the page for a given
        /// StationId.
        /// </summary>
        private List<CCNavItem> stationNavItems = new List<CCNavItem>();

        /// <summary>
        /// Sequence-control pending count loaded before the menu is built, so the badge starts with
        /// a value before any socket message arrives.
        /// </summary>
        private int _sequenceControlPending = 0;
        /// <summary>
        /// Defers the default and reload clicks to ApplicationIdle dispatcher priority, so they run
        /// after the current UI work has finished.
        /// </summary>
        private DebounceDispatcher debounce = new DebounceDispatcher();

        /// <summary>
        /// True when an authorized menu entry opens NoBranchRequestPage; only then is the no-branch
        /// pending total fetched during loading.
        /// </summary>
        private bool hasNoBranchMenu = false;
        /// <summary>
        /// Starting badge values, fetched during loading and applied when readLeftMenu creates the
        /// matching items.
        /// </summary>
        private int initTotalPendingNoBranch = 0;
        private int initTotalUnSeenNotification = 0;

        #endregion //Variables

        #region Constructor

        /// <summary>
        /// Runs the designer setup, registers both resource managers so localized strings resolve,
        /// and computes the authorized menu list and the no-branch flag before any data is loaded.
        /// </summary>
        public CCMainForm_Arc()
        {
            InitializeComponent();
            ResourceHelper.Register(Resources.ResourceManager);
            ResourceHelper.Register(global::MelneDor.Properties.Resources.ResourceManager);
            Text = Resources.CustomerCare;
            // Keeps only entries whose Key passes ShareAPI.IsAuthorized; unauthorized entries
            // never reach the menu builder.
            menuBars = ModuleHelper.RearrangeMenuHierachy().Where(x => ShareAPI.Instance.IsAuthorized(x.Key)).ToList();
            // Compares full type names, so this is true only when an entry's FormName is exactly
            // the namespace-qualified NoBranchRequestPage name.
            hasNoBranchMenu = menuBars.Where(x => x.FormName == typeof(NoBranchRequestPage).FullName).Any();
        }

        #endregion //Constructor			

        #region Methods

        private void Bind()
        { }

        /// <summary>
        /// Registers the customer-care report folders at low priority, sets the menu header text,
        /// and rebuilds menuBars, so readLeftMenu works on a fresh list even if the constructor's
        /// copy was changed.
        /// </summary>
        private void InitEvent()
        {
            Report.Helpers.ReportHelper.Instance.RegisterPath(@"Reports/CustomerCare", Report.Helpers.ReportHelper.Priority.Low);
            Report.Helpers.ReportHelper.Instance.RegisterPath(@"Reports/CustomerCare/Management", Report.Helpers.ReportHelper.Priority.Low);
            Report.Helpers.ReportHelper.Instance.RegisterPath(@"Reports/CustomerCare/Service", Report.Helpers.ReportHelper.Priority.Low);
            Report.Helpers.ReportHelper.Instance.RegisterPath(@"Reports/CustomerCare/Station", Report.Helpers.ReportHelper.Priority.Low);
            Report.Helpers.ReportHelper.Instance.RegisterPath(@"Reports/CustomerCare/Operation", Report.Helpers.ReportHelper.Priority.Low);
            Report.Helpers.ReportHelper.Instance.RegisterPath(@"Reports/CustomerCare/SystemReport", Report.Helpers.ReportHelper.Priority.Low);
            pHeaderLeftMenu.Text = Resources.CustomerCare;
            // Reassigns menuBars with the same authorized filter as the constructor; the RemoveAll
            // calls in readLeftMenu then act on this new list.
            menuBars = ModuleHelper.RearrangeMenuHierachy().Where(x => ShareAPI.Instance.IsAuthorized(x.Key)).ToList();
        }

        /// <summary>
        /// Re-opens the last clicked item through the debouncer; if nothing has been clicked yet,
        /// _lastClickedItem is null and NavItem_Click ignores it.
        /// </summary>
        public async void Reload()
        {
            debounce.Debounce(10, p =>
            {
                NavItem_Click(_lastClickedItem, EventArgs.Empty);
            }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }

        /// <summary>
        /// Builds the left menu from menuBars and chooses the item to open first. Groups are docked
        /// Top and added in descending Index order; WinForms docks later-added Top controls above
        /// earlier ones, so the lowest index ends up at the top. Dynamic indexes get station,
        /// service-report or station-report groups; every other entry becomes a normal group with
        /// its authorized children.
        /// </summary>
        private void readLeftMenu()
        {
            CCNavGroup lastGroup = null;
            CCNavItem clickedNavItem = null;
            // Set once a normal group with Index >= 1 has supplied an item; after that, station
            // items no longer replace clickedNavItem.
            var anyIndexOneNavItem = false;

            // Remove dynamic station menu if no stations
            if (!(CCShareValue.UserStations?.Any() ?? false))
            {
                // Both dynamic entries are built from station data, so with no user stations (null
                // or empty) their menu entries are removed before building.
                menuBars.RemoveAll(x => x.Level == 2 && x.Index == CustomerCareModule.DynamiStationMenuIndex);
                menuBars.RemoveAll(x => x.Level == 2 && x.Index == CustomerCareModule.DynamicServiceReportIndex);
            }
            if (menuBars != null)
            {
                //handle index by tree level
                List<MenuBar> menus = menuBars.Where(x => x.Level == 2)
                     .OrderByDescending(x => x.Index)
                     .ToList();
                // Walks level 2 entries from highest to lowest Index; each branch below creates
                // one group and adds it to pLeftMenu.
                foreach (MenuBar menu in menus)
                {
                    // The station group: one item per user station, each opening that station's
                    // RequestPage.
                    if (menu.Index == CustomerCareModule.DynamiStationMenuIndex)
                    {
                        CCNavGroup navGroup;
                        // Tags the group with the first user station, which lets the room handler
                        // in initSocketEvent find this group among pLeftMenu's controls by
                        // checking for a UserStationListModel tag.
                        navGroup = newNavGroup(new MenuBar() { DisplayName = Resources.Station }, Resources.Station, CCShareValue.UserStations?.FirstOrDefault());
                        navGroup.Collapse = false;
                        lastGroup = navGroup;

                        // Dynamci station menu
                        var dynamicMenus = CCShareValue.UserStations
                            .Where(x => x.ParentId != 0)
                            .OrderByDescending(x => x.StationCode);

                        // Only stations with a non-zero ParentId become items, ordered by
                        // StationCode descending, which shows them ascending because of the Top
                        // docking.
                        foreach (var station in dynamicMenus)
                        {
                            // The item Name doubles as the cache key stem, for example station 7
                            // with code A1 gives _btn7_A1; temporary user stations get the pending
                            // icon instead of a bullet.
                            var navItem = newNavItem(new MenuBar()
                            {
                                FormName = string.Format("_btn{0}_{1}", station.StationId, station.StationCode),
                                DisplayName = station.StationCode + " " + station.StationName,
                                Icon = station.TemporayUserStation ? Properties.Resources.img_pending :  Properties.Resources.bullet,
                            }, station);

                            // The starting badge comes from the station's PendingRequest; later
                            // values arrive from the station room socket.
                            setPendingRequestBadgeForNavItem(navItem, station.PendingRequest);
                                            
                            // Each station item is recorded so notificationButtonClicked can find
                            // it by StationId.
                            stationNavItems.Add(navItem);

                            navGroup.AddChild(navItem);

                            // Because items come in descending order, the last assignment is the
                            // top station item, and it becomes the default unless a normal group
                            // with Index >= 1 already gave one.
                            if (!anyIndexOneNavItem)
                                clickedNavItem = navItem;
                        }

                        pLeftMenu.Controls.Add(navGroup);
                    }
                    else if (menu.Index == CustomerCareModule.DynamicServiceReportIndex)
                    {
                        // Service reports loaded during startup; the group is only added to the
                        // menu when at least one exists.
                        var dynamicMenus = CCShareValue.UserReportServices;

                        // Dynamci service
                        var navGroup = newNavGroup(new MenuBar() { DisplayName = string.Format("{0} ({1})", Resources.Report, Resources.Service) }, Resources.Report);
                        // When there are no report services, nothing is added for this entry at
                        // all.
                        if (dynamicMenus.Any())
                        {
                            foreach (var report in dynamicMenus.OrderByDescending(x => x.ServiceCode))
                            {
                                var navItem = newNavItem(new MenuBar()
                                {
                                    FormName = string.Format("{0}_{1}", report.ServiceCode, report.ServiceId),
                                    DisplayName = report.ServiceCode + " " + report.ServiceName,
                                    Icon = Properties.Resources.bullet,
                                }, report);
                                navGroup.AddChild(navItem);
                            }

                            pLeftMenu.Controls.Add(navGroup);
                            navGroup.Collapse = false;

                            // Passes the group to NavItem_Click, which acts only when its sender
                            // is a CCNavItem.
                            NavItem_Click(navGroup, EventArgs.Empty);
                        }
                    }
                    else if (menu.Index == CustomerCareModule.DynamicStationReportIndex)
                    {
                        // Dynamci station
                        var navGroup = newNavGroup(new MenuBar() { DisplayName = Resources.Report }, Resources.Report);
                        if (CCShareValue.UserReportStations.Any())
                        {

                            // One item per distinct ReportSource id. For example, entries (Id 4,
                            // report 10), (Id 5, report 10) and (Id 6, report 11) give two items:
                            // report 10 with ids [4, 5] and report 11 with [6].
                            var reportIds = CCShareValue.UserReportStations
                                .Select(r => r.ReportSource)
                                .OrderBy(r => r.Name)
                                .Select(r => r.Id)
                                .Distinct()
                                .ToList();
                            // Flattened report sources, searched below to pick the ReportSource
                            // object that matches each distinct id.
                            var reports = CCShareValue.UserReportStations.Select(r => r.ReportSource).ToList();
                            foreach (int reportId in reportIds)
                            {
                                var report = reports.FirstOrDefault(r => r.Id == reportId);
                                // Collects the Id of every UserReportStations entry whose
                                // ReportSource has this id, so one report page can cover several
                                // entries.
                                var stationIds = CCShareValue.UserReportStations
                                    .Where(x => x.ReportSource.Id == reportId)
                                    .Select(r => r.Id)
                                    .Distinct()
                                    .ToList();

                                // Bundles one report with its ids; showForm reads this model to
                                // decide between a custom report form and the shared
                                // ReportStationPage.
                                var model = new UserReportStationListModel()
                                {
                                    ReportSource = report,
                                    StationIds = stationIds
                                };

                                // The FormName key is the report id and name joined by an
                                // underscore, the same text showForm uses as the cache key for
                                // ReportStationPage.
                                var navItem = newNavItem(new MenuBar()
                                {
                                    FormName = string.Format("{0}_{1}", model.ReportSource.Id, model.ReportSource.Name),
                                    DisplayName = model.ReportSource?.ToString(),
                                    Icon = Properties.Resources.bullet,
                                }, model);
                                navGroup.AddChild(navItem);
                            }
                            pLeftMenu.Controls.Add(navGroup);
                            navGroup.Collapse = false;
                            NavItem_Click(navGroup, EventArgs.Empty);
                        }

                        // Two fixed report pages are added under the same authorization key; each
                        // uses a ReportManagementForm value as its item tag, which showForm maps
                        // to a page type.
                        if (ShareAPI.Instance.IsAuthorized(AuthKey.CC_REPORT_RECEIVE_FILE))
                        {
                            MenuBar menu_long = new MenuBar();
                            menu_long.FormName = "ReportFileTransferPage";
                            menu_long.DisplayName = Resources.ReportFileTransfer;
                            menu_long.Icon = Properties.Resources.bullet;
                            // The enum value is stored in this form's own Tag property and then
                            // handed to newNavItem as the item tag.
                            Tag = ReportManagementForm.ReportFileTransfer;
                            CCNavItem report2 = newNavItem(menu_long, Tag);

                            navGroup.AddChild(report2);
                        }
                        if (ShareAPI.Instance.IsAuthorized(AuthKey.CC_REPORT_RECEIVE_FILE))
                        {
                            MenuBar menu_long = new MenuBar();
                            menu_long.FormName = "ReportActivityStationPage";
                            menu_long.DisplayName = Resources.ActivityReport;
                            menu_long.Icon = Properties.Resources.bullet;
                            Tag = ReportManagementForm.ActivityReport;
                            CCNavItem report1 = newNavItem(menu_long, Tag);
                            navGroup.AddChild(report1);

                        }
                        pLeftMenu.Controls.Add(navGroup);
                        NavItem_Click(navGroup, EventArgs.Empty);
                    }
                    else
                    {
                        // Any other level 2 entry becomes a normal group; it uses the menu's Key
                        // as its Name because no name is passed.
                        var navGroup = newNavGroup(menu);

                        navGroup.Collapse = false;
                        lastGroup = navGroup;

                        // Children must pass the same authorization check, and a null Children
                        // list is treated as empty.
                        var navItems = (menu.Children ?? new List<MenuBar>())
                                .Where(x => ShareAPI.Instance.IsAuthorized(x.Key))
                                .OrderByDescending(x => x.Index)
                                .ToList();

                        navItems.ForEach(x =>
                        {
                            var navItem = newNavItem(x);
                            // Only the RequestPage item guarded by CC_REQUEST_ALL_STATION is kept
                            // as the default request target; a RequestPage under another key is
                            // not.
                            if (x.FormName == typeof(RequestPage).FullName && x.Key == AuthKey.CC_REQUEST_ALL_STATION)
                            {
                                _defaultRequestPageNavItem = navItem;
                            }

                            navGroup.AddChild(navItem);

                            // Every normal item overwrites the candidate, so after the descending
                            // walk it points at the top item of the lowest-index normal group.
                            clickedNavItem = navItem;
                            // A normal group with Index >= 1 stops later station items from taking
                            // over the default selection.
                            if (menu.Index >= 1)
                                anyIndexOneNavItem = true;

                            // Only the first matching item for each special page is kept, and it
                            // receives the starting count loaded before the menu was built.
                            if (_noBranchMenuItem == null && x.FormName == typeof(NoBranchRequestPage).FullName)
                            {                           
                                _noBranchMenuItem = navItem;
                                setPendingRequestBadgeForNavItem(_noBranchMenuItem, initTotalPendingNoBranch);
                            }
                            else if (_ccNotification == null && x.FormName == typeof(CCNotificationDialog).FullName)
                            {
                                _ccNotification = navItem;
                                setPendingRequestBadgeForNavItem(_ccNotification, initTotalUnSeenNotification);
                            }
                            else if (_ccSequenceControl == null && x.FormName == typeof(SequenceControlPage).FullName)
                            {
                                _ccSequenceControl = navItem;
                                setPendingRequestBadgeForNavItem(_ccSequenceControl, _sequenceControlPending);
                            }
                        });

                        pLeftMenu.Controls.Add(navGroup);
                    }
                }
            }

            // Nothing is opened automatically when no group or no item was produced, for example
            // when the user has no authorized menus.
            if (lastGroup != null && clickedNavItem != null)
            {
                // Sets Collapse on the group built last, which is the group shown at the top.
                lastGroup.Collapse = true;
                clickedNavItem._Selected = true;
                // The default click is deferred to ApplicationIdle so it runs after the menu
                // controls have been added and laid out.
                debounce.Debounce(10, p =>
                {
                    NavItem_Click(clickedNavItem, EventArgs.Empty);
                }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
                               
            }
        }

        /// <summary>
        /// Writes a count into an item's badge and repaints it at once. A value of 5 shows 5; zero
        /// or any negative value clears the badge to an empty string.
        /// </summary>
        private void setPendingRequestBadgeForNavItem(CCNavItem navItem, int totalValue)
        {
            string badgeText = string.Empty;

            // Non-positive totals leave badgeText empty, which hides the number rather than
            // showing 0.
            if (totalValue > 0)
            {
                badgeText = $"{totalValue}";
            }

            navItem.UpdateBadgeText(badgeText);
            navItem.Invalidate();
            navItem.Refresh();
        }

        /// <summary>
        /// Creates a Top-docked menu group. Its Name is the given name or, when that is empty, the
        /// menu's Key text. Its Text gets two leading spaces, which showForm trims off when
        /// building the header. Its Tag is the given tag or the MenuBar itself.
        /// </summary>
        private static CCNavGroup newNavGroup(MenuBar menu, string name = "", object tag = null)
        {
            return new CCNavGroup()
            {
                Name = string.IsNullOrEmpty(name) ? menu.Key.ToString() : name,
                Text = "  " + menu.DisplayName,
                Collapse = false,
                Dock = DockStyle.Top,
                Font = new System.Drawing.Font("Khmer Os System", 8.25F),
                Tag = tag ?? menu
            };
        }

        /// <summary>
        /// Creates a menu item whose Name is the FormName and whose Tag is the given model or the
        /// MenuBar; every item shares NavItem_Click as its Click handler.
        /// </summary>
        private CCNavItem newNavItem(MenuBar menu, object tag = null)
        {
            var navItem = new CCNavItem
            {
                Name = menu.FormName,
                Text = menu.DisplayName,
                Image = menu.Icon,
                Tag = tag ?? menu,
                Font = new System.Drawing.Font("Khmer Os System", 8.25F)
            };
            // Without this handler the item would render but open nothing.
            navItem.Click += new System.EventHandler(this.NavItem_Click);
            return navItem;
        }

        /// <summary>
        /// Routes a menu click by the item's Tag type. Station and report models always open a page
        /// through showForm and become the last clicked item. A MenuBar tag opens the notification
        /// dialog, an embedded page or a modal, depending on FormName and Option.
        /// </summary>
        private async void NavItem_Click(object sender, EventArgs e)
        {
            // Groups and other senders that are not CCNavItem fall through and do nothing.
            var navItem = sender as CCNavItem;

            if (navItem != null)
            {
                // Station items carry the UserStationListModel itself as the tag, so they open
                // that station's request page.
                if (navItem.Tag is UserStationListModel)
                {
                    _lastClickedItem = navItem;
                    showForm(navItem);
                }
                else if (navItem.Tag is UserReportServiceListModel || navItem.Tag is UserReportStationListModel || navItem.Tag is DumpReportActivity || navItem.Tag is ReportManagementForm)
                {

                    _lastClickedItem = navItem;
                    showForm(navItem);
                }
                else if (navItem.Tag is MenuBar menuBar)
                {
                    // The notification item is matched by its full type name and is not stored as
                    // _lastClickedItem, so Reload never re-opens the dialog.
                    if (menuBar.FormName == typeof(CCNotificationDialog).FullName)
                    {
                        await notificationButtonClicked(navItem);
                    }
                    else
                    {
                        // Option picks embedding versus modal display; a MenuBar with any other
                        // Option is ignored.
                        if (menuBar.Option == MenuOption.MenuBar)
                        {
                            _lastClickedItem = navItem;
                            showForm(navItem);
                        }
                        else if (menuBar.Option == MenuOption.Dialog)
                        {
                            // Dialogs do not replace _lastClickedItem, so the page behind them
                            // stays the one Reload returns to.
                            showDialog(navItem);
                        }
                    }                    
                }
            }
        }

        /// <summary>
        /// Marks the user's notifications as seen on the server, clears the badge, and shows the
        /// notification dialog. On OK it either jumps to the selected request on a station page or
        /// the all-station page, or opens the request's detail on the current or default
        /// RequestPage.
        /// </summary>
        private async Task notificationButtonClicked(CCNavItem navItem)
        {
            // The server call that marks unseen notifications as submitted comes first, so a
            // recount afterwards starts from zero.
            await this.RunAsync(() =>
            {
                return TBaseAPILogic<MobileNotification, Int64, MobileNotificationAPILogic>.Instance.SubmitUnseenNotification(CCShareValue.Instance.User.Id);
            }, false, true);
            
            // The badge is cleared locally without waiting for a socket message.
            setPendingRequestBadgeForNavItem(navItem, 0);

            var dig = new CCNotificationDialog();
            // Only an OK result triggers navigation; any other result just restores the previous
            // selection at the end.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                // A jump needs station items; with none, the else branch opens the request detail
                // instead.
                if (dig.JumpToRequest && stationNavItems?.Any() == true)
                {
                    // Case: user station request page
                    if (dig.SelectedRequest.BranchId == CCShareValue.Instance.Branch.Id && CCShareValue.UserStations.Any(x => x.StationId == dig.SelectedRequest.StationId))
                    {
                        // Own-station requests (same branch and a station the user holds) go to
                        // that station's item, matched by StationId in the item tag.
                        var stationNavItem = stationNavItems.FirstOrDefault(x => (x.Tag as UserStationListModel)?.StationId == dig.SelectedRequest.StationId);
                        if (stationNavItem != null)
                        {
                            // Set before the click so showForm hands the request number to the
                            // RequestPage as its default search, then cleared so later clicks
                            // start unfiltered.
                            defaultRequestTextSearch = dig.SelectedRequest.RequestNo;
                            stationNavItem._Selected = true;

                            NavItem_Click(stationNavItem, EventArgs.Empty);

                            pLeftMenu.ScrollControlIntoView(stationNavItem);

                            // Cleared right after the synchronous click, which has already copied
                            // the value into the page.
                            defaultRequestTextSearch = string.Empty;
                        }
                    }
                    // Case: All station request page
                    else if (_defaultRequestPageNavItem != null)
                    {
                        defaultRequestTextSearch = dig.SelectedRequest.RequestNo;
                        _defaultRequestPageNavItem._Selected = true;

                        NavItem_Click(_defaultRequestPageNavItem, EventArgs.Empty);

                        pLeftMenu.ScrollControlIntoView(_defaultRequestPageNavItem);

                        defaultRequestTextSearch = string.Empty;
                    }
                }
                else
                {
                    // Without a jump, the request detail opens on a RequestPage: the one already
                    // on screen if there is one, otherwise the default all-station page.
                    RequestPage lastRequestPage = null;

                    // Reuses the visible page when the user is already on a RequestPage, avoiding
                    // a navigation.
                    if (_lastPage is RequestPage requestPage)
                    {
                        lastRequestPage = requestPage;
                    }
                    else
                    {
                        // After clicking the default item, _lastPage is checked again, because
                        // showForm updates it only when a page was actually shown.
                        if (_defaultRequestPageNavItem != null) _defaultRequestPageNavItem._Selected = true;
                        NavItem_Click(_defaultRequestPageNavItem, EventArgs.Empty);

                        if (_lastPage is RequestPage defaultRequestPage)
                        {
                            lastRequestPage = defaultRequestPage;
                        }                
                    }                 

                    // Detail is shown only when a RequestPage was found and the dialog returned a
                    // selected request.
                    if (lastRequestPage != null)
                    {
                        if (dig.SelectedRequest != null)
                        {
                            lastRequestPage.ViewRequestDetail(dig.SelectedRequest, dig.SelectedRequestTransitionLogId, dig.SelectedCommentId);
                        }
                    }                                        
                }   
            }

            // Restores the highlight on the page that was open, since opening the dialog did not
            // change _lastClickedItem.
            _lastClickedItem._Selected = true;            
        }

        /// <summary>
        /// Opens a MenuBar item as a modal. The type is resolved from FormName with Type.GetType,
        /// which finds types without an assembly name only in the calling assembly or mscorlib. The
        /// instance is not cached, so every click builds a new dialog.
        /// </summary>
        private void showDialog(CCNavItem navItem)
        {
            if (navItem.Tag is MenuBar menu)
            {
                if (menu.Option == MenuOption.Dialog)
                {
                    if (!string.IsNullOrEmpty(menu.FormName))
                    {
                        // A name that does not resolve returns null, and the click then does
                        // nothing.
                        Type type = Type.GetType(menu.FormName);
                        if (type != null)
                        {
                            object instance = Activator.CreateInstance(type);
                            if (instance is Form form)
                            {
                                form.Tag = navItem;
                                form.Text = navItem.Text;

                                // Blocks until the modal closes; the current page is reloaded
                                // afterwards so it shows any changes made in the dialog.
                                form.ShowDialog();
                                // Only pages implementing IPage are reloaded; other forms are left
                                // as they are.
                                if(_lastPage is IPage reloadPage)
                                {
                                    reloadPage.Reload();
                                }

                                _lastClickedItem._Selected = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cache key for a station request page, for example _btn7_A1 becomes _btn7_A1_RequestPage;
        /// the socket room handler builds the same key to find the cached page.
        /// </summary>
        private string getStationFormName(CCNavItem navItem)
        {
            return navItem.Name + "_RequestPage";
        }

        /// <summary>
        /// Shows the page for an item inside pContainForm, building it on first use and caching it
        /// in _forms. New pages are made borderless, hidden, added to the panel, then shown. Cached
        /// pages get their model refreshed. Finally the previous page is hidden, the new one is
        /// brought to the front, tagged with the item and reloaded.
        /// </summary>
        private void showForm(CCNavItem navItem)
        {
            Form form = null;

            CCNavGroup grp = navItem.Group;
            // Header shows group and item, for example a group Text of "  Station" and an item "A1
            // Main" give "Station - A1 Main".
            pMenuHeader.Text = grp.Text.Trim() + " - " + navItem.Text.Trim();
            if (navItem.Tag is UserStationListModel station)
            {
                string formName = getStationFormName(navItem);
                // A cached station page is reused with the clicked station model; if the cached
                // entry is not a RequestPage, form stays null and the view does not change.
                if (_forms.ContainsKey(formName))
                {
                    Form cacheForm = _forms[formName];
                    if (cacheForm is RequestPage requestPage)
                    {
                        requestPage.UserStation = station;
                        form = requestPage;
                    }
                }
                else
                {
                    // A new station page starts with the pending search text, which holds a
                    // request number only during a notification jump.
                    RequestPage frm = new RequestPage(station);
                    frm = (RequestPage)FormHelper.ModifyBorderlessForm(frm);
                    frm.DefaultSearch = defaultRequestTextSearch;
                    _forms.Add(formName, frm);
                    // Added hidden and shown once it is in the panel; the shared block at the end
                    // shows it again after bringing it to the front.
                    frm.Hide();
                    pContainForm.Controls.Add(frm);
                    frm.Show();
                    form = frm;
                }
            }
            else if (navItem.Tag is UserReportServiceListModel report)
            {
                // Service report pages are keyed by code and id, the same pattern as their item's
                // FormName.
                string formName = $"{report.ServiceCode}_{report.ServiceId}";
                if (_forms.ContainsKey(formName))
                {
                    Form cacheForm = _forms[formName];
                    if (cacheForm is Report.Interfaces.ReportServicePage reportPage)
                    {
                        reportPage.UserReportService = report;
                        form = reportPage;
                    }
                }
                else
                {
                    var frm = new Report.Interfaces.ReportServicePage(report);
                    frm = (Report.Interfaces.ReportServicePage)FormHelper.ModifyBorderlessForm(frm);
                    _forms.Add(formName, frm);
                    frm.Hide();
                    pContainForm.Controls.Add(frm);
                    frm.Show();
                    form = frm;
                }
            }
            else if (navItem.Tag is UserReportStationListModel reportStation)
            {
                // Station reports with a FormName in their setting use a custom form class loaded
                // by reflection; reports without one share ReportStationPage.
                var reportName = string.Empty;
                Form frm = new Form();
                var reportSetting = reportStation.ReportSource.ReportSetting;
                // A null FormName selects the generic ReportStationPage branch below.
                if (reportSetting.FormName != null)
                {
                    var pathAssemblyCustom = "MelneDor.Report.Interfaces.";
                    var fullTypeReportName = reportSetting.FormName;
                    // Both candidate paths are resolved against the process's current working
                    // directory, with the Modules subfolder tried first.
                    var pathReport = System.IO.Path.Combine(Directory.GetCurrentDirectory(), "MelneDor.Report.dll");
                    var pathReportModule = System.IO.Path.Combine(Directory.GetCurrentDirectory(), "Modules", "MelneDor.Report.dll");
                    Assembly assemblyReport;
                    try
                    {
                        // If loading from Modules throws for any reason, the report assembly
                        // beside the working directory is loaded instead.
                        assemblyReport = Assembly.LoadFrom(pathReportModule);
                    }
                    catch (Exception)
                    {
                        assemblyReport = Assembly.LoadFrom(pathReport);
                    }
                    // The type name is the fixed namespace prefix plus the setting's FormName, for
                    // example prefix plus ReportX gives MelneDor.Report.Interfaces.ReportX.
                    Type objType = assemblyReport.GetType(pathAssemblyCustom + fullTypeReportName);
                    // The report model is passed to the constructor; if the instance is not a
                    // Form, the method returns with the current page still shown.
                    if (!(Activator.CreateInstance(objType, reportStation) is Form reportForm)) return;
                    reportName = reportForm.GetType().Name;
                    frm = reportForm;

                    // Unlike the other branches, a custom report form is built on every click,
                    // before the cache is checked.
                    frm = FormHelper.ModifyBorderlessForm(frm);

                    // The cache key is the created form's type name, so all reports using the same
                    // form class share one cached slot, which holds the page built last.
                    if (_forms.ContainsKey(reportName))
                    {
                        // The old page is removed from the panel, the panel's current-page marker
                        // is cleared if it pointed at that page, and then the page is disposed, so
                        // the hide step at the end never touches a disposed form.
                        Form cacheForm = _forms[reportName];
                        pContainForm.Controls.Remove(cacheForm);
                        if (pContainForm.Tag == cacheForm)
                            pContainForm.Tag = null;
                        cacheForm.Dispose();
                        _forms[reportName] = frm;
                        pContainForm.Controls.Add(frm);
                        form = frm;
                    }
                    else
                    {
                        frm.Show();
                        _forms.Add(reportName, frm);
                        pContainForm.Controls.Add(frm);
                        form = frm;
                    }
                }
                else
                {
                    var reportStationName = $"{reportStation.ReportSource.Id}_{reportStation.ReportSource.Name}";
                    if (_forms.ContainsKey(reportStationName))
                    {
                        Form cacheForm = _forms[reportStationName];
                        if (cacheForm is ReportStationPage reportPage)
                        {
                            reportPage.Model = reportStation;
                            form = reportPage;
                        }
                    }
                    else
                    {
                        var stationPage = new ReportStationPage(reportStation);
                        stationPage = (ReportStationPage)FormHelper.ModifyBorderlessForm(stationPage);
                        _forms.Add(reportStationName, stationPage);
                        stationPage.Hide();
                        pContainForm.Controls.Add(stationPage);
                        stationPage.Show();
                        form = stationPage;
                    }
                }
            }

            else if (navItem.Tag is ReportManagementForm etReport)
            {
                var reportName = string.Empty;
                Form frm = new Form();
                // A fresh page is created for the known enum values; if its key is already cached,
                // the cached page is shown and the fresh one is never added to the panel.
                if (etReport == ReportManagementForm.ReportFileTransfer)
                {
                    reportName = "ReportFileTransferPage";
                    frm = new ReportFileTransferPage();
                    frm = (ReportFileTransferPage)FormHelper.ModifyBorderlessForm(frm);
                }
                else if (etReport == ReportManagementForm.ActivityReport)
                {
                    reportName = "ReportActivityStationPage";
                    frm = new ReportActivityStationPage();
                    frm = (ReportActivityStationPage)FormHelper.ModifyBorderlessForm(frm);
                }
                // The activity report key matches the one used by the DumpReportActivity branch,
                // so both routes share one cached ReportActivityStationPage.
                if (_forms.ContainsKey(reportName))
                {
                    Form cacheForm = _forms[reportName];
                    form = cacheForm;
                }
                else
                {
                    _forms.Add(reportName, frm);
                    frm.Hide();
                    pContainForm.Controls.Add(frm);
                    frm.Show();
                    form = frm;
                }

            }
            else if (navItem.Tag is DumpReportActivity)
            {
                // Same key as the ReportManagementForm.ActivityReport case, so whichever route
                // opens it first creates the page the other reuses.
                var reportActivityName = "ReportActivityStationPage";
                if (_forms.ContainsKey(reportActivityName))
                {
                    Form cacheForm = _forms[reportActivityName];
                    if (cacheForm is ReportActivityStationPage reportPage)
                    {
                        form = reportPage;
                    }
                }
                else
                {
                    var frm = new ReportActivityStationPage();
                    frm = (ReportActivityStationPage)FormHelper.ModifyBorderlessForm(frm);
                    _forms.Add(reportActivityName, frm);
                    frm.Hide();
                    pContainForm.Controls.Add(frm);
                    frm.Show();
                    form = frm;
                }
            }
            else if (navItem.Tag is MenuBar control)
            {
                // A MenuBar without a FormName opens nothing and leaves the current page as it
                // was.
                if (string.IsNullOrEmpty(control.FormName))
                {
                    return;
                }

                var formName = control.FormName;
                if (_forms.ContainsKey(formName))
                {
                    form = _forms[formName];
                }
                else
                {
                    // Type.GetType on the stored FormName; an unresolved name or a non-Form
                    // instance leaves form null, so no page switch happens.
                    Type type = Type.GetType(formName);
                    if (type != null)
                    {
                        object instance = Activator.CreateInstance(type);
                        if (instance is Form frm)
                        {
                            frm = FormHelper.ModifyBorderlessForm(frm);
                            _forms.Add(formName, frm);
                            frm.Hide();
                            pContainForm.Controls.Add(frm);
                            frm.Show();
                            form = frm;
                        }
                    }
                }
            }
            // Shared tail for every branch that produced a page: hide the old page, front the new
            // one, and reload it.
            if (form != null)
            {
                form.Tag = navItem;
                form.Text = navItem.Text;

                if (form is RequestPage requestPage)
                {
                    requestPage.DefaultSearch = defaultRequestTextSearch;
                }

                // pContainForm.Tag is the page currently on display; hiding it first leaves only
                // one page visible.
                if (pContainForm.Tag is Form oldForm)
                    oldForm.Hide();

                // Index 0 puts the page at the top of the z-order among the panel's children.
                pContainForm.Controls.SetChildIndex(form, 0);
                pContainForm.Tag = form;
                _lastPage = form;

                // Moves focus into the panel so keyboard input reaches the new page.
                pContainForm.SelectNextControl(pContainForm, true, true, true, true);

                form.Show();
                // Pages implementing IPage are reloaded each time they are shown, cached or not,
                // so their data is refreshed on every visit.
                if (form is IPage page)
                {
                    page.Reload();
                }
            }
        }

        private void listenCommentSocket()
        {

        }

        public void AddNewAsync()
        {

        }

        public void Edit()
        {

        }

        public void Remove()
        {

        }

        public Task Search()
        {
            return null;
        }
       
        public void View()
        {

        }


        /// <summary>
        /// Loads shared data, then builds the UI and sockets. The delegate passed to RunAsync
        /// authorizes the user, fetches stations, reports, counts and lookup lists into
        /// CCShareValue, and returns false when no authorization model exists. Only a true result
        /// runs the UI phase, where the order matters: the counts must exist before readLeftMenu
        /// sets the badges, and readLeftMenu must find the special items before their sockets are
        /// chosen.
        /// </summary>
        private async Task loadDatasMenusAndInitEvent()
        {
            // The delegate's bool decides whether any menu or socket is created.
            var isDone = await this.RunAsync<bool>(() =>
            {
                // ====> Phase: Load Shared Data

                // Authorize MelneDor
                ModuleHelper.AuthorizeMelneDor();

                // Check MelneDor Authorize
                if (CCShareValue.StromCCAuthorizeModel == null)
                {
                    // Without a MelneDor authorization model, nothing further is loaded, and no
                    // menu or socket is set up.
                    return false;
                }

                // Load userservice in station
                CCShareValue.UserStations = TBaseAPILogic<UserStation, int, UserStationAPILogic>
                    .Instance.GetUserServiceInStation(CCShareValue.Instance.User.Id, CCShareValue.Instance.Company.Id, true);

                // Load user rpeorts
                if(CCShareValue.UserStations.Any())
                {
                    // Distinct service ids across all the user's stations, for example stations
                    // with services [1, 2] and [2, 3] give [1, 2, 3] for the report search.
                    var serviceIds = CCShareValue.UserStations.SelectMany(x => x.UserServices.Select(k => k.ServiceId)).Distinct().ToList();
                    var searchReportService = new ReportSourceServiceSearch()
                    {
                        ServiceIds = serviceIds
                    };
                    CCShareValue.UserReportServices = TBaseAPILogic<ReportSource, int, ReportSourceAPILogic>.Instance.GetReportSourceService(searchReportService);
                                                                               
                    // Report stations are searched by the distinct station ids of the user's
                    // stations; with no stations, neither report list is loaded here.
                    var stationIds = CCShareValue.UserStations.Select(x => x.StationId).Distinct().ToList();
                    var searchReportStation = new ReportSourceStationSearch()
                    {
                        StationIds = stationIds
                    };
                    CCShareValue.UserReportStations = TBaseAPILogic<ReportSource, int, ReportSourceAPILogic>.Instance.GetReportSourceStation(searchReportStation);
                }                

                // The no-branch total is fetched only when the authorized menu includes that page,
                // avoiding a call whose result could not be shown.
                if (hasNoBranchMenu)
                {
                    // load initial number of NoBranchRequest pending
                    initTotalPendingNoBranch = TBaseAPILogic<Request, long, RequestAPILogic>.Instance.TotalPendingRequestNoBranch(CCShareValue.Instance.Company.Id);
                }

                // Counted for the current user and stored for the sequence-control badge when the
                // menu is built.
                _sequenceControlPending = TBaseAPILogic<ControlType, int, ControlTypeAPI>.Instance.CountRemainSequneceControl(CCShareValue.Instance.User.Id);

                // Same count the notification socket recomputes later; here it seeds the first
                // badge value.
                initTotalUnSeenNotification = countUnseenNotificaion();

                CCShareValue.Companies = ShareAPI.Instance.Search<Company>(new CompanySearch());
                CCShareValue.Branches = ShareAPI.Instance.Search<Branch>(new BranchSearch { IsCompanyLevel = false, IgnoreUserGrantBranch = true });
                CCShareValue.Instance.Currencies = ShareAPI.Instance.Search<Currency>(new CurrencySearch());

                UIHelper.ReloadMessageTemplate();
                UIHelper.ReloadSignatureTemplate();

                UIHelper.ReloadUserSetting();

                return true;

            }, false, false);

            // False means the authorization check failed, and the form stays without menu or
            // sockets.
            if(isDone)
            {
                // ====> On UI Phase: Init Data

                InitEvent();

                // init left navbar
                readLeftMenu();

                // init socket.io event
                startCCSocketIO();
                initSocketEvent();

                // Each special socket starts only when readLeftMenu found its menu item, so users
                // without that page never connect that client.
                if (_noBranchMenuItem != null)
                {
                    // CC NoBranch socket
                    startCCNoBranchRequestSocketIO();
                    initNoBranchRequestSocketEvent();
                }
               
                if(_ccNotification!= null)
                {
                    // This start method also wires its own events, unlike the other two, which
                    // call a separate init method.
                    startStatusTransitionNotificationSocketIO();
                }

                if (_ccSequenceControl != null)
                {
                    // CC SequenceControl socket
                    startCCSeqeunceControlSocketIO();
                    initSeqeunceControlSocketEvent();
                }               
            }

        }

        /// <summary>
        /// Registers log-only handlers for disconnect, reconnect and connect-failure events on a
        /// secondary socket. Each log line starts with the prefix and engine socket id, for example
        /// NOBRANCH-&lt;id&gt; Socket CC followed by the event name. No status image changes,
        /// because only the main socket drives imgCCSocketStatus.
        /// </summary>
        private void intiWriteErrorEventForSocketWithoutChangeStateImage(Socket socket, string prefix)
        {
            // Every handler checks IsDisposed first, since socket callbacks can still fire after
            // the form has closed.
            socket.On("disconnect", (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC Disconnect", data);
                }
            });

            socket.On(Socket.EVENT_RECONNECTING, (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_RECONNECTING, data);
                }
            });

            socket.On(Socket.EVENT_RECONNECT, (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_RECONNECT, data);
                }
            });

            socket.On(Socket.EVENT_RECONNECT_ERROR, (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_RECONNECT_ERROR, data);
                }
            });

            socket.On(Socket.EVENT_RECONNECT_FAILED, (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_RECONNECT_FAILED, data);
                }
            });

            socket.On(Socket.EVENT_RECONNECT_ATTEMPT, (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_RECONNECT_ATTEMPT, data);
                }
            });

            socket.On(Socket.EVENT_CONNECT_ERROR, (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_CONNECT_ERROR, data);
                }
            });

            socket.On(Socket.EVENT_CONNECT_TIMEOUT, (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_CONNECT_TIMEOUT, data);
                }
            });
        }

        /// <summary>
        /// Wires the main CC socket: each connection event is logged, and the status icon and
        /// tooltip are updated through Invoke, which runs the change on the control's UI thread.
        /// Failures show img_block, reconnecting and reconnect show img_pending, a reconnect
        /// attempt shows imgReset, and a successful connect shows img_active and clears the
        /// tooltip.
        /// </summary>
        private void initSocketEvent()
        {                                   
            // The tooltip on each state carries the engine socket id and the event data, so the
            // last reason is visible by hovering over the icon.
            CCShareValue.Instance.CCSocketClient.On("disconnect", (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id +" Socket CC Disconnect", data);
                    // Socket callbacks are not guaranteed to run on the UI thread, so control
                    // updates go through Invoke.
                    imgCCSocketStatus.Invoke((MethodInvoker)delegate
                    {
                        imgCCSocketStatus.Image = Properties.Resources.img_block;
                        toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC Disconnect " + data?.ToString());
                    });
                }
            });

            CCShareValue.Instance.CCSocketClient.On(Socket.EVENT_RECONNECTING, (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id +" Socket CC " + Socket.EVENT_RECONNECTING, data);
                    imgCCSocketStatus.Invoke((MethodInvoker)delegate
                    {
                        imgCCSocketStatus.Image = Properties.Resources.img_pending;
                        toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id +" Socket CC " + Socket.EVENT_RECONNECTING + " " + data?.ToString());
                    });
                }
            });

            CCShareValue.Instance.CCSocketClient.On(Socket.EVENT_RECONNECT, (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_RECONNECT, data);
                    imgCCSocketStatus.Invoke((MethodInvoker)delegate
                    {
                        imgCCSocketStatus.Image = Properties.Resources.img_pending;
                        toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id +" Socket CC " + Socket.EVENT_RECONNECT + " " + data?.ToString());
                    });
                }
            });

            CCShareValue.Instance.CCSocketClient.On(Socket.EVENT_RECONNECT_ERROR, (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_RECONNECT_ERROR, data);
                    imgCCSocketStatus.Invoke((MethodInvoker)delegate
                    {
                        imgCCSocketStatus.Image = Properties.Resources.img_block;
                        toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_RECONNECT_ERROR + " " + data?.ToString());
                    });
                }
            });

            CCShareValue.Instance.CCSocketClient.On(Socket.EVENT_RECONNECT_FAILED, (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_RECONNECT_FAILED, data);
                    imgCCSocketStatus.Invoke((MethodInvoker)delegate
                    {
                        imgCCSocketStatus.Image = Properties.Resources.img_block;
                        toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id +" Socket CC " + Socket.EVENT_RECONNECT_FAILED + " " + data?.ToString());
                    });
                }
            });

            CCShareValue.Instance.CCSocketClient.On(Socket.EVENT_RECONNECT_ATTEMPT, (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_RECONNECT_ATTEMPT, data);
                    imgCCSocketStatus.Invoke((MethodInvoker)delegate
                    {
                        imgCCSocketStatus.Image = Properties.Resources.imgReset;
                        toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_RECONNECT_ATTEMPT + " " + data?.ToString());
                    });
                }
            });

            CCShareValue.Instance.CCSocketClient.On(Socket.EVENT_CONNECT_ERROR, (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_CONNECT_ERROR, data);
                    imgCCSocketStatus.Invoke((MethodInvoker)delegate
                    {
                        imgCCSocketStatus.Image = Properties.Resources.img_block;
                        toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_CONNECT_ERROR + " " + data?.ToString());
                    });
                }
            });

            CCShareValue.Instance.CCSocketClient.On(Socket.EVENT_CONNECT_TIMEOUT, (data) =>
            {
                if (!IsDisposed)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_CONNECT_TIMEOUT, data);
                    imgCCSocketStatus.Invoke((MethodInvoker)delegate
                    {
                        imgCCSocketStatus.Image = Properties.Resources.img_block;
                        toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_CONNECT_TIMEOUT + " " + data?.ToString());
                    });
                }
            });

            // On connect the station room is joined and its handler updates station badges;
            // EVENT_CONNECT can fire again after a reconnect, which is why the room check below
            // comes first.
            CCShareValue.Instance.CCSocketClient.On(Socket.EVENT_CONNECT, (data) =>
            {
                if (IsDisposed)
                    return;

                // Work is done only when the manager reports OPEN; other states are ignored for
                // this event.
                if (CCShareValue.Instance.CCSocketClient.Io().ReadyState == Quobject.SocketIoClientDotNet.Client.Manager.ReadyStateEnum.OPEN)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_CONNECT, data);
                    imgCCSocketStatus.Invoke((MethodInvoker)delegate
                    {
                        imgCCSocketStatus.Image = Properties.Resources.img_active;
                        toolTipcc.RemoveAll();
                    });


                    // Room per branch, for example branch 12 gives CC_Request-Station-12.
                    string room = string.Format("CC_{0}-{1}-{2}", "Request", "Station", CCShareValue.Instance.Branch.Id);

                    // SocketRoomExtension._rooms is a single static list shared by all four
                    // sockets; a listed room is only rejoined, otherwise ListenRoom registers the
                    // handler. The room names differ by format, so the sockets do not collide.
                    if (SocketRoomExtension._rooms?.ToList().Any(x => x == room) == true)
                    {
                        CCShareValue.Instance.CCSocketClient.ReJoinRoom(room);
                    }
                    else
                    {
                        // The handler receives a list of per-station pending counts and applies
                        // those for the user's stations.
                        SocketRoomExtension.ListenRoom(CCShareValue.Instance.CCSocketClient, room, async (List<StationRequestInfo> infos) =>
                        {
                            try
                            {
                                // Finds the station group by its UserStationListModel tag; without
                                // that group, the message is ignored.
                                var parentNavGroup = pLeftMenu.Controls.OfType<CCNavGroup>().FirstOrDefault(x => x.Tag is UserStationListModel);
                                if (parentNavGroup != null)
                                {
                                    foreach (var info in infos)
                                    {
                                        // Infos for stations the user does not hold are skipped.
                                        if (!CCShareValue.UserStations.Any(x => x.StationId == info.StationId))
                                            continue;

                                        var child = parentNavGroup.Body.Controls.OfType<CCNavItem>().FirstOrDefault(x => (x.Tag as UserStationListModel)?.StationId == info.StationId);
                                        if (child is CCNavItem navItem)
                                        {
                                            navItem.Invoke((MethodInvoker)delegate
                                            {
                                                setPendingRequestBadgeForNavItem(navItem, info.PendingRequest);
                                            });

                                            // If that station's RequestPage is cached, its
                                            // assignee task count is refreshed as well.
                                            string stationRequestFormName = getStationFormName(navItem);
                                            if (_forms.ContainsKey(stationRequestFormName))
                                            {
                                                Form form = _forms[stationRequestFormName];
                                                if (form is RequestPage reqPage)
                                                {
                                                    await reqPage.UpdateChkTaskAssigneeCount();
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MsgBox.LogError(new Exception("=====> Error get pending request: " + ex.Message, ex));
                            }
                        });
                    }



                }
            });
        }

        /// <summary>
        /// Builds fresh options for each client: certificate validation stays on, it connects at
        /// once, reconnects automatically, and times out after 30 seconds (30 × 1000 = 30000 ms).
        /// </summary>
        private IO.Options getDefaultSocketOption()
        {
            var option = new IO.Options();
            // Server certificates are validated, so a TLS URL needs a certificate the machine
            // accepts.
            option.IgnoreServerCertificateValidation = false;
            option.AutoConnect = true;
            option.Upgrade = false;
            option.Reconnection = true;
            // Timeout is set in milliseconds, hence the conversion from TimeSpan.
            option.Timeout = (long)TimeSpan.FromSeconds(30).TotalMilliseconds;
            // WebSocket is listed first and polling second; with Upgrade off, the client stays on
            // the transport it opens with.
            option.Transports = Quobject.Collections.Immutable.ImmutableList.Create<string>(
                     WebSocket.NAME, Polling.NAME);
            return option;
        }

        /// <summary>
        /// Creates the main client and publishes it in CCShareValue, where initSocketEvent and
        /// Dispose read it; initSocketEvent must run after this, because it reads the stored
        /// client.
        /// </summary>
        private void startCCSocketIO()
        {
            var option = getDefaultSocketOption();
            var socketClient = IO.Socket(CCShareValue.MelneDorShareValues.MelneDorSocketIoUrl, option);
            CCShareValue.Instance.CCSocketClient = socketClient;
        }


        /// <summary>
        /// Wires the no-branch socket: logging handlers, then on connect the company room whose
        /// messages carry the total pending no-branch requests for the badge.
        /// </summary>
        private void initNoBranchRequestSocketEvent()
        {
            // Room per company, for example company 3 gives CC_Request-NoBranch-3.
            string room = string.Format("CC_{0}-NoBranch-{1}", "Request", CCShareValue.Instance.Company.Id);
            intiWriteErrorEventForSocketWithoutChangeStateImage(CCShareValue.Instance.CCNoBranchSocketClient, "NOBRANCH");   

            CCShareValue.Instance.CCNoBranchSocketClient.On(Socket.EVENT_CONNECT, (data) =>
            {
                if (IsDisposed)
                    return;

                if (CCShareValue.Instance.CCNoBranchSocketClient.Io().ReadyState == Quobject.SocketIoClientDotNet.Client.Manager.ReadyStateEnum.OPEN)
                {
                    saveLogSocketError("NOBRANCH-" + CCShareValue.Instance.CCNoBranchSocketClient.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_CONNECT, data);

                    if (SocketRoomExtension._rooms?.ToList().Any(x => x == room) == true)
                    {
                        CCShareValue.Instance.CCNoBranchSocketClient.ReJoinRoom(room);                            
                    }
                    else
                    {
                        // The message is a single int total, written to the badge as it is rather
                        // than added to the old value.
                        SocketRoomExtension.ListenRoom(CCShareValue.Instance.CCNoBranchSocketClient, room, (int totalNoBranchRequest) =>
                        {
                            try
                            {
                                if (_noBranchMenuItem != null)
                                {                                                                                                                                                                                              
                                    _noBranchMenuItem.Invoke((MethodInvoker)delegate
                                    {
                                        setPendingRequestBadgeForNavItem(_noBranchMenuItem, totalNoBranchRequest);
                                    });                                    
                                }
                            }
                            catch (Exception ex)
                            {
                                MsgBox.LogError(new Exception("=====> Error get no branch pending request: " + ex.Message, ex));
                            }
                        });
                    }
                }
            });
        }

        private void startCCNoBranchRequestSocketIO()
        {
            var option = getDefaultSocketOption();
            var socketClient = IO.Socket(CCShareValue.MelneDorShareValues.MelneDorSocketIoUrl, option);
            CCShareValue.Instance.CCNoBranchSocketClient = socketClient;
        }

        /// <summary>
        /// Creates the notification client, stores it in CCShareValue, and wires it straight away.
        /// </summary>
        private void startStatusTransitionNotificationSocketIO()
        {
            var option = getDefaultSocketOption();
            var socketClient = IO.Socket(CCShareValue.MelneDorShareValues.MelneDorSocketIoUrl, option);
            CCShareValue.Instance.CCGlobalNotificationSocketClient = socketClient;

            // Event wiring must follow the assignment, because initCCGlobalNotificationSocketEvent
            // reads the client from CCShareValue.
            initCCGlobalNotificationSocketEvent();
        }

        /// <summary>
        /// Creates the sequence-control client; initSeqeunceControlSocketEvent wires it afterwards
        /// and reads it from CCShareValue.
        /// </summary>
        private void startCCSeqeunceControlSocketIO()
        {
            var option = getDefaultSocketOption();
            var socketClient = IO.Socket(CCShareValue.MelneDorShareValues.MelneDorSocketIoUrl, option);
            CCShareValue.Instance.CCSequenceControlSoketClient = socketClient;
        }

        private void initSeqeunceControlSocketEvent()
        {
            // A single fixed room, CC_SequenceControl-Pending, not tied to branch or company;
            // filtering happens in the handler.
            string room = string.Format("CC_{0}-Pending", "SequenceControl");

            intiWriteErrorEventForSocketWithoutChangeStateImage(CCShareValue.Instance.CCSequenceControlSoketClient, "SEQUENCE_CONTROL");

            CCShareValue.Instance.CCSequenceControlSoketClient.On(Socket.EVENT_CONNECT, (data) =>
            {
                if (IsDisposed)
                    return;

                if (CCShareValue.Instance.CCSequenceControlSoketClient.Io().ReadyState == Quobject.SocketIoClientDotNet.Client.Manager.ReadyStateEnum.OPEN)
                {
                    saveLogSocketError("SEQUENCE_CONTROL-" + CCShareValue.Instance.CCSequenceControlSoketClient.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_CONNECT, data);

                    if (SocketRoomExtension._rooms?.ToList().Any(x => x == room) == true)
                    {
                        CCShareValue.Instance.CCSequenceControlSoketClient.ReJoinRoom(room);                            
                    }
                    else
                    {
                        SocketRoomExtension.ListenRoom(CCShareValue.Instance.CCSequenceControlSoketClient, room, (List<SequenceControlPendingSocketModel> pendingModel) =>
                        {
                            try
                            {
                                var stationIds = CCShareValue.UserStations?.Select(x => x.StationId).ToList() ?? new List<int>();
                                // Sums Pending over entries sharing any station with the user. For
                                // example, entries {[1, 2], 4} and {[5], 2} with user stations [2,
                                // 3] give 4; a null list gives 0.
                                var pending = pendingModel?.Where(x => x.StationIds.Any(sta => stationIds.Contains(sta))).Sum(x => x.Pending) ?? 0;

                                if (_ccSequenceControl != null)
                                {
                                    _ccSequenceControl.Invoke((MethodInvoker)delegate
                                    {
                                        setPendingRequestBadgeForNavItem(_ccSequenceControl, pending);
                                    });                                 
                                }
                            }
                            catch (Exception ex)
                            {
                                MsgBox.LogError(new Exception("=====> Error get sequence control pending request: " + ex.Message, ex));
                            }
                        });
                    }
                }
            });
        }

        /// <summary>
        /// Recounts unseen notifications through Task.Run and writes the result to the badge on the
        /// UI thread; it relies on _ccNotification being set, which its only caller checks.
        /// </summary>
        private async Task updateUnseenNotificationButton()
        {
            await Task.Run(() =>
            {
                var totalUnseenNotification = countUnseenNotificaion();

                // The count comes from the server rather than being incremented, so the badge
                // matches the server after several messages.
                _ccNotification.Invoke((MethodInvoker)delegate
                {
                    setPendingRequestBadgeForNavItem(_ccNotification, totalUnseenNotification);
                });
            });
        }

        /// <summary>
        /// Counts the user's unseen status-transition and request-comment notifications across all
        /// authorized branches; used at startup and after each notification message.
        /// </summary>
        private int countUnseenNotificaion()
        {
            return TBaseAPILogic<MobileNotification, Int64, MobileNotificationAPILogic>.Instance.CountUnseenNotification(
                new CountUnSeenNotification()
                {
                    UserId = CCShareValue.Instance.User.Id,
                    BranchIds = CCShareValue.Instance.AuthorizedBranches.Select(x => x.Id).ToList(),
                    Types = new List<Domain.Enums.MobileNotificationType>() { Domain.Enums.MobileNotificationType.StatusTransition, Domain.Enums.MobileNotificationType.RequestComment }
                });
        }


        /// <summary>
        /// Wires the notification socket: logging handlers, then on connect the company
        /// notification room, whose messages trigger a badge recount when they target the current
        /// user.
        /// </summary>
        private void initCCGlobalNotificationSocketEvent()
        {
            intiWriteErrorEventForSocketWithoutChangeStateImage(CCShareValue.Instance.CCGlobalNotificationSocketClient, "CCNOTIFICATION");

            CCShareValue.Instance.CCGlobalNotificationSocketClient.On(Socket.EVENT_CONNECT, (data) =>
            {
                if (IsDisposed)
                    return;

                if (CCShareValue.Instance.CCGlobalNotificationSocketClient.Io().ReadyState == Quobject.SocketIoClientDotNet.Client.Manager.ReadyStateEnum.OPEN)
                {
                    saveLogSocketError("CCNOTIFICATION-" + CCShareValue.Instance.CCGlobalNotificationSocketClient.Io().EngineSocket.Id + " Socket CC " + Socket.EVENT_CONNECT, data);

                    // The room name comes from Consts for the current company.
                    string room = Consts.CCNotificationSocketRoom(CCShareValue.Instance.Company.Id);

                    if (SocketRoomExtension._rooms?.ToList().Any(x => x == room) == true)
                    {
                        CCShareValue.Instance.CCGlobalNotificationSocketClient.ReJoinRoom(room);
                    }
                    else
                    {                        
                        SocketRoomExtension.ListenRoom(CCShareValue.Instance.CCGlobalNotificationSocketClient, room, async (CCNotificationSocketModel statusTransNotificaion) =>
                        {
                            try
                            {
                                if (_ccNotification != null && statusTransNotificaion != null)
                                {                                    
                                    // Messages whose ToUserIds do not include the current user are
                                    // ignored, so other users' notifications do not change this
                                    // badge.
                                    if (statusTransNotificaion.ToUserIds.Contains(CCShareValue.Instance.User.Id))
                                    {
                                        await updateUnseenNotificationButton();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MsgBox.LogError(new Exception("=====> Error get pending notification: " + ex.Message, ex));
                            }
                        });
                    }
                }
            });

 
        }
              
        #endregion

        #region Event Handlers

        /// <summary>
        /// Load handler: applies localized resources, then awaits the data, menu and socket setup,
        /// so the menu appears only after loading finishes.
        /// </summary>
        private async void CCMainForm_Load(object sender, EventArgs e)
        {
           this.ApplyResource();
           Bind();

            await loadDatasMenusAndInitEvent();
        }
        #endregion //Event Handlers

        #region Derived Methods

        #endregion //Derived Methods

        public void AddNew()
        {
            
        }

        /// <summary>
        /// Marks the form as busy and shows the 2-pixel progress strip, which the designer sets to
        /// 9999 of 10000 so it appears almost full.
        /// </summary>
        public void PreExecute(bool block = false)
        {
            Executing = true;
            progressBar.Visible = true;
        }

        /// <summary>
        /// Clears the busy flag and hides the strip again.
        /// </summary>
        public void PostExecute(bool block = false)
        {
            Executing = false;
            progressBar.Visible = false;
        }

        /// <summary>
        /// Appends a text block with message, source and time to error.txt in the application's
        /// startup folder; any file error is swallowed so logging cannot throw inside a socket
        /// callback.
        /// </summary>
        private void saveLogSocketError(string message, object data)
        {
            StringBuilder message2 = new StringBuilder();
            message2.AppendFormat("\r\nException   : {0}", message + " " + (data?.ToString() ?? string.Empty));
            message2.AppendFormat("\r\nSource      : {0}", "CC Socket");
            // hh with tt gives a 12-hour time, for example 01:05:09.123 PM.
            message2.AppendFormat("\r\nDate        : {0}", DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss.fff tt"));
            message2.AppendFormat(@"{0}*****************************************************{0}", Environment.NewLine);

            string path = Application.StartupPath + "/error.txt";

            // Failures such as a locked or read-only file are ignored, and that log entry is lost.
            try
            {
                File.AppendAllText(path, message2.ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When disposing with components present, closes the main CC socket held in CCShareValue
        /// before disposing the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The client is read from shared state, so closing it here affects every user of
                // that shared instance.
                if (CCShareValue.Instance.CCSocketClient != null)
                {
                    CCShareValue.Instance.CCSocketClient.Close();
                }

                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
