/*
 * Collects advanced request-filter choices and turns them into a RequestParam that a caller reads
 * after the dialog returns OK. The constructor wires each search combo's data and parameter
 * callbacks in Bind. It then starts a one-time lazy async load in Read, which fills the province,
 * district, commune and village cascade and only afterwards attaches the branch and reset
 * handlers; InitEvent attaches the service and main-status handlers. When a UserStationListModel
 * is given, the service and service-status lists are scoped to that station and show
 * pending-request counts, and the station row is hidden. Save validates the combos, copies every
 * control into the shared _requestParam through Write, and closes with OK, while reset rebuilds
 * everything through the same Bind and Read path.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using MelneDor.Components.Interface;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Logicss;
using MelneDor.Report.Properties;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Address = Zentalia.Domain.Models.Address;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;
using Form = System.Windows.Forms.Form;
using Location = Zentalia.Domain.Models.Location;
using Resources = MelneDor.Report.Properties.Resources;

namespace MelneDor.Report.Interfaces
{
                public partial class PrintLogRequestAdvanceFilterDialog : ExDialog,  IDialog
    {
        public GeneralProcess Flag { get; set; } = GeneralProcess.Add;
        
        /// <summary>
        /// Starts scoped to the current branch, so a caller reading RequestParam before any Save
        /// still gets a branch; Write overwrites every field set here.
        /// </summary>
        private RequestParam _requestParam = new RequestParam() { BranchId = CCShareValue.Instance.Branch.Id };

        /// <summary>
        /// When null, the dialog runs company-wide; when set, service and service-status lookups
        /// are limited to its StationId and the station row is hidden.
        /// </summary>
        private UserStationListModel _userStations;

        /// <summary>
        /// Holds the assignee list last read from the user combo in Write; the Id values of its
        /// items become AssigneeUserIds.
        /// </summary>
        List<UserDropDownItemModel> assignUsers = new List<UserDropDownItemModel>();

        /// <summary>
        /// Shared by every reset request, so rapid clicks or Ctrl+R presses all go through one 50
        /// ms debounce.
        /// </summary>
        private DebounceDispatcher _debounce = new DebounceDispatcher();

        public PrintLogRequestAdvanceFilterDialog(
            UserStationListModel userStation,
            bool visibleBranch,
            string textSearch
            )
        {
            // The controls must exist before anything below touches them.
            InitializeComponent();
            _userStations = userStation;
            Text = Zentalia.Domain.Resources.AdvancedFilter;
            // Replaces the placeholder Lazy from the field initializer; Read depends on this
            // factory, so it has to be set before Read runs.
            InitLazyEvent = new Lazy<Task<bool>>(initLazyEvent);
            lblBranch.Visible = cboBranch.Visible = visibleBranch;
            txtGeneralInformation.Text = textSearch;
            // Bind runs before Read, so the branch default is set while the branch change handler
            // is still detached; that handler is attached only at the end of initLazyEvent, so
            // setting the default here causes no extra address reload.
            Bind();
            Read();
            // InitEvent comes last, so the service and main-status handlers are attached to combos
            // that Bind has already configured.
            InitEvent();

        }

        /// <summary>
        /// This field-initializer value is never evaluated, because the constructor and reset each
        /// install a Lazy bound to initLazyEvent before Read runs.
        /// </summary>
        private Lazy<Task<bool>> InitLazyEvent = new Lazy<Task<bool>>();

        /// <summary>
        /// Same object that Write fills; callers read it after the dialog returns OK.
        /// </summary>
        public RequestParam RequestParam => _requestParam;

        private bool _loading { get; set; } = true;

        /// <summary>
        /// Set by the branch handler; bindAddress tries its LocationCode first and falls back to
        /// the current branch's address when that yields no ancestors.
        /// </summary>
        private Address Address { get; set; }

        public void Bind()
        {
            // The branch list is company-wide and ignores user branch grants, so any branch of the
            // company can be picked.
            cboBranch.DataSourceFn = (p) => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = ()
               => new BranchSearch()
               {
                   CompanyId = CCShareValue.Instance.Company.Id,
                   IgnoreUserGrantBranch = true,
                   IsCompanyLevel = true,
               };
            cboBranch.TextAll = Domain.Resources.Branch;
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            // The parameter object built by ExtSearchParamFn below is cast here with as, so both
            // lambdas must take the same _userStations branch; a mismatched type would arrive here
            // as null.
            cboService.ExtDataSourceFn = (p) =>
            {
                if (_userStations == null)
                {
                    return ServiceAPI
                    .Instance.Search(p as Domain.SearchModels.ISearchModel)
                    .CCToDropDownItemModelList();
                }
                else
                {
                    // Station mode labels each service with its pending count: 3 pending shows
                    // "3", and 0 shows "-".
                    return ServiceAPI.Instance.StationServiceList(p as StationServiceSearch)
                    .Select(x => x.CCToDropDownItemModel(x.PendingRequestInStation == 0 ? "-" : $"{x.PendingRequestInStation}"))
                    .ToList();
                }
            };
            cboService.ExtSearchParamFn = () =>
            {
                if (_userStations == null)
                {
                    return new ServiceSearch { CompanyId = CCShareValue.Instance.Company.Id };
                }
                else
                {
                    // ServiceIds are the distinct services of the station's users, so a service
                    // assigned to several users is sent once.
                    return new StationServiceSearch
                    {
                        StationIds = _userStations != null ? new List<int> { _userStations?.StationId ?? 0 } : null,
                        ServiceIds = _userStations.UserServices.Select(x => x.ServiceId).Distinct().ToList(),
                        CompanyId = CCShareValue.Instance.Company.Id,
                        BranchId = CCShareValue.Instance.Branch.Id
                    };
                }
            };
            cboService.TextAll = Domain.Resources.Service;
            cboService.ShowAll = true;

            cboMainStatus.ExtDataSourceFn = (p) => MainStatusAPI
                .Instance.Search(p as Domain.SearchModels.ISearchModel)
                .CCToDropDownItemModelList();
            cboMainStatus.ExtSearchParamFn = () => new MainStatusSearch();
            cboMainStatus.TextAll = Domain.Resources.MainStatus;
            cboMainStatus.ShowAll = true;


            cboTags.ExtDataSourceFn = (p) => TagAPI
                .Instance.Search(p as Domain.SearchModels.ISearchModel)
                .CCToDropDownItemModelList();
            cboTags.ExtSearchParamFn = () => new TagSearch();
            cboTags.TextAll = Domain.Resources.Tag;

            // Follows the same pairing rule as the service combo; the station branch returns
            // status-transition rows with pending counts, shown as "-" when zero.
            cboServiceStatus.ExtDataSourceFn = (p) =>
            {
                if (_userStations == null)
                {
                    return ServiceStatusAPI
                    .Instance.Search(p as Domain.SearchModels.ISearchModel)
                    .CCToDropDownItemModelList();
                }
                else
                {
                    return StatusTransitionAPI
                    .Instance.ServiceStatusSearch(p as StatusTransitionServiceStatusSearch)
                    .Select(x => x.CCToDropDownItemModel(x.PendingRequest == 0 ? "-" : $"{x.PendingRequest}"))
                    .ToList();
                }
            };
            cboServiceStatus.ExtSearchParamFn = () =>
            {
                // Without a station, an unselected service or main status is sent as -1; with a
                // station, an unselected service goes as 0 and main status as -1.
                if (_userStations == null)
                {
                    return new ServiceStatusSearch
                    {
                        ServiceId = (int?)cboService.SelectedValue ?? -1,
                        MainStatusId = (int?)cboMainStatus.SelectedValue ?? -1,
                    };
                }
                else
                {
                    return new StatusTransitionServiceStatusSearch
                    {
                        ServiceId = cboService?.Visible ?? false ? (int?)cboService.SelectedValue ?? 0 : (int?)cboService.SelectedValue ?? 0,
                        StationIds = new List<int> { _userStations?.StationId ?? 0 },
                        MainStatusId = (int?)cboMainStatus.SelectedValue ?? -1,
                        CompanyId = CCShareValue.Instance.Company.Id,
                        BranchIds = new List<int> { CCShareValue.Instance.Branch.Id }

                    };
                }
            };
            cboServiceStatus.TextAll = Domain.Resources.ServiceStatus;
            cboServiceStatus.ShowAll = true;


            // Station lists are limited to child stations visible for requests in the current
            // branch; cboFromStation below uses an identical search.
            cboStation.ExtDataSourceFn = (p) => StationAPI
                .Instance.Search(p as Domain.SearchModels.ISearchModel)
                .CCToDropDownItemModelList();
            cboStation.ExtSearchParamFn = () =>
            {
                return new StationSearch()
                {
                    BranchId = CCShareValue.Instance.Branch.Id,
                    CompanyId = CCShareValue.Instance.Company.Id,
                    OnlyChildern = true,
                    VisibleType = VisibleType.Request
                };
            };
            cboStation.TextAll = Domain.Resources.Station;
            cboStation.ShowAll = true;


            cboFromStation.ExtDataSourceFn = (p) => StationAPI
                .Instance.Search(p as Domain.SearchModels.ISearchModel)
                .CCToDropDownItemModelList();
            cboFromStation.ExtSearchParamFn = new Func<object>(() =>
            {
                return new StationSearch()
                {
                    BranchId = CCShareValue.Instance.Branch.Id,
                    CompanyId = CCShareValue.Instance.Company.Id,
                    OnlyChildern = true,
                    VisibleType = VisibleType.Request

                };
            });
            cboFromStation.TextAll = Resources.PreviousStation;
            cboFromStation.ShowAll = true;

            // The address combos start with empty lists and only their All entry, so they are
            // usable before the asynchronous bindAddress fills them.
            cboProvince.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Province));
            cboDistrict.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.District));
            cboCommune.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Commune));
            cboVillage.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Village));
            cboUserInStation.ExtDataSourceFn = (p) =>
            {
                var users = UserStationAPILogic.Instance.UserGrantWithStation(p as UserGrantAndStationSearch);
                // A single result is wrapped so its ItemObject is a one-item
                // List<UserDropDownItemModel> carrying the user's UserId, the same shape that
                // Write and CustomSearchForm read back. The outer Id is the row Id, while the
                // inner Id is the UserId.
                if (users.Count() == 1)
                {
                    return
                            users.Select(x => new DropDownItemModel
                            {
                                Id = x.Id,
                                Code = x.DisplayName,
                                Name = x.DisplayName,
                                DisplayText = x.LoginName,
                                ItemObject = new List<UserDropDownItemModel>() {  new UserDropDownItemModel()
                                            {
                                                Id = x.UserId,
                                                Name = x.DisplayName,
                                                Code = x.DisplayName,
                                                DisplayText = x.LoginName,
                                                ItemObject = x,
                                                Position = x.Position,
                                            }, }
                            }).ToList();
                }

                else
                    return users.CCToDropDownItemModelList();


            };
            cboUserInStation.ExtSearchParamFn = () =>
            {
                // GrantType 2 is passed as is; an unselected branch or station becomes -1 in the
                // search.
                var data = new UserGrantAndStationSearch
                {
                    GrantType = 2,
                    GrantId = (int?)cboBranch.SelectedValue ?? -1,
                    StationIds = new List<int>() { (int?)cboStation.SelectedValue ?? -1 }
                };
                return data;
            };
            cboUserInStation.TextAll = Resources.RequestTaskAssignee;
            // Opens a multi-select dialog seeded with the users currently held in the combo's
            // ItemObject list, or an empty list, and filtered by branch and station, each 0 when
            // unselected.
            cboUserInStation.CustomSearchForm = new Func<Form>(() =>
            {
                var branchId = (int?)cboBranch.SelectedValue ?? 0;
                var selectedUser = cboUserInStation.SelectedObject.ItemObject as List<UserDropDownItemModel> ?? new List<UserDropDownItemModel>();
                var textSearch = string.Empty;
                var stationIds = new List<int> { (int?)cboStation.SelectedValue ?? 0 };
                return new MultiSelectedUserByStationDialog(branchId, selectedUser, textSearch, stationIds);
            });
        }

        public void InitEvent()
        {
            txtGeneralInformation.RegisterPrimaryInput();
            txtStreetNo.RegisterEnglishInput();

            // Pressing Enter in the general-information box moves focus to the street box.
            txtGeneralInformation.RegisterKeyEnterNextControlWith(txtStreetNo);

            cboService.SelectedIndexChanged += cboService_SelectedIndexChanged;
            cboMainStatus.SelectedIndexChanged += cboMainStatus_SelectedIndexChanged;
            // A station-scoped dialog hides the station picker, since service and status lookups
            // already use _userStations.StationId.
            bool isStationVisible = true;
            if (_userStations != null)
            {
                isStationVisible = false;
            }
            lblStation.Visible = cboStation.Visible = isStationVisible;
            btnClose.Click += (s, e) => this.Close();
            lblAddress.ForeColor = lblRequest.ForeColor = Color.FromArgb(135, 90, 123);
            // Sizes the dialog from the village combo's bottom edge inside the flow panel; with
            // the designer layout that edge is 404 + 27 = 431, giving a height of 516.
            Height = cboVillage.Bottom + 85;
        }

        /// <summary>
        /// Runs once per Lazy instance; the first await hands control back, so Read returns while
        /// the location data loads.
        /// </summary>
        private async Task<bool> initLazyEvent()
        {
            await bindAddress();
            // _loading flips only after the address cascade is filled.
            _loading = false;
            // Detaching before attaching means rerunning this after a reset does not subscribe the
            // same handler twice.
            btnResetFilter.Click -= btnResetFilter_Click;
            btnResetFilter.Click += btnResetFilter_Click;
            cboBranch.SelectedIndexChanged -= cboBranch_SelectedIndexChanged;
            cboBranch.SelectedIndexChanged += cboBranch_SelectedIndexChanged;
            return true;
        }

        private void btnResetFilter_Click(object sender, EventArgs e)
        {
            // Ignored while the dialog or any async child control is still executing, so no reset
            // starts during a running lookup.
            if (!Executing && !this.GetAllControls().OfType<IAsyncTask>().Any(x => x.Executing))
            {
                _debounce.Debounce(
                    50,
                    (p) =>
                    {
                        // A fresh Lazy is required because the old one has already produced its
                        // value; without it, Read would not rebind the addresses or reattach the
                        // handlers.
                        InitLazyEvent = new Lazy<Task<bool>>(initLazyEvent);
                        Bind();
                        Read();
                        // Clears text only; combos are not touched by this call.
                        clearValue();
                    }
                );
            }
        }


        #region Method

        private void clearValue()
        {
            // Only direct children of flpControl are visited, and only TextBox and
            // PlaceholderTextBox controls are cleared.
            foreach (Control control in flpControl.Controls)
            {
                if (control is TextBox txt)
                {
                    txt.Clear();
                }
                if (control is PlaceholderTextBox txtPH)
                {
                    txtPH.Clear();
                }
            }
        }


        /// <summary>
        /// A service id of 0 also covers no selection, so service status stays disabled until a
        /// real service is picked.
        /// </summary>
        private void enableServiceStatusComboBox()
        {
            //get current select value from cboService
            var serviceId = (int?)cboService.SelectedValue ?? 0;
            //if cboService's value == 0 then disable else enable
            if (serviceId == 0)
            {
                cboServiceStatus.Enabled = false;
            }
            else
            {
                cboServiceStatus.Enabled = true;
            }
        }

        #endregion

        #region Event Handler
        private void cboService_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the service re-enables or disables status and drops its selection back to
            // All, since the status search depends on the service id.
            enableServiceStatusComboBox();
            cboServiceStatus.SetValue(new List<DropDownItemModel>() { cboServiceStatus.GetDropDownForAllText() });
        }

        private void cboMainStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Main status is also part of the status search, so a change here resets the status
            // selection the same way.
            cboServiceStatus.SetValue(new List<DropDownItemModel>() { cboServiceStatus.GetDropDownForAllText() });
        }
        public bool InValid()
        {
            // Uses | rather than ||, so IsSelected runs on every combo instead of stopping at the
            // first unselected one; any false result blocks Save.
            if (!cboService.IsSelected(TabAlignment.Right) | !cboStation.IsSelected(TabAlignment.Right) | !cboFromStation.IsSelected(TabAlignment.Right)
                | !cboMainStatus.IsSelected(TabAlignment.Right) | !cboServiceStatus.IsSelected(TabAlignment.Right) | !cboTags.IsSelected(TabAlignment.Right))
                return true;
            return false;
        }

        public void Read()
        {
            // Reading Value starts initLazyEvent only on the first call for the current Lazy; the
            // returned task is not awaited.
            var _ = InitLazyEvent.Value;
        }
        public void Write()
        {
            if (_requestParam == null)
                _requestParam = new RequestParam();
            _requestParam.TextSearch = txtGeneralInformation.Text;
            // An unselected combo becomes 0 in every field here, unlike the -1 used in some lookup
            // searches.
            _requestParam.BranchId = (int?)cboBranch.SelectedValue ?? 0;
            _requestParam.ServiceId = (int?)cboService.SelectedValue ?? 0;
            _requestParam.StationId = (int?)cboStation.SelectedValue ?? 0;
            _requestParam.PreviousStationId = (int?)cboFromStation.SelectedValue ?? 0;
            _requestParam.MainStatusId = (int?)cboMainStatus.SelectedValue ?? 0;
            _requestParam.ServiceStatusId = (int?)cboServiceStatus.SelectedValue ?? 0;
            // Tag ids come from the multi-select list; no selection yields an empty list rather
            // than null.
            _requestParam.TagIds = ((List<DropDownItemModel>)cboTags.SelectedItems)?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            _requestParam.HouseNoAndStreetNo = txtStreetNo.Text;
            assignUsers = cboUserInStation.SelectedObject.ItemObject as List<UserDropDownItemModel> ?? new List<UserDropDownItemModel>();
            // Null users map to 0 and are dropped, then duplicates are removed; for example, ids
            // 5, 5 and a null entry give [5].
            _requestParam.AssigneeUserIds = assignUsers
                .Select(x => (int?)x?.Id ?? 0)
                .Where(x => x != 0)
                .Distinct()
                .ToList();
            // Picks the most specific selected level, checking village, then commune, district and
            // province. If village and commune have no value and district does, the district code
            // is sent; with nothing selected, the code stays empty.
            var code = "";
            if (!string.IsNullOrEmpty(cboVillage.SelectedValue?.ToString()))
            {
                code = cboVillage.SelectedValue.ToString();
            }
            else if (!string.IsNullOrEmpty(cboCommune.SelectedValue?.ToString()))
            {
                code = cboCommune.SelectedValue.ToString();
            }
            else if (!string.IsNullOrEmpty(cboDistrict.SelectedValue?.ToString()))
            {
                code = cboDistrict.SelectedValue.ToString();
            }
            else if (!string.IsNullOrEmpty(cboProvince.SelectedValue?.ToString()))
            {
                code = cboProvince.SelectedValue.ToString();
            }
            _requestParam.LocationCode = code;
        }

        #endregion

        public void Save()
        {
            // When validation fails, the dialog stays open and nothing is written.
            if (InValid()) return;
            Write();
            // Setting DialogResult closes a modally shown dialog, and the caller then reads
            // RequestParam.
            DialogResult = DialogResult.OK;
        }

        #region Button Event
        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        #endregion

        #region ViewChangeLog

        public void ViewChangeLog()
        {

        }

        #endregion
        private void RequestAdvanceFilterDialog_Load(object sender, EventArgs e)
        {
            // Applies the service-status enabled state once the form loads, matching the initial
            // service selection.
            enableServiceStatusComboBox();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+R runs the same reset as the button, but only while the button is visible and
            // enabled; returning true consumes the keystroke.
            if (keyData == (Keys.R | Keys.Control))
            {
                if (btnResetFilter.Visible && btnResetFilter.Enabled)
                {
                    btnResetFilter_Click(btnResetFilter, EventArgs.Empty);
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void txtCustomerName_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblCustomerName_Click(object sender, EventArgs e)
        {

        }

        private void lblStation_Click(object sender, EventArgs e)
        {

        }

        private void cboStation_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtStreetNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel3_Paint(object sender, PaintEventArgs e)
        {

        }


        private async Task bindAddress()
        {
            var provinces = new List<Location>();
            var alls = new List<Location>();
            // The cascade handlers are detached while lists and selections are set, so these
            // programmatic changes do not trigger BindLocation and overwrite the lists being
            // filled; they are reattached at the end.
            cboDistrict.SelectedIndexChanged -= cboDistrict_SelectedIndexChanged;
            cboCommune.SelectedIndexChanged -= cboCommune_SelectedIndexChanged;
            cboProvince.SelectedIndexChanged -= cboProvince_SelectedIndexChanged;
            // The province list, the ancestors and the related lists for Address are fetched
            // together off the UI thread; a null Address sends an empty code.
            var ancestors = await this.RunAsync(() =>
            {
                provinces = LocationAPI.Instance.Get(Zentalia.Domain.Enums.LocationLevel.Province, "KH");
                var data = LocationAPI.Instance.GetAncestor(Address?.LocationCode ?? string.Empty);
                alls = LocationAPI.Instance.BindingOf(Address?.LocationCode);
                return data;
            });

            cboProvince.SetDataSource(provinces, string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Province));

            // When the stored address resolves, its district and commune lists are bound and
            // province and district are preselected from the ancestors; commune falls back to its
            // first entry.
            if (ancestors?.Any() ?? false)
            {
                cboDistrict.SetDataSource(alls.Where(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.District), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.District));
                cboCommune.SetDataSource(alls.Where(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.Commune), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Commune));

                cboProvince.SelectedValue = ancestors.FirstOrDefault(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.Province)?.Code ?? string.Empty;
                cboDistrict.SelectedValue = ancestors.FirstOrDefault(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.District)?.Code ?? string.Empty;
                cboCommune.SelectedIndex = 0;
            }
            else
            {
                // Otherwise the same lookup is repeated with the current branch's address; if that
                // also resolves nothing, district and commune are left with only their All
                // entries.
                ancestors = await this.RunAsync(() =>
                {
                    provinces = LocationAPI.Instance.Get(Zentalia.Domain.Enums.LocationLevel.Province, "KH");
                    var data = LocationAPI.Instance.GetAncestor(ShareAPI.Instance.Branch?.Address?.LocationCode ?? string.Empty);
                    alls = LocationAPI.Instance.BindingOf(ShareAPI.Instance.Branch?.Address?.LocationCode);
                    return data;
                });

                if (ancestors?.Any() ?? false)
                {
                    cboDistrict.SetDataSource(alls.Where(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.District), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.District));
                    cboCommune.SetDataSource(alls.Where(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.Commune), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Commune));

                    cboProvince.SelectedValue = ancestors.FirstOrDefault(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.Province)?.Code ?? string.Empty;
                    cboDistrict.SelectedValue = ancestors.FirstOrDefault(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.District)?.Code ?? string.Empty;
                    cboCommune.SelectedIndex = 0;
                }
                else
                {
                    cboDistrict.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.District));
                    cboCommune.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Commune));
                }
            }

            // The village list always restarts empty; villages load only when a commune is picked.
            cboVillage.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Village));

            cboDistrict.SelectedIndexChanged += cboDistrict_SelectedIndexChanged;
            cboCommune.SelectedIndexChanged += cboCommune_SelectedIndexChanged;
            cboProvince.SelectedIndexChanged += cboProvince_SelectedIndexChanged;
        }

        /// <summary>
        /// Loads the child locations of parentCode at the given level off the UI thread, then
        /// rebinds the combo with textAll as its all entry.
        /// </summary>
        private async Task BindLocation(ComboBox cbo, Zentalia.Domain.Enums.LocationLevel level, string parentCode, string textAll)
        {
            var location = await this.RunAsync(() => LocationAPI.Instance.Get(level, parentCode));
            cbo.SetDataSource(location, null, textAll);
        }

        private async void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no province, the district list is emptied and no lookup is made; otherwise the
            // districts of the chosen province are loaded.
            if (cboProvince.SelectedValue == null)
            {
                cboDistrict.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.District));
                return;
            }
            await BindLocation(cboDistrict, Zentalia.Domain.Enums.LocationLevel.District, cboProvince.SelectedValue.ToString(), string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.District));
        }

        private async void cboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no branch selected, the assignee combo is reset to All and disabled.
            if (cboBranch.SelectedValue == null)
            {
                cboUserInStation.SetValue(new List<DropDownItemModel>() { cboUserInStation.GetDropDownForAllText() });
                cboUserInStation.Enabled = false;
                return;
            }
            var data = (int?)cboBranch.SelectedValue ?? 0;
            if ((int?)cboBranch.SelectedValue == 0)
            {
                // Branch 0 clears Address, so bindAddress falls back to the current branch's
                // address when the empty code yields no ancestors; assignees stay disabled.
                Address = new Address { LocationCode = string.Empty };
                await bindAddress();
                cboUserInStation.SetValue(new List<DropDownItemModel>() { cboUserInStation.GetDropDownForAllText() });
                cboUserInStation.Enabled = false;
            }

            else if ((int)cboBranch.SelectedValue != 0)
            {
                var id = (int)cboBranch.SelectedValue;
                // A real branch enables assignee selection and loads that branch's address off the
                // UI thread before rebinding the cascade.
                cboUserInStation.Enabled = true;
                Address = await this.RunAsync(() => ShareAPI.Instance.Find<Branch>(id).Address);


                await bindAddress();
            }

        }

        private async void cboDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same cascade rule one level down: no district empties the commune list; otherwise
            // the communes of that district load.
            if (cboDistrict.SelectedValue == null)
            {
                cboCommune.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Commune));
                return;
            }
            await BindLocation(cboCommune, Zentalia.Domain.Enums.LocationLevel.Commune, cboDistrict.SelectedValue.ToString(), string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Commune));
        }

        private async void cboCommune_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No commune empties the village list; otherwise the villages of that commune load.
            if (cboCommune.SelectedValue == null)
            {
                cboVillage.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Village));
                return;
            }
            await BindLocation(cboVillage, Zentalia.Domain.Enums.LocationLevel.Village, cboCommune.SelectedValue.ToString(), string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Village));
        }
    }
}
