/*
 * Hosts the customer-care workspace: a WPF side menu on the left, and the selected page form shown
 * inside pContainForm. On load, one background task authorizes, fetches startup data into the
 * static lists on CCShareValue and loads badge counts. Only after that succeeds are the menu built
 * and the socket.io clients opened. Nav items carry their model in Tag, and NavItem_Click routes
 * on that type to showForm, showDialog or the notification dialog. Page forms are cached in _forms
 * by a string key and shown one at a time, and pContainForm.Tag points at the visible page. Socket
 * callbacks arrive off the UI thread, so they marshal back before they touch badges, menus or the
 * status icon.
 */
using Quobject.EngineIoClientDotNet.Parser;
using static Quobject.SocketIoClientDotNet.Client.Manager;
using Quobject.SocketIoClientDotNet.Client;
using RestSharp;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Logics.ZentaliaAPI;
using MelneDor.Logicss;
using MelneDor.Report.Helpers;
using MelneDor.Report.Interfaces;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Component.Tray;
using Zentalia.Component.WPF;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Form = System.Windows.Forms.Form;
using Consts = MelneDor.Domain.Helpers.Consts;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;
using Currency = Zentalia.Domain.Models.Currency;

namespace MelneDor.Interfaces
{
    public partial class CCMainForm : ExPage, IAsyncTask, IPage
    {
        /// <summary>
        /// The item whose page is on screen. It is set only in NavItem_Click for page-type tags, so
        /// dialogs and the notification item never become it. Its selection is restored after a
        /// dialog closes. A menu refresh replaces it with the rebuilt item that has the same id.
        /// </summary>
        private WPFNavItem _lastClickedItem;
        /// <summary>
        /// The first item whose form is NoBranchRequestPage. It is the target of the no-branch
        /// badge, and when it is non-null after readLeftMenu the no-branch socket is started.
        /// </summary>
        private WPFNavItem _noBranchMenuItem;
        /// <summary>
        /// The first item that opens CCNotificationDialog. It receives the unseen-notification
        /// badge, and when it is non-null the global notification socket is started.
        /// </summary>
        private WPFNavItem _ccNotification;
        /// <summary>
        /// The first item whose form is SequenceControlPage. Its badge shows pending sequence
        /// controls, and when it is non-null the sequence-control socket is started.
        /// </summary>
        private WPFNavItem _ccSequenceControl;
        /// <summary>
        /// The RequestPage item with key A598. It is the fallback page when the user loses rights
        /// to the last item, and the target for cross-branch notification jumps. It stays null if
        /// that menu is not authorized, and NavItem_Click then ignores the null sender.
        /// </summary>
        private WPFNavItem _defaultRequestPageNavItem;
        /// <summary>
        /// The three dynamic sections are created in readLeftMenu only when a level-2 menu has the
        /// matching special index. Until then they are null, and the read*Menus methods return
        /// early.
        /// </summary>
        private WPFNavGroup _userStationSection;
        private WPFNavGroup _reportStationSection;
        private WPFNavGroup _reeportServiceSection;
        /// <summary>
        /// Set just before a NavItem_Click call and reset to empty right after. In between,
        /// showForm copies it into RequestPage.DefaultSearch so the page opens filtered on that
        /// request number.
        /// </summary>
        private string defaultRequestTextSearch;
        /// <summary>
        /// The page form most recently shown by showForm. After a modal dialog closes, it is the
        /// page that gets reloaded. The notification flow uses it to find the RequestPage that
        /// should open a request's detail.
        /// </summary>
        private Form _lastPage;

        /// <summary>
        /// Registers both resource managers before any resource text is read. It then computes the
        /// authorized menu list and whether a no-branch request page is among them, which the
        /// startup load needs.
        /// </summary>
        public CCMainForm()
        {
            InitializeComponent();
            ResourceHelper.Register(Resources.ResourceManager);
            ResourceHelper.Register(Properties.Resources.ResourceManager);

            this.Text = Resources.CustomerCare;
            // Keeps only menus the current user is authorized for. InitEvent repeats this after
            // the startup load, so the final list reflects the authorization state that the load
            // leaves behind.
            menuBars = ModuleHelper.RearrangeMenuHierachy()
                .Where(x => ShareAPI.Instance.IsAuthorized(x.Key))
                .ToList();
            // When true, the startup load also fetches the company's pending no-branch request
            // count, which becomes the first badge value.
            hasNoBranchMenu = this.menuBars.Where(x => x.FormName == typeof(NoBranchRequestPage).FullName).Any();
        }

        /// <summary>
        /// Set by PreExecute and cleared by PostExecute. While it is true, clicks on the left
        /// header are ignored, so a refresh cannot start on top of a running load.
        /// </summary>
        public bool Executing { get; set; }

        private List<MenuBar> menuBars { get; set; } = new List<MenuBar>();
        /// <summary>
        /// Keyed by AuthKey. It is cleared when the last clicked item is found to have lost its
        /// permission after a refresh.
        /// </summary>
        private Dictionary<AuthKey, WPFNavItem> _navSelectedItem = new Dictionary<AuthKey, WPFNavItem>();
        /// <summary>
        /// The page cache. Keys depend on the kind of page: nav key plus "_RequestPage" for
        /// stations, "ServiceCode_ServiceId" for service reports, "ReportSourceId_Name" or
        /// "ClassName_ReportSourceId" for station reports, a class name for management reports, and
        /// FormName for static menus. A cached page is reused and gets its model updated instead of
        /// being rebuilt.
        /// </summary>
        private Dictionary<string, Form> _forms = new Dictionary<string, Form>();
        /// <summary>
        /// Station nav items, added each time the user-station menu is rebuilt. A notification jump
        /// searches this list by station id to open the matching station page.
        /// </summary>
        private List<WPFNavItem> stationNavItems = new List<WPFNavItem>();
        /// <summary>
        /// The pending sequence-control count fetched during startup. readLeftMenu uses it as the
        /// first badge value before any socket update arrives.
        /// </summary>
        private int _sequenceControlPending = 0;

        #region Binding methodd
        /// <summary>
        /// Used to run NavItem_Click at ApplicationIdle dispatcher priority with a delay argument
        /// of 10. This way the page opens after WPF has finished laying out the new menu.
        /// </summary>
        private DebounceDispatcher debounce = new DebounceDispatcher();
        private bool hasNoBranchMenu = false;
        /// <summary>
        /// Fetched during startup only if hasNoBranchMenu is true, otherwise it stays 0. It becomes
        /// the no-branch item's first badge.
        /// </summary>
        private int initTotalPendingNoBranch = 0;
        /// <summary>
        /// The unseen notification count from startup. It becomes the first badge on the
        /// notification item.
        /// </summary>
        private int initTotalUnSeenNotification = 0;
        /// <summary>
        /// True until CCMainForm_Load has awaited the full load. While it is true, Reload does not
        /// start a second full load, even though the menu is still empty.
        /// </summary>
        private bool onLoadState = true;

        private void Bind()
        {
        }

        #endregion Binding methodd

        #region API Method

        #endregion API Method

        #region InitEvent

        /// <summary>
        /// Registers every customer-care report folder with Required priority. It then sets the
        /// header text and rebuilds menuBars. readLeftMenu, which runs right after this, builds its
        /// groups from that rebuilt list.
        /// </summary>
        private void InitEvent()
        {
            ReportHelper.Instance.RegisterPath("Reports/CustomerCare", ReportHelper.Priority.Required);            
            ReportHelper.Instance.RegisterPath("Reports/CustomerCare/Management", ReportHelper.Priority.Required);
            ReportHelper.Instance.RegisterPath("Reports/CustomerCare/Service", ReportHelper.Priority.Required);
            ReportHelper.Instance.RegisterPath("Reports/CustomerCare/Station", ReportHelper.Priority.Required);
            ReportHelper.Instance.RegisterPath("Reports/CustomerCare/Operation", ReportHelper.Priority.Required);
            ReportHelper.Instance.RegisterPath("Reports/CustomerCare/SystemReport", ReportHelper.Priority.Required);
            pHeaderLeftMenu.Text = Resources.CustomerCare;
            this.menuBars = ModuleHelper.RearrangeMenuHierachy()
                .Where(x => ShareAPI.Instance.IsAuthorized(x.Key))
                .ToList();
        }

        /// <summary>
        /// Attached to the left header by loadDatasMenusAndInitEvent. If a menu already exists, a
        /// click refreshes only the dynamic sections. If the menu is empty, for example because
        /// authorization failed, the click retries the whole startup load.
        /// </summary>
        private async void pHeaderLeftMenu_Click(object sender, EventArgs e)
        {
            if (Executing) return;

            if (pLeftMenu.Children?.Any() == true)
            {
                await refreshDynamicMenus();
            }
            else
            {
                await loadDatasMenusAndInitEvent();
            }     
        }

        /// <summary>
        /// Fetches startup data through RunAsync. The three static lists are overwritten only when
        /// the result is non-null, so a failed fetch keeps the previous lists. The sections are
        /// still rebuilt from whatever the lists hold. checkLastClickAfterRefresh then reopens the
        /// right page, because the rebuilt items are new objects.
        /// </summary>
        private async Task refreshDynamicMenus()
        {
            var startUpData = await this.RunAsync(() => MelneDor.Logics.TBaseAPILogic<UserStation, int, UserStationAPILogic>.Instance.GetStartupData(CCShareValue.Instance.User.Id, CCShareValue.Instance.Company.Id));

            if (startUpData != null)
            {
                CCShareValue.UserStations = startUpData.UserStations;
                CCShareValue.UserReportStations = startUpData.UserReportStations;
                CCShareValue.UserReportServices = startUpData.UserReportServices;
            }

            readUserStationMenus();
            readServiceReportMenus();
            readStationReportMenus();
            checkLastClickAfterRefresh();
        }

        /// <summary>
        /// The old _lastClickedItem belongs to children that were just removed, so it is swapped
        /// for the rebuilt item with the same id. For example, if station 7 was open and is still
        /// in UserStations, the new child with StationId 7 becomes last clicked and is clicked
        /// again. If station 7 is gone, the user is told and the default request page opens. Items
        /// tagged with a MenuBar keep isFound true and are re-clicked unchanged.
        /// </summary>
        private void checkLastClickAfterRefresh()
        {
            if (_lastClickedItem == null) return;

            var isFound = true;

            // Each tag type is checked against its own shared list: stations by StationId, service
            // reports by Id, station reports by ReportSource.Id. If the id is still listed but no
            // rebuilt child matches, _lastClickedItem becomes null and the re-click at the end
            // does nothing.
            if (_lastClickedItem.Tag is UserStationListModel userStation)
            {
                isFound = CCShareValue.UserStations.Where(x => x.StationId == userStation.StationId).Any();

                if (isFound)
                {
                    _lastClickedItem = _userStationSection.Children.Where(x => ((x.Tag as UserStationListModel)?.StationId ?? 0) == userStation.StationId).FirstOrDefault();
                }
            }
            else if (_lastClickedItem.Tag is UserReportServiceListModel serviceReport)
            {
                isFound = CCShareValue.UserReportServices.Where(x => x.Id == serviceReport.Id).Any();

                if (isFound)
                {
                    _lastClickedItem = _reeportServiceSection.Children.Where(x => ((x.Tag as UserReportServiceListModel)?.Id ?? 0) == serviceReport.Id).FirstOrDefault();
                }
            }
            else if (_lastClickedItem.Tag is UserReportStationListModel stationReport)
            {
                isFound = CCShareValue.UserReportStations.Where(x => x.ReportSource.Id == stationReport.ReportSource.Id).Any();

                if (isFound)
                {
                    _lastClickedItem = _reportStationSection.Children.Where(x => ((x.Tag as UserReportStationListModel)?.ReportSource?.Id ?? 0) == stationReport.ReportSource.Id).FirstOrDefault();
                }
            }

            if (!isFound)
            {
                // The title is read before the field is cleared. The message names the item the
                // user lost access to, and then the default RequestPage item is clicked. If that
                // item is null, the click does nothing.
                MsgBox.ShowInformation("លោកអ្នកមិនមានសិទ្ឋិលើ " + _lastClickedItem.Title + " ទេ!", Resources.CustomerCare);
                _lastClickedItem = null;
                _navSelectedItem.Clear();
                // reload default page
                NavItem_Click(_defaultRequestPageNavItem, EventArgs.Empty);
            }
            else
            {
                NavItem_Click(_lastClickedItem, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Rebuilds the station section from ModuleHelper.UserStationMenus, which pairs a MenuBar
        /// key with its UserStationListModel. The keys are reordered with the user's saved menu
        /// setting, or an empty default setting if there is no profile. Each item is tagged with
        /// its station model, so NavItem_Click sends it to the station branch of showForm. The
        /// section is hidden when it has no children.
        /// </summary>
        private void readUserStationMenus()
        {
            if (_userStationSection == null) return;
            _userStationSection.RemoveChildrens();

            var menuSetting = CCShareValue.Instance.UserProfile?.GetMenuSetting() ?? new UserProfileMenuSetting();
            var userStationMenus = ModuleHelper.UserStationMenus();
            var orderedMenuBars = WPFHelper.ApplyMenuBarOrdering(userStationMenus.Select(x => x.Key).ToList(), menuSetting);

            foreach (var menu in orderedMenuBars)
            {
                var obj = userStationMenus.FirstOrDefault(x => x.Key == menu);

                var navItem = newNavItem(obj.Key, obj.Value);
                // The initial badge comes from the station's PendingRequest. Later values come
                // from the station room on the main socket.
                setPendingRequestBadgeForNavItem(navItem, obj.Value.PendingRequest);
                stationNavItems.Add(navItem);

                _userStationSection.AddChild(navItem);
            }
            _userStationSection.Visible = _userStationSection.Children?.Any() == true;
            _userStationSection.IsExpanded = true;
        }

        /// <summary>
        /// Rebuilds the service-report section the same way. Items are tagged with
        /// UserReportServiceListModel, so showForm caches them under "ServiceCode_ServiceId". The
        /// section is hidden when no report is left.
        /// </summary>
        private void readServiceReportMenus()
        {
            if (_reeportServiceSection == null) return;
            _reeportServiceSection.RemoveChildrens();

            var menuSetting = CCShareValue.Instance.UserProfile?.GetMenuSetting() ?? new UserProfileMenuSetting();

            var serviceReports = ModuleHelper.ServiceReportMenus();

            var orderedMenuBars = WPFHelper.ApplyMenuBarOrdering(serviceReports.Select(x => x.Key).ToList(), menuSetting);

            foreach (var menu in orderedMenuBars)
            {
                var obj = serviceReports.FirstOrDefault(x => x.Key == menu);

                var navItem = newNavItem(obj.Key, obj.Value);
                _reeportServiceSection.AddChild(navItem);
            }

            _reeportServiceSection.Visible = _reeportServiceSection.Children?.Any() == true;
            _reeportServiceSection.IsExpanded = true;
            NavItem_Click(_reeportServiceSection, EventArgs.Empty);
        }

        /// <summary>
        /// Rebuilds the station-report section. Items are tagged with UserReportStationListModel,
        /// which showForm turns into either a custom report form or the generic ReportStationPage.
        /// </summary>
        private void readStationReportMenus()
        {
            if (_reportStationSection == null) return;
            _reportStationSection.RemoveChildrens();

            var menuSetting = CCShareValue.Instance.UserProfile?.GetMenuSetting() ?? new UserProfileMenuSetting();

            var stationReports = ModuleHelper.StationReportMenus();

            var orderedMenuBars = WPFHelper.ApplyMenuBarOrdering(stationReports.Select(x => x.Key).ToList(), menuSetting);

            foreach (var menu in orderedMenuBars)
            {
                var obj = stationReports.FirstOrDefault(x => x.Key == menu);

                var navItem = newNavItem(obj.Key, obj.Value);
                _reportStationSection.AddChild(navItem);
            }

            _reportStationSection.IsExpanded = true;
            _reportStationSection.Visible = _reportStationSection.Children?.Any() == true;
            NavItem_Click(_reportStationSection, EventArgs.Empty);

        }

        /// <summary>
        /// IPage entry point. When the menu is empty and the first load has finished, it runs the
        /// full load again. Otherwise it re-clicks the last page item at idle priority, and that
        /// reshows the page and calls the page's own Reload. When nothing has been clicked yet, the
        /// re-click does nothing.
        /// </summary>
        public async void Reload()
        {
            if (pLeftMenu.Children?.Any() != true && !onLoadState)
            {
                await loadDatasMenusAndInitEvent();
            }
            else
            {
                this.debounce.Debounce(10,
                    p =>
                    {
                        this.NavItem_Click(_lastClickedItem, EventArgs.Empty);
                    }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
            }
        }

        /// <summary>
        /// Walks the authorized level-2 menus in Ordering order. Three special indices become the
        /// dynamic station, service-report and station-report sections. Every other menu becomes a
        /// group of its authorized children, sorted by the user's saved order. The first item of
        /// the first static group is then selected and opened. If only dynamic sections exist,
        /// nothing is opened automatically.
        /// </summary>
        private void readLeftMenu()
        {
            WPFNavGroup firstNavGroup = null;
            WPFNavItem clickedNavItem = null;

            if (this.menuBars != null)
            {
                var menuSetting = CCShareValue.Instance.UserProfile?.GetMenuSetting();
                var firstMenuBars = this.menuBars.Where(x => x.Level == 2).OrderBy(x => x.Ordering).ToList();
                foreach (var menu in firstMenuBars)
                {
                    if (menu.Index == CustomerCareModule.DynamiStationMenuIndex) {
                        // The section's Tag is the first user station, so the station-room socket
                        // handler can find this group by `Tag is UserStationListModel`. With no
                        // stations, newNavGroup falls back to the MenuBar tag, and that handler
                        // finds no group to update.
                        _userStationSection = newNavGroup(
                            new MenuBar{ 
                                DisplayName = Resources.Station 
                            },
                            Resources.Station, 
                            CCShareValue.UserStations.FirstOrDefault()
                        );
                        // Children are filled before the group is added to pLeftMenu. The Saved
                        // handler persists the order when the user rearranges the section.
                        readUserStationMenus();
                        pLeftMenu.AddChild(_userStationSection);
                        _userStationSection.Saved += NavGroupItem_Saved;
                    }
                    else if (menu.Index == CustomerCareModule.DynamicServiceReportIndex) {
                        _reeportServiceSection = newNavGroup(
                            new MenuBar{ DisplayName = Resources.Report + " (" + Resources.Service + ")" }, 
                            Resources.Report
                        );
                        readServiceReportMenus();
                        pLeftMenu.AddChild(_reeportServiceSection);
                        _reeportServiceSection.Saved += NavGroupItem_Saved;
                    }
                    else if (menu.Index == CustomerCareModule.DynamicStationReportIndex)
                    {
                        _reportStationSection = newNavGroup(
                            new MenuBar {
                                DisplayName =  Resources.Report
                            }, 
                            Resources.Report
                        );
                        readStationReportMenus();
                        pLeftMenu.AddChild(_reportStationSection);
                        _reportStationSection.Saved += NavGroupItem_Saved;
                    }
                    else
                    {
                        // An empty name makes the group key menu.Key.ToString(). IsExpanded is
                        // forced on after the group is built, whatever the menu's IsExpand says.
                        var navGroup = newNavGroup(menu, "");
                        navGroup.IsExpanded = true;

                        if (firstNavGroup == null)
                        {
                            firstNavGroup = navGroup;
                        }

                        // Children are filtered by authorization again, because a parent menu can
                        // be authorized while some of its children are not. The user's saved order
                        // is then applied.
                        var menuBars = (menu.Children ?? new List<MenuBar>()).Where(x => ShareAPI.Instance.IsAuthorized(x.Key)).ToList();
                        menuBars = WPFHelper.ApplyMenuBarOrdering(menuBars, menuSetting);

                        menuBars.ForEach(x =>
                        {
                            var navItem = newNavItem(x);
                            
                            // The RequestPage item with AuthKey A598 becomes the default page. It
                            // is used as the fallback when rights are lost or a notification
                            // points to another branch.
                            if (x.FormName == typeof(RequestPage).FullName && x.Key == AuthKey.A598)
                            {
                                _defaultRequestPageNavItem = navItem;
                            }

                            navGroup.AddChild(navItem);

                            // set click for first nav item
                            if (clickedNavItem == null)
                            {
                                clickedNavItem = navItem;
                            }

                            // The null checks keep the first matching item of each kind across all
                            // groups. The first badge values come from the counts loaded during
                            // startup.
                            if (_noBranchMenuItem == null && x.FormName == typeof(NoBranchRequestPage).FullName)
                            {
                                this._noBranchMenuItem = navItem;
                                setPendingRequestBadgeForNavItem(_noBranchMenuItem, initTotalPendingNoBranch);
                            }
                            else if (_ccNotification == null && x.FormName == typeof(CCNotificationDialog).FullName)
                            {
                                this._ccNotification = navItem;
                                setPendingRequestBadgeForNavItem(_ccNotification, initTotalUnSeenNotification);
                            }
                            else if (_ccSequenceControl == null && x.FormName == typeof(SequenceControlPage).FullName)
                            {
                                this._ccSequenceControl = navItem;
                                setPendingRequestBadgeForNavItem(_ccSequenceControl, _sequenceControlPending);
                            }
                        });

                        pLeftMenu.AddChild(navGroup);
                        navGroup.Saved += NavGroupItem_Saved;
                    }                   
                }
            }

            // Selects the first item at once, but delays its click until the dispatcher is idle.
            // showForm looks up the item's parent group in pLeftMenu.Children, and at idle the
            // groups are already in place.
            if (firstNavGroup != null && clickedNavItem != null)
            {
                firstNavGroup.IsExpanded = true;
                clickedNavItem.IsSelected = true;
                this.debounce.Debounce(10,
                    p =>
                    {
                        this.NavItem_Click(clickedNavItem, EventArgs.Empty);
                    }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
            }
        }

        /// <summary>
        /// Set badge value to nav item by dispatching to its UI thread
        /// </summary>
        /// <param name="navItem"></param>
        /// <param name="totalValue"></param>
        private void setPendingRequestBadgeForNavItem(WPFNavItem navItem, int totalValue)
        {
            // Dispatcher.Invoke runs the update on the nav item's WPF thread and blocks the caller
            // until it is done. Socket callbacks and Task.Run bodies can therefore call this
            // directly.
            navItem.Dispatcher.Invoke(() =>
            {
                navItem.Badge = totalValue;
            });
        }

        /// <summary>
        /// Tag falls back to the MenuBar when no tag is given. Code that tells dynamic sections
        /// apart by tag type depends on that fallback.
        /// </summary>
        private static WPFNavGroup newNavGroup(MenuBar menu, string name ="", object tag = null)
        {
            var navGroup = new WPFNavGroup
            {
                Key = string.IsNullOrEmpty(name) ? menu.Key.ToString() : name,
                Title = menu.DisplayName,
                IsExpanded = menu.IsExpand,
                Tag = tag ?? menu
            };
            return navGroup;
        }

        /// <summary>
        /// Key is the menu's FormName, which also forms the cache key of static pages and station
        /// pages. Model always holds the MenuBar, while Tag may carry a station or report model
        /// instead. The icon is converted only when the menu has one and it casts to Bitmap.
        /// </summary>
        private WPFNavItem newNavItem(MenuBar menu, object tag = null)
        {
            var navItem = new WPFNavItem
            {
                Key = menu.FormName,
                Title = menu.DisplayName,
                Tag = tag ?? menu,
                Model = menu
            };
            
            if (menu.Icon != null)
            {
                navItem.Icon = WPFHelper.ToBitmapImage(menu.Icon as Bitmap);
            }

            navItem.Click += NavItem_Click;
            // Copies the item's selected state to every group that contains it, so the parent
            // group is highlighted along with the selected child.
            navItem.SelectedChanged += (s, e) => {
                var child = (WPFNavItem)s;
                var navGroups = pLeftMenu.Children.Where(x => x.Children.Contains(child));
                foreach(var navGroup in navGroups)
                {
                    navGroup.IsSelected = child.IsSelected;
                }
            };
            return navItem;
        }

        /// <summary>
        /// Clears the previous selection, then routes on Tag. Station, report and management tags
        /// become the last clicked item and open in showForm. MenuBar items depend on FormName and
        /// Option: the notification dialog and SaveChange dialogs run modally and then hand the
        /// selection back to the page that was open. A MenuBar with any other option is only
        /// selected.
        /// </summary>
        private async void NavItem_Click(object sender, EventArgs e)
        {
            if (_lastClickedItem != null)
            {
                _lastClickedItem.IsSelected = false;
            }

            if (sender is WPFNavItem navItem)
            {
                navItem.IsSelected = true;

                if (navItem.Tag is UserStationListModel)
                {
                    _lastClickedItem = navItem;
                    showForm(navItem);
                }
                else if (navItem.Tag is UserReportServiceListModel || navItem.Tag is UserReportStationListModel || navItem.Tag is DumpReportActivity)
                {
                    _lastClickedItem = navItem;
                    showForm(navItem);
                }
                else if (navItem.Tag is ReportManagementForm)
                {
                    _lastClickedItem = navItem;
                    showForm(navItem);
                }
                else if (navItem.Tag is MenuBar menu)
                {
                    // The notification item is handled before Option is checked. It opens a dialog
                    // and never becomes the last clicked item, so the page underneath keeps its
                    // highlight.
                    if (menu.FormName == typeof(CCNotificationDialog).FullName)
                    {
                        await notificationButtonClicked(navItem);
                        if (_lastClickedItem != null)
                        {
                            _lastClickedItem.IsSelected = true;
                        }
                        navItem.IsSelected = false;
                    }
                    else
                    {
                        // DynamicUpdateModeControl menus open as embedded pages in showForm.
                        // SaveChange menus open as modal dialogs in showDialog.
                        if (menu.Option == MenuOption.DynamicUpdateModeControl)
                        {
                            _lastClickedItem = navItem;
                            showForm(navItem);
                        }
                        else if (menu.Option == MenuOption.SaveChange)
                        {
                            showDialog(navItem);

                            if (_lastClickedItem != null)
                            {
                                _lastClickedItem.IsSelected = true;
                            }

                            navItem.IsSelected = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Navigate to request page and set default text search to selected request no.
        /// </summary>
        /// <param name="navItem"></param>
        private async Task notificationButtonClicked(WPFNavItem navItem)
        {
            var dig = new CCNotificationDialog();
            if (dig.ShowDialog() == DialogResult.OK)
            {
                //click view button
                if (dig.JumpToRequest && this.stationNavItems?.Any() == true)
                {
                    // The station path needs both the current branch and a station the user owns.
                    // If no station item matches, nothing is opened.
                    if(dig.SelectedRequest.BranchId == CCShareValue.Instance.Branch.Id
                        && CCShareValue.UserStations.Any(x=>x.StationId == dig.SelectedRequest.StationId))
                    {
                        var stationNavItem = this.stationNavItems.FirstOrDefault(x => ((x.Tag as UserStationListModel)?.StationId ?? 0) == dig.SelectedRequest.StationId);

                        if (stationNavItem != null)
                        {
                            // The search text is set before the click and cleared after it. This
                            // works because the station branch of NavItem_Click reaches showForm
                            // without awaiting anything. Clearing it keeps later clicks from
                            // opening pages with a stale search.
                            this.defaultRequestTextSearch = dig.SelectedRequest.RequestNo;
                            stationNavItem.IsSelected = true;
                            NavItem_Click(stationNavItem, EventArgs.Empty);
                            this.defaultRequestTextSearch = string.Empty;
                        }
                    }
                    else
                    {
                        // Cross branch, always back to CCPendingRequest nav item
                        this.defaultRequestTextSearch = dig.SelectedRequest.RequestNo;
                        if (_defaultRequestPageNavItem != null) _defaultRequestPageNavItem.IsSelected = true;
                        NavItem_Click(_defaultRequestPageNavItem, EventArgs.Empty);
                        this.defaultRequestTextSearch = string.Empty;
                    }
                }
                //click comment button
                else
                {
                    // The current page is reused when it is already a RequestPage. Otherwise the
                    // default page is clicked first, and _lastPage, which showForm has just set,
                    // is checked again. If neither step yields a RequestPage, the detail is not
                    // shown.
                    RequestPage lastRequestPage = null;
                    if (_lastPage != null && _lastPage is RequestPage requestPage)
                    {
                        lastRequestPage = requestPage;
                    }
                    else
                    {
                        // back to default nav item if last page is not request page to open view request dialog
                        if (_defaultRequestPageNavItem != null) _defaultRequestPageNavItem.IsSelected = true;
                        NavItem_Click(_defaultRequestPageNavItem, EventArgs.Empty);

                        // pass to view req dialog on last request page
                        if (_lastPage != null && _lastPage is RequestPage defaultRequestPage)
                        {
                            lastRequestPage = defaultRequestPage;
                        }
                    }

                    if (lastRequestPage != null)
                    {
                        if (dig.SelectedRequest != null)
                        {
                            // Passes the selected request with the transition log id and comment
                            // id from the dialog, so the detail can open on that specific comment.
                            lastRequestPage.ViewRequestDetail(dig.SelectedRequest, dig.SelectedRequestTransitionLogId, dig.SelectedCommentId);
                        }
                    }

                }
            }
            // Puts the highlight back on the page item. NavItem_Click deselects the notification
            // item after this method returns.
            if (_lastClickedItem != null)
            {
                _lastClickedItem.IsSelected = true;
            }

        }
        /// <summary>
        /// Creates the dialog by reflection from FormName. Type.GetType resolves a name without an
        /// assembly qualifier only in the calling assembly or mscorlib. If the type is missing or
        /// is not a Form, nothing is shown. After the modal dialog closes, the current page is
        /// reloaded so it reflects any saved change, and the page item's highlight is restored.
        /// </summary>
        private void showDialog(WPFNavItem navItem)
        {
            if (navItem.Tag is MenuBar menu)
            {
                if (menu.Option == MenuOption.SaveChange && !string.IsNullOrEmpty(menu.FormName))
                {
                    var formType = Type.GetType(menu.FormName);
                    if (formType != null)
                    {
                        var frm = Activator.CreateInstance(formType);
                        if (frm is Form dialog)
                        {
                            dialog.Tag = navItem;
                            dialog.Text = navItem.Title;
                            dialog.ShowDialog();

                            if (_lastPage != null && _lastPage is IPage page)
                            {
                                page.Reload();
                            }
                            if (_lastClickedItem != null)
                            {
                                _lastClickedItem.IsSelected = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cache key for a station's RequestPage. Socket updates use the same key to find the
        /// page.
        /// </summary>
        private string getStationFormName(WPFNavItem navItem)
        {
            return navItem.Key + "_RequestPage";
        }

        /// <summary>
        /// Sets the header to "Group - Item", or to the item title alone when it has no group. Each
        /// tag branch either takes the cached form and updates its model, or builds a new
        /// borderless form, caches it and adds it to pContainForm. The shared tail hides the
        /// previous page, brings the new one to the front, focuses its first tab stop and calls its
        /// Reload. newPage stays null when no form could be made, and the previous page then stays
        /// visible.
        /// </summary>
        private void showForm(WPFNavItem navItem)
        {
            Form newPage = null;

            // Fix header text of each page before show new form
            var navGroup = this.pLeftMenu.Children.FirstOrDefault(x => x.Children.Contains(navItem));
            if (navGroup != null)
            {
                this.pMenuHeader.Text = navGroup.Title.Trim() + " - " + navItem.Title.Trim();
            }
            else
            {
                this.pMenuHeader.Text = navItem.Title.Trim() ?? "";
            }

            if (navItem.Tag is UserStationListModel station)
            {
                var formKey = getStationFormName(navItem);
                if (_forms.ContainsKey(formKey))
                {
                    var formPage = _forms[formKey];
                    if (formPage is RequestPage reqPage)
                    {
                        // A cached station page gets the current station model, which can be a new
                        // object after a menu refresh.
                        reqPage.UserStation = station;
                        newPage = reqPage;
                    }
                }
                else
                {
                    var requestPage = new RequestPage(station);
                    requestPage = requestPage.ModifyBorderlessForm() as RequestPage;
                    // A new page receives the search text at creation. The shared tail sets it
                    // again, so cached pages get it as well.
                    requestPage.DefaultSearch = defaultRequestTextSearch;

                    _forms.Add(formKey, requestPage);
                    requestPage.Hide();
                    this.pContainForm.Controls.Add(requestPage);
                    requestPage.Show();

                    newPage = requestPage;
                }
                
            }
            else if (navItem.Tag is UserReportServiceListModel serviceReport)
            {
                // For example, ServiceCode "ABC" with ServiceId 5 gives the key "ABC_5". A cached
                // page is given the current report model.
                var key = $"{serviceReport.ServiceCode}_{serviceReport.ServiceId}";
                if (_forms.ContainsKey(key))
                {
                    var formPage = _forms[key];
                    if (formPage is ReportServicePage page)
                    {
                        page.UserReportService = serviceReport;
                        newPage = page;
                    }
                }
                else
                {
                    var page = new ReportServicePage(serviceReport);
                    page = page.ModifyBorderlessForm() as ReportServicePage;

                    _forms.Add(key, page);
                    page.Hide();
                    this.pContainForm.Controls.Add(page);
                    page.Show();

                    newPage = page;
                }
            }
            else if (navItem.Tag is UserReportStationListModel stationReport)
            {
                var formName = string.Empty;

                Form frm = new Form();

                // A report setting with a FormName selects a custom report class, which is built
                // from the report model by reflection. Without a FormName, the generic
                // ReportStationPage is used.
                var formSetting = stationReport.ReportSource.ReportSetting;
                if (formSetting.FormName != null)
                {
                    var assemblyModuleName = @"MelneDor.Report.Interfaces.";
                    // The report pages (010) build into this assembly, MelneDor.dll.
                    var assembly = typeof(CCMainForm).Assembly;
                    var type = assembly.GetType(assemblyModuleName + formSetting.FormName);
                    // If the created object is not a Form, the method returns here. The header
                    // text has already been changed at this point.
                    if (!(Activator.CreateInstance(type, stationReport) is Form customReportForm)) return;
                    // The key is the class name plus the report source id. A class called X used
                    // for report 12 is cached as "X_12".
                    formName = customReportForm.GetType().Name + "_" + stationReport.ReportSource.Id;
                    frm = customReportForm;
                    frm = frm.ModifyBorderlessForm();

                    // Cached by class name and report id, so each report that uses the same custom
                    // form keeps its own instance. A new instance is still built on each click and dropped when
                    // the cache already has one.
                    if (_forms.ContainsKey(formName))
                    {
                        var formPage = _forms[formName];
                        newPage = formPage;
                    }
                    else
                    {
                        // A new custom form is shown, cached and then added to pContainForm. The
                        // shared tail hides the previous page and brings this one to the front.
                        frm.Show();
                        _forms.Add(formName, frm);
                        pContainForm.Controls.Add(frm);
                        newPage = frm;
                    }

                }
                else
                {
                    // Generic station reports are keyed by source id and name. Id 12 with name
                    // "Daily" gives "12_Daily". A cached page gets the fresh model.
                    var key = $"{stationReport.ReportSource.Id}_{stationReport.ReportSource.Name}";
                    if (_forms.ContainsKey(key))
                    {
                        var formPage = _forms[key];
                        if (formPage is ReportStationPage page)
                        {
                            page.Model = stationReport;
                            newPage = page;
                        }
                    }
                    else
                    {
                        var page = new ReportStationPage(stationReport);
                        page = page.ModifyBorderlessForm() as ReportStationPage;

                        _forms.Add(key, page);
                        page.Hide();
                        this.pContainForm.Controls.Add(page);
                        page.Show();

                        newPage = page;
                    }
                }
            }
            else if (navItem.Tag is ReportManagementForm manageType)
            {
                var formName = string.Empty;

                Form frm = new Form();

                // Each management form type is cached under its class name. ReportActivity uses
                // the same key as the DumpReportActivity branch below, so both reach one shared
                // instance.
                if (manageType == ReportManagementForm.ReportActivity)
                {
                    formName = nameof(ReportActivityStationPage);
                    frm = new ReportActivityStationPage();
                    frm = frm.ModifyBorderlessForm();
                }
                else if (manageType == ReportManagementForm.ReportFileTransfer)
                {
                    formName = nameof(ReportFileTransferPage);
                    frm = new ReportFileTransferPage();
                    frm = frm.ModifyBorderlessForm();
                }

                if (_forms.ContainsKey(formName))
                {
                    var formPage = _forms[formName];
                    newPage = formPage;
                }
                else
                {
                    _forms.Add(formName, frm);
                    frm.Hide();
                    this.pContainForm.Controls.Add(frm);
                    frm.Show();

                    newPage = frm;
                }
            }
            else if(navItem.Tag is DumpReportActivity dump)
            {
                // Shares the ReportActivityStationPage cache entry with the ReportActivity
                // management item, so opening either reuses the same page.
                var formName = nameof(ReportActivityStationPage);
                if (_forms.ContainsKey(formName))
                {
                    var formPage = _forms[formName];
                    if (formPage is ReportActivityStationPage page)
                    {
                        newPage = page;
                    }
                }
                else
                {
                    var page = new ReportActivityStationPage();
                    page = page.ModifyBorderlessForm() as ReportActivityStationPage;

                    _forms.Add(formName, page);
                    page.Hide();
                    this.pContainForm.Controls.Add(page);
                    page.Show();

                    newPage = page;
                }
            }
            else
            {
                // Static menus are cached by FormName. A menu with no FormName returns before
                // anything is shown. A name that Type.GetType cannot resolve leaves newPage null.
                if (navItem.Tag is MenuBar menu)
                {
                    if (string.IsNullOrEmpty(menu.FormName))
                        return;

                    var key = menu.FormName;
                    if (_forms.ContainsKey(key))
                    {
                        newPage = _forms[key];
                    }
                    else
                    {
                        var formType = Type.GetType(menu.FormName);
                        if (formType != null)
                        {
                            var frm = Activator.CreateInstance(formType);
                            if (frm is Form page)
                            {
                                page = page.ModifyBorderlessForm();
                                _forms.Add(key, page);
                                page.Hide();
                                this.pContainForm.Controls.Add(page);
                                page.Show();
                                newPage = page;
                            }
                        }
                    }
                }
            }

            if (newPage != null)
            {
                // Tag points back to the nav item and Text takes the item title, so a page can
                // read which menu opened it.
                newPage.Tag = navItem;
                newPage.Text = navItem.Title;

                if (newPage is RequestPage rp)
                {
                    rp.DefaultSearch = defaultRequestTextSearch;
                }

                // pContainForm.Tag holds the page that is visible now. It is hidden before the new
                // page is brought to the front.
                if (this.pContainForm.Tag is Form oldPage)
                {
                    oldPage.Hide();
                }

                // Index 0 is the top of the WinForms z-order, so the new page is drawn above every
                // other cached page in the container.
                this.pContainForm.Controls.SetChildIndex(newPage, 0);
                this.pContainForm.Tag = newPage;
                _lastPage = newPage;

                newPage.Show();
                this.ActiveControl = this.pContainForm;
                // Moves focus to the first tab stop inside the container. Focus is set on the
                // container again after Reload, in case Reload moved it.
                this.pContainForm.SelectNextControl(this.pContainForm, forward: true, tabStopOnly: true, nested: true, wrap: true);

                // Pages that implement IPage reload their data each time they are shown, including
                // cached pages.
                if (newPage is IPage iPage)
                    iPage.Reload();

                this.ActiveControl = this.pContainForm;
            }
        }

        private void listenCommentSocket()
        {
        }


        #endregion InitEvent

        #region IAsyncTask Methods

        /// <summary>
        /// These IAsyncTask members do nothing on this host form.
        /// </summary>
        public void AddNewAsync()
        {
        }

        public void Edit()
        {
        }

        public void Remove()
        {
        }

        public Task Search() => null;

        public void View()
        {
        }

        #endregion IAsyncTask Methods

        /// <summary>
        /// Full startup. All API loads run in one background task. If MelneDor authorization fails,
        /// nothing else loads, and the click handler stays attached so that clicking the header
        /// retries.
        /// </summary>
        private async Task loadDatasMenusAndInitEvent() { 
            // Handle event
            this.pHeaderLeftMenu.Click += new EventHandler(this.pHeaderLeftMenu_Click);

            // Everything inside runs as one background task. If AuthorizeMelneDor leaves
            // StromCCAuthorizeModel null, the task returns false and nothing else loads. A null
            // startup result becomes three empty lists. The badge counts are loaded here, before
            // readLeftMenu, so each item can get its first badge as it is created.
            var isDone = await this.RunAsync(() =>
            {
                // Authorize MelneDor
                ModuleHelper.AuthorizeMelneDor();
                if (CCShareValue.StromCCAuthorizeModel == null) {
                    return false;
                }

                // Loads
                var startUpData = MelneDor.Logics.TBaseAPILogic<UserStation, int, UserStationAPILogic>.Instance.GetStartupData(CCShareValue.Instance.User.Id, CCShareValue.Instance.Company.Id);
                CCShareValue.UserStations = startUpData?.UserStations ?? new List<UserStationListModel>();
                CCShareValue.UserReportStations = startUpData?.UserReportStations ?? new List<UserReportStationListModel>();
                CCShareValue.UserReportServices = startUpData?.UserReportServices ?? new List<UserReportServiceListModel>();
                CCShareValue.MainStatuses = MelneDor.Logics.TBaseAPILogic<MainStatus, int, MainStatusAPI>.Instance.Search(new MainStatusSearch());

                //load total pending request with no branch. This value is used when open CC form first time. It will be show red bubble in navItem.
                if (this.hasNoBranchMenu)
                {
                    // Only done when the no-branch page is among the authorized menus. Otherwise
                    // the initial count stays 0.
                    this.initTotalPendingNoBranch = MelneDor.Logics.TBaseAPILogic<Request, long, RequestAPILogic>.Instance.TotalPendingRequestNoBranch(CCShareValue.Instance.Company.Id);
                }

                //get sequences pending. This value is used when open CC form first time. It will be show red bubble in navItem.
                this._sequenceControlPending = MelneDor.Logics.TBaseAPILogic<ControlType, int, ControlTypeAPI>.Instance.CountRemainSequneceControl(CCShareValue.Instance.User.Id);
                
                //total notification is unseen
                this.initTotalUnSeenNotification = this.countUnseenNotificaion();

                // Company, branch and currency lists are stored on CCShareValue for the pages to
                // use. The branch search passes IsCompanyLevel false and IgnoreUserGrantBranch
                // true.
                CCShareValue.Companies = ShareAPI.Instance.Search<Company>(new CompanySearch());
                CCShareValue.Branches = ShareAPI.Instance.Search<Branch>(new BranchSearch() { IsCompanyLevel = false, IgnoreUserGrantBranch = true });
                CCShareValue.Instance.Currencies = ShareAPI.Instance.Search<Currency>(new CurrencySearch());

                // Reload notification
                UIHelper.ReloadMessageTemplate();
                UIHelper.ReloadSignatureTemplate();
                UIHelper.ReloadUserSetting();
                return true;
            });

            // The order matters. InitEvent refreshes menuBars before readLeftMenu builds the menu
            // from it, and readLeftMenu sets the special items that decide which sockets start.
            // The main socket and the user-station update socket start whenever the load succeeds.
            if (isDone) {
                InitEvent();
                readLeftMenu();
                startCCSocketIO();

                // Start listen new request for No branch request page
                if (_noBranchMenuItem != null)
                {
                    startCCNoBranchRequestSocketIO();
                }

                // Start listen new Global Notification
                if (this._ccNotification != null)
                {
                    startGlobalNotificationSocketIO();
                }


                // Start listen new SequenceControl
                if (this._ccSequenceControl != null)
                {
                    startCCSeqeunceControlSocketIO();
                }

                // Listen when user station update to refresh menu on CLICK menu button
                startInvokeUpdateUserStationSocketIO();
            }
        }

        #region Socket
        /// <summary>
        /// Logs every lifecycle event of a secondary socket, using a prefix and the engine socket
        /// id, without touching the status icon. The IsDisposed check skips callbacks that arrive
        /// after the form has closed.
        /// </summary>
        private void intiWriteErrorEventForSocketWithoutChangeStateImage(Socket socket, string prefix) {
            socket.On("disconnect", data => {
                if (IsDisposed == false)
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC Disconnect", data);
            });
            socket.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECTING, data => {
                if (IsDisposed == false)
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECTING, data);
            });
            socket.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT, data => {
                if (IsDisposed == false)
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT, data);
            });
            socket.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT_ERROR, data => {
                if (IsDisposed == false)
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT_ERROR, data);
            });
            socket.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT_FAILED, data => {
                if (IsDisposed == false)
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT_FAILED, data);
            });
            socket.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT_ATTEMPT, data => {
                if (IsDisposed == false)
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT_ATTEMPT, data);
            });
            socket.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT_ERROR, data => {
                if (IsDisposed == false)
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT_ERROR, data);
            });
            socket.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT_TIMEOUT, data => {
                if (IsDisposed == false)
                    saveLogSocketError(prefix + "-" + socket.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT_TIMEOUT, data);
            });
        }

        /// <summary>
        /// Wires the main socket. Each lifecycle event is logged and the status icon is updated on
        /// the UI thread through Invoke, because socket callbacks run on other threads.
        /// Disconnects, errors, failures and timeouts show img_block, reconnecting and reconnect
        /// show img_pending, attempts show imgReset, and a connect shows img_active and clears the
        /// tooltip.
        /// </summary>
        private void initSocketEvent()
        {
            CCShareValue.Instance.CCSocketClient.On("disconnect", data => {
                if (IsDisposed == false)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC Disconnect", data);
                    imgCCSocketStatus.Invoke(new MethodInvoker(() => {
                        imgCCSocketStatus.Image = Properties.Resources.img_block;
                        this.toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC Disconnect " + data?.ToString());
                    }));
                }
            });
            CCShareValue.Instance.CCSocketClient.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECTING, data => {
                if (IsDisposed == false)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECTING, data);
                    imgCCSocketStatus.Invoke(new MethodInvoker(() => {
                        imgCCSocketStatus.Image = Properties.Resources.img_pending;
                        this.toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECTING + " " + data?.ToString());
                    }));
                }
            });
            CCShareValue.Instance.CCSocketClient.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT, data => {
                if (IsDisposed == false)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT, data);
                    imgCCSocketStatus.Invoke(new MethodInvoker(() => {
                        imgCCSocketStatus.Image = Properties.Resources.img_pending;
                        this.toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT + " " + data?.ToString());
                    }));
                }
            });
            CCShareValue.Instance.CCSocketClient.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT_ERROR, data => {
                if (IsDisposed == false)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT_ERROR, data);
                    imgCCSocketStatus.Invoke(new MethodInvoker(() => {
                        imgCCSocketStatus.Image = Properties.Resources.img_block;
                        this.toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT_ERROR + " " + data?.ToString());
                    }));
                }
            });
            CCShareValue.Instance.CCSocketClient.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT_FAILED, data => {
                if (IsDisposed == false)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT_FAILED, data);
                    imgCCSocketStatus.Invoke(new MethodInvoker(() => {
                        imgCCSocketStatus.Image = Properties.Resources.img_block;
                        this.toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT_FAILED + " " + data?.ToString());
                    }));
                }
            });
            CCShareValue.Instance.CCSocketClient.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT_ATTEMPT, data => {
                if (IsDisposed == false)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT_ATTEMPT, data);
                    imgCCSocketStatus.Invoke(new MethodInvoker(() => {
                        imgCCSocketStatus.Image = Properties.Resources.imgReset;
                        this.toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_RECONNECT_ATTEMPT + " " + data?.ToString());
                    }));
                }
            });
            CCShareValue.Instance.CCSocketClient.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT_ERROR, data => {
                if (IsDisposed == false)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT_ERROR, data);
                    imgCCSocketStatus.Invoke(new MethodInvoker(() => {
                        imgCCSocketStatus.Image = Properties.Resources.img_block;
                        this.toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT_ERROR + " " + data?.ToString());
                    }));
                }
            });
            CCShareValue.Instance.CCSocketClient.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT_TIMEOUT, data => {
                if (IsDisposed == false)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT_TIMEOUT, data);
                    imgCCSocketStatus.Invoke(new MethodInvoker(() => {
                        imgCCSocketStatus.Image = Properties.Resources.img_block;
                        this.toolTipcc.SetToolTip(imgCCSocketStatus, CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT_TIMEOUT + " " + data?.ToString());
                    }));
                }
            });
            CCShareValue.Instance.CCSocketClient.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT, data => {
                // Rooms are joined only when the connection reports OPEN. A connect event in any
                // other ready state is ignored.
                if (IsDisposed == false && CCShareValue.Instance.CCSocketClient.Io().ReadyState == ReadyStateEnum.OPEN)
                {
                    saveLogSocketError(CCShareValue.Instance.CCSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT, data);
                    imgCCSocketStatus.Invoke(new MethodInvoker(() => { 
                        imgCCSocketStatus.Image = Properties.Resources.img_active;
                        this.toolTipcc.RemoveAll();
                    }));

                    // One room per branch. Its payload lists the pending request count for each
                    // station.
                    var room = $"CC_Request-Station-{CCShareValue.Instance.Branch.Id}";

                    // If the room name is already recorded in SocketRoomExtension._rooms, the
                    // client only re-joins it. Otherwise ListenRoom registers the handler. This
                    // way a reconnect re-joins the room rather than going through ListenRoom
                    // again.
                    if(SocketRoomExtension._rooms?.ToList()?.Any(x => x == room) == true)
                    {
                        CCShareValue.Instance.CCSocketClient.ReJoinRoom(room);
                    }
                    else
                    {
                        // Runs on the side menu's dispatcher. It finds the station section by its
                        // UserStationListModel tag, then updates the badge of each of the user's
                        // stations named in the payload. For a station whose RequestPage is
                        // already cached, that page's assignee count is refreshed too.
                        CCShareValue.Instance.CCSocketClient.ListenRoom<List<StationRequestInfo>>(room, async infos => {
                            try
                            {
                                await this.pLeftMenu.Dispatcher.InvokeAsync(async () =>
                                {
                                    var parentNavGroup = this.pLeftMenu.Children.FirstOrDefault(x => x.Tag is UserStationListModel);
                                    if (parentNavGroup != null)
                                    {
                                        foreach (var info in infos)
                                        {
                                            if (CCShareValue.UserStations.Any(x => x.StationId == info.StationId))
                                            {
                                                var child = parentNavGroup.Children.FirstOrDefault(x => ((x.Tag as UserStationListModel)?.StationId ?? 0) == info.StationId);
                                                if (child != null)
                                                {
                                                    if (child is WPFNavItem navItem)
                                                    {
                                                        // update pending request on badge of navItem
                                                        setPendingRequestBadgeForNavItem(navItem, info.PendingRequest);

                                                        // refresh page already loaded
                                                        var stationRequestFormName = getStationFormName(navItem);
                                                        if (this._forms.ContainsKey(stationRequestFormName))
                                                        {
                                                            var valueExist = this._forms[stationRequestFormName];
                                                            if (valueExist is RequestPage reqPage)
                                                            {
                                                                await reqPage.UpdateChkTaskAssigneeCount();
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                });
                            }
                            catch (Exception ex)
                            {
                                MsgBox.LogError(new Exception("=====> Error get pending request: " + ex.Message, ex));
                            }
                        });
                    }

                    var priorityRoom = $"CC_Request-Priority-{CCShareValue.Instance.Branch.Id}";
                    if (SocketRoomExtension._rooms?.ToList()?.Any(x => x == priorityRoom) == true)
                    {
                        CCShareValue.Instance.CCSocketClient.ReJoinRoom(priorityRoom);
                    }
                    else
                    {
                        // Shows a toast for each new prioritized request. Nothing is shown while
                        // the tray service reports it is running, and an exception from that check
                        // is ignored so the toast can still appear.
                        CCShareValue.Instance.CCSocketClient.ListenRoom<RequestPrioritySocketModel>(priorityRoom, model => {
                            try
                            {
                                if (TrayHelper.IsServiceRunning())
                                {
                                    return;
                                }
                            }
                            catch (Exception) { }
                            if (model?.Details == null || model?.Details.Count <= 0) return;

                            try
                            {
                                // clear user station that not own by current user
                                model.Details.RemoveAll(x => !CCShareValue.UserStations.Any(s => s.StationId == x.StationId));

                                // remove request ID that is created by current user station.
                                model.Details.RemoveAll(x => x.FromUserId == CCShareValue.Instance.User.Id && x.FromStationId == x.StationId);

                                if (model.Details.Count <= 0) return;

                                // One toast per station and request group pair. Only the
                                // priorities used in that group are listed, sorted by Id.
                                foreach (var gpStation in model.Details.GroupBy(x => new { x.StationId, x.RequestGroupId }))
                                {
                                    var priorities = model.Priorities?.Where(p => gpStation.Any(g => g.PriorityId == p.Id)).OrderBy(x => x.Id).ToList() ?? new List<RequestPrioritySocketDisplay<int>>();
                                    var priorityName = string.Empty;
                                    // Joins the priority names as "A", "A <And> B" or "A, B <And>
                                    // C". Tracing three priorities A, B and C: A is first, B is
                                    // not last and gets ", B", and C is last and gets " <And> C".
                                    foreach (var priority in priorities)
                                    {
                                        if (string.IsNullOrEmpty(priorityName))
                                        {
                                            priorityName += priority.Name;
                                        }
                                        else if (priorities.LastOrDefault() != priority)
                                        {
                                            priorityName += ", " + priority.Name;
                                        }
                                        else
                                        {
                                            priorityName += " " + Resources.And + " " + priority.Name;
                                        }
                                    }
                                    // When the station is not in the payload, the name is empty
                                    // and the message still reads "…for " with no station name.
                                    var stationName = model.Stations?.FirstOrDefault(x => x.Id == gpStation.Key.StationId)?.Name ?? string.Empty;

                                    var message = string.Format(Resources.HaveRequest_, priorityName) + " " + string.Format(Resources.For_, stationName);

                                    // Add request group or request No
                                    var requestGroup = model.RequestGroup?.FirstOrDefault(x => x.Id == gpStation.Key.RequestGroupId);
                                    // A request group shows its code. Otherwise, exactly one
                                    // request shows its code and name. Any other total shows a
                                    // count: three requests give the HaveCount_ text formatted
                                    // with 3.
                                    if (requestGroup != null)
                                    {
                                        message += Environment.NewLine + Properties.Resources.RequestGroupNumber + " " + (requestGroup.Code);
                                    }
                                    else
                                    {
                                        var firstRequest = model.FirstRequestByGroups?.FirstOrDefault(x => x.Id == gpStation.FirstOrDefault().FirstRequestId);
                                        if (gpStation.Sum(x=> x.TotalRequests) == 1 && firstRequest != null) {
                                            message += Environment.NewLine + Properties.Resources.RequestNumber + " " + firstRequest.Code + " " + firstRequest.Name;
                                        } else { 
                                            message += Environment.NewLine + string.Format(Resources.HaveCount_, gpStation.Sum(x => x.TotalRequests)) + " " + Resources.Request;
                                        }
                                    }

                                    if (!string.IsNullOrEmpty(message)){
                                        // InvokeRequire moves the toast onto the form's UI thread.
                                        UIHelper.InvokeRequire(this, () => ToastManager.Instance.ShowToast(message));
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MsgBox.LogError(new Exception("=====> Error show notification: " + ex.Message, ex));
                            }
                        });
                    }
             }
            });
        }
        
        /// <summary>
        /// Each socket gets new options: WebSocket is tried before polling, Upgrade is off,
        /// reconnection is on, and certificates are validated. The 30-second timeout is passed in
        /// milliseconds, which is 30000.
        /// </summary>
        private IO.Options getDefaultSocketOption() { 
            var ioOption = new IO.Options();
            ioOption.IgnoreServerCertificateValidation = false;
            ioOption.AutoConnect = true;
            ioOption.Upgrade = false;
            ioOption.Reconnection = true;
            ioOption.Timeout = (long)TimeSpan.FromSeconds(30).TotalMilliseconds;
            ioOption.Transports = ImmutableList.Create(Quobject.EngineIoClientDotNet.Client.Transports.WebSocket.NAME, Quobject.EngineIoClientDotNet.Client.Transports.Polling.NAME);
            return ioOption;
        }

        private void startCCSocketIO()
        {
            var option = getDefaultSocketOption();
            var socket = IO.Socket(CCShareValue.MelneDorShareValues.MelneDorSocketIoUrl, option);
            // The client is stored on CCShareValue.Instance, so the form's Dispose can close the
            // main socket.
            CCShareValue.Instance.CCSocketClient = socket;

            initSocketEvent();
        }

        /// <summary>
        /// One room per company. Its payload is the total number of pending requests with no
        /// branch, and that number replaces the no-branch item's badge.
        /// </summary>
        private void initNoBranchRequestSocketEvent()
        {
            var room = $"CC_Request-NoBranch-{CCShareValue.Instance.Company.Id}";

            intiWriteErrorEventForSocketWithoutChangeStateImage(CCShareValue.Instance.CCNoBranchSocketClient, "NOBRANCH");
            CCShareValue.Instance.CCNoBranchSocketClient.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT, data => {
                if (IsDisposed == false && CCShareValue.Instance.CCNoBranchSocketClient.Io().ReadyState == ReadyStateEnum.OPEN)
                {
                    saveLogSocketError("NOBRANCH-" + CCShareValue.Instance.CCNoBranchSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT, data);

                    if(SocketRoomExtension._rooms?.ToList()?.Any(x => x == room) == true)
                    {
                        CCShareValue.Instance.CCNoBranchSocketClient.ReJoinRoom(room);
                    }
                    else
                    {
                        CCShareValue.Instance.CCNoBranchSocketClient.ListenRoom<int>(room, totalNoBranchRequest =>{
                            try
                            {
                                if (this._noBranchMenuItem != null)
                                {
                                    setPendingRequestBadgeForNavItem(_noBranchMenuItem, totalNoBranchRequest);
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
            var socket = IO.Socket(CCShareValue.MelneDorShareValues.MelneDorSocketIoUrl, option);
            CCShareValue.Instance.CCNoBranchSocketClient = socket;

            initNoBranchRequestSocketEvent();
        }

        /// <summary>
        /// A separate client for sequence-control counts, started only when readLeftMenu found a
        /// SequenceControlPage item.
        /// </summary>
        private void startCCSeqeunceControlSocketIO()
        {
            var option = getDefaultSocketOption();
            var socket = IO.Socket(CCShareValue.MelneDorShareValues.MelneDorSocketIoUrl, option);
            CCShareValue.Instance.CCSequenceControlSoketClient = socket;

            initSeqeunceControlSocketEvent();
        }

        //This room is static room because it is specific to the user login
        private void initSeqeunceControlSocketEvent()
        {
            var room = $"CC_SequenceControl-Pending";

            intiWriteErrorEventForSocketWithoutChangeStateImage(CCShareValue.Instance.CCSequenceControlSoketClient, "SEQUENCE_CONTROL");
            CCShareValue.Instance.CCSequenceControlSoketClient.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT, data => {
                if (IsDisposed == false && CCShareValue.Instance.CCSequenceControlSoketClient.Io().ReadyState == ReadyStateEnum.OPEN)
                {
                    saveLogSocketError("SEQUENCE_CONTROL-" + CCShareValue.Instance.CCSequenceControlSoketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT, data);
                    
                    if (SocketRoomExtension._rooms?.ToList()?.Any(x => x == room) == true)
                    {
                        CCShareValue.Instance.CCSequenceControlSoketClient.ReJoinRoom(room);
                    }
                    else
                    {
                        // Adds up Pending for each entry whose StationIds share a station with the
                        // user. Entries {[1,2], 3} and {[5], 4}, for a user with station 2, give a
                        // badge of 3. A null payload gives 0.
                        CCShareValue.Instance.CCSequenceControlSoketClient.ListenRoom<List<SequenceControlPendingSocketModel>>(room, pendingModel => {
                            try
                            {
                                var stationIds = CCShareValue.UserStations?.Select(x => x.StationId).ToList() ?? new List<int>();
                                var pendingTotal = pendingModel?.Where(x => x.StationIds.Any(sta => stationIds.Contains(sta))).Sum(x => x.Pending) ?? 0;

                                if (_ccSequenceControl != null)
                                {
                                    setPendingRequestBadgeForNavItem(_ccSequenceControl, pendingTotal);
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
        /// Recounts unseen notifications on the thread pool and sets the badge through the nav
        /// item's dispatcher.
        /// </summary>
        private async Task updateUnseenNotificationButton()
        {
            await Task.Run(() => {
                var totalUnSeen = countUnseenNotificaion();
                setPendingRequestBadgeForNavItem(_ccNotification, totalUnSeen);
            });
        }

        /// <summary>
        /// Asks the API for the count for this user, across all authorized branch ids and the
        /// supported notification types. Both callers run it off the UI thread.
        /// </summary>
        private int countUnseenNotificaion()
        {
            var count = MelneDor.Logics.TBaseAPILogic<MobileNotification, long, MobileNotificationAPILogic>.Instance.CountUnseenNotification(new CountUnSeenNotification()
            {
                UserId = CCShareValue.Instance.User.Id,
                BranchIds = CCShareValue.Instance.AuthorizedBranches.Select(x => x.Id).ToList(),
                Types = Constants.SupportNotificationTypes
            });

            return count;
        }
        private void startGlobalNotificationSocketIO()
        {

            var option = getDefaultSocketOption();
            var socket = IO.Socket(CCShareValue.MelneDorShareValues.MelneDorSocketIoUrl, option);
            CCShareValue.Instance.CCGlobalNotificationSocketClient = socket;

            initCCGlobalNotificationSocketEvent();
        }

        /// <summary>
        /// One room per company. A message recounts the unseen notifications from the server, but
        /// only when the current user is among its recipients.
        /// </summary>
        private void initCCGlobalNotificationSocketEvent() { 
            intiWriteErrorEventForSocketWithoutChangeStateImage(CCShareValue.Instance.CCGlobalNotificationSocketClient, "CCNOTIFICATION");
            CCShareValue.Instance.CCGlobalNotificationSocketClient.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT, data => {
                if(IsDisposed == false && CCShareValue.Instance.CCGlobalNotificationSocketClient.Io().ReadyState == ReadyStateEnum.OPEN)
                {
                    saveLogSocketError("CCNOTIFICATION-" + CCShareValue.Instance.CCGlobalNotificationSocketClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT, data);
                    
                    var room = Consts.CCNotificationSocketRoom(CCShareValue.Instance.Company.Id);
                    if (SocketRoomExtension._rooms?.ToList()?.Any(x => x == room) == true)
                    {
                        CCShareValue.Instance.CCGlobalNotificationSocketClient.ReJoinRoom(room);
                    }
                    else
                    {
                        CCShareValue.Instance.CCGlobalNotificationSocketClient.ListenRoom<CCNotificationSocketModel>(room, async statusTransNotificaion => {
                            try
                            {
                                if (this._ccNotification != null && statusTransNotificaion != null)
                                {
                                    if (statusTransNotificaion.ToUserIds.Contains(CCShareValue.Instance.User.Id))
                                    {
                                        await this.updateUnseenNotificationButton();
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
            } );
        }

        private void startInvokeUpdateUserStationSocketIO() {
            var option = getDefaultSocketOption();
            var socket = IO.Socket(CCShareValue.MelneDorShareValues.MelneDorSocketIoUrl, option);
            CCShareValue.Instance.CCInvokeUpdateUserStationClient = socket;
            initCCInvokeUpdateUserStationSocketIO();
        }

        /// <summary>
        /// One room per user id. The boolean payload is not read: any message triggers
        /// refreshDynamicMenus. Invoke moves the refresh onto the form's thread, because it
        /// rebuilds WPF menu items and shows forms.
        /// </summary>
        private void initCCInvokeUpdateUserStationSocketIO()
        {
            intiWriteErrorEventForSocketWithoutChangeStateImage(CCShareValue.Instance.CCInvokeUpdateUserStationClient, "INVOKE_UPDATE_USERSTATION");
            CCShareValue.Instance.CCInvokeUpdateUserStationClient.On(Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT, data => {
                if (IsDisposed == false && CCShareValue.Instance.CCInvokeUpdateUserStationClient.Io().ReadyState == ReadyStateEnum.OPEN)
                {
                    saveLogSocketError("INVOKE_UPDATE_USERSTATION-" + CCShareValue.Instance.CCInvokeUpdateUserStationClient.Io().EngineSocket.Id + " Socket CC " + Quobject.SocketIoClientDotNet.Client.Socket.EVENT_CONNECT, data);
                    
                    var room = SocketRoom.UpdateUserStationSocketRoom(CCShareValue.Instance.User.Id);
                    if (SocketRoomExtension._rooms?.ToList()?.Any(x => x == room) == true)
                    {
                        CCShareValue.Instance.CCInvokeUpdateUserStationClient.ReJoinRoom(room);
                    }
                    else
                    {
                        CCShareValue.Instance.CCInvokeUpdateUserStationClient.ListenRoom<bool>(room, async statusTransNotificaion => {
                            try
                            {
                                this.Invoke(new MethodInvoker(async () => {
                                    await refreshDynamicMenus();
                                }));
                            }
                            catch (Exception ex)
                            {
                                MsgBox.LogError(new Exception("=====> Error invoke update user station: " + ex.Message, ex));
                            }
                        });
                    }
                }
            });
        }
        #endregion Socket

        /// <summary>
        /// ApplyResource and Bind run before the full load. onLoadState turns false only after the
        /// load is awaited, so Reload calls made during the load re-click the last item instead of
        /// loading again.
        /// </summary>
        private async void CCMainForm_Load(object sender, EventArgs e)
        {
            this.ApplyResource();

            Bind();
            await loadDatasMenusAndInitEvent();

            onLoadState = false;
        }

        public void AddNew()
        {
        }

        /// <summary>
        /// Marks the form busy so header clicks are ignored. It also shows the designer's 2-pixel
        /// progress bar at the top, which is set to 9999 of 10000 so it looks almost full.
        /// </summary>
        public void PreExecute(bool block = false)
        {
            Executing = true;
            progressBar.Visible = true;
        }

        /// <summary>
        /// Clears the busy flag and hides the progress bar again.
        /// </summary>
        public void PostExecute(bool block = false)
        {
            Executing = false;
            progressBar.Visible = false;
        }

        /// <summary>
        /// Appends a text block to error.txt in the application startup folder. The block holds the
        /// message and payload, the source "CC Socket", and a 12-hour timestamp with AM/PM. Connect
        /// events are logged here as well as errors. A failed file write is swallowed, so logging
        /// never throws into a socket callback.
        /// </summary>
        private void saveLogSocketError(string message, object data) { 
            StringBuilder errorMessage = new StringBuilder();
            errorMessage.AppendFormat("\r\nException   : {0}", message + " " + data ?? string.Empty);
            errorMessage.AppendFormat("\r\nSource      : {0}", "CC Socket");
            errorMessage.AppendFormat("\r\nDate        : {0}", DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss.fff tt"));
            errorMessage.AppendFormat("\r\n*****************************************************\r\n", new object[0]);
            try
            {
                System.IO.File.AppendAllText(Application.StartupPath + "/error.txt", errorMessage.ToString());
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Runs when the user reorders a group. The group's order is merged into the current
        /// profile's menu setting, or into an empty setting, and sent to the API through the
        /// group's RunAsync. The returned profile replaces ShareAPI.Instance.UserProfile. On
        /// failure the exception message is shown as a warning and the stored profile is left as it
        /// was.
        /// </summary>
        private async void NavGroupItem_Saved(object sender, EventArgs e) { 
            if (sender is WPFNavGroup group) {
                var menuSetting = ShareAPI.Instance.UserProfile?.GetMenuSetting() ?? new UserProfileMenuSetting();
                menuSetting = WPFHelper.PrepareUserProfileSettingFromNavGroup(group, menuSetting);

                try
                {
                    ShareAPI.Instance.UserProfile = await group.RunAsync(() => MelneDor.Logics.TBaseAPILogic<UserProfile, int, UserProfileAPILogic>.Instance.UpdateMenuSetting(menuSetting));
                }
                catch (Exception ex)
                {
                    MsgBox.ShowWarning(ex.Message, Zentalia.Domain.Resources.NotAllow);
                }
            }
        }
    }
}
