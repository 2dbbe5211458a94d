/*
 * Builds a request filter: it fills its dropdowns from API search delegates, pre-selects values
 * from a RequestParam, and on OK writes the user's choices back into that same RequestParam. The
 * constructor stores the inputs and calls Bind, which sets each combo's data-source and
 * search-parameter delegates. On Load, Read starts the one-time lazy init (address lists, control
 * configs, and the reset and branch handlers), ReadAsync looks up the stored ids and selects them,
 * and InitEvent wires the remaining handlers. The province, district, commune and village combos
 * cascade through their SelectedIndexChanged handlers, and Write keeps only the most specific
 * location code chosen.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using MelneDor.Components.Interface;
using MelneDor.Domain;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Logicss;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Threading;
using Address = Zentalia.Domain.Models.Address;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;
using Location = Zentalia.Domain.Models.Location;
using RequestSource = MelneDor.Domain.Enums.RequestSource;

namespace MelneDor.Interfaces
{
    public partial class RequestAdvanceFilterDialog : ExDialog, IDialog
    {
        #region control config

        /// <summary>
        /// Static control-name keys that controlConfigs compares with ControlConfig.ControlName to
        /// decide which combo and label a config entry drives; callers must build their configs
        /// with these same strings.
        /// </summary>
        public static string cboBranchName
        {
            get { return nameof(cboBranch); }
        }

        /// <summary>
        /// A literal key rather than nameof, so a config entry must use exactly this text, not the
        /// field name cboCompany_1, to reach the company combo.
        /// </summary>
        public static string cboCompanyName
        {
            get { return "cboCompany"; }
        }

        /// <summary>
        /// Key for the assignee combo (cboUserInStation); controlConfigs can also hide that combo
        /// regardless of the entry when CheckMyAssignedRequest is set.
        /// </summary>
        public static string cboUserAssigneeName
        {
            get { return "cboUserAssignee"; }
        }

        public static string cboTagName
        {
            get { return "cboTag"; }
        }

        public static string cboStationName
        {
            get { return nameof(cboStation); }
        }

        public static string cboFromStationName
        {
            get { return nameof(cboFromStation); }
        }

        /// <summary>
        /// Exposed as a key string, but no branch of controlConfigs matches it, so a config entry
        /// with this name changes nothing in this dialog.
        /// </summary>
        public static string cboFilterParallelAction
        {
            get { return "cboFilterParallelActionRequest"; }
        }

        /// <summary>
        /// When true, service and service-status searches are limited to the current user through
        /// assigneeUserIds, and the assignee combo is hidden by controlConfigs.
        /// </summary>
        public bool CheckMyAssignedRequest { get; set; }

        /// <summary>
        /// Per-control visibility and default values supplied by the caller; null or empty means
        /// controlConfigs leaves every control as the designer set it.
        /// </summary>
        private List<ControlConfig> _controlConfigs { get; set; }

        public GeneralProcess Flag { get; set; } = GeneralProcess.Add;

        #endregion control config

        /// <summary>
        /// Station context for the lists; when null, service and service-status use plain searches,
        /// otherwise station-scoped searches that return pending-request counts.
        /// </summary>
        private readonly UserStationListModel _userStations;

        /// <summary>
        /// Holds the assignee list read from the assignee combo during the last Write call.
        /// </summary>
        private List<UserDropDownItemModel> assignUsers = new List<UserDropDownItemModel>();

        /// <summary>
        /// Wraps initLazyEvent so the async init starts only once per Lazy instance; the reset
        /// button replaces it with a fresh Lazy to run the init again.
        /// </summary>
        private Lazy<Task<bool>> InitLazyEvent = new Lazy<Task<bool>>();
        private bool _loading { get; set; } = true;
        /// <summary>
        /// Shared debouncer, so several reset requests that arrive within 50 ms collapse into one
        /// rebuild of the form.
        /// </summary>
        private DebounceDispatcher _debounce = new DebounceDispatcher();
        /// <summary>
        /// Set at the end of ReadAsync so the stored RequestParam values are looked up and applied
        /// to the combos only once per dialog instance.
        /// </summary>
        private bool read = false;

        /// <summary>
        /// textSearch goes straight into the general-information box; param may be null, in which
        /// case a fresh RequestParam for the current branch is used.
        /// </summary>
        public RequestAdvanceFilterDialog(UserStationListModel userStation, string textSearch, List<ControlConfig> controlConfigs, RequestParam param)
        {
            InitializeComponent();

            _userStations = userStation;
            Text = Zentalia.Domain.Resources.AdvancedFilter;
            // Replaces the field initializer's Lazy with one bound to initLazyEvent; Read relies
            // on this factory.
            InitLazyEvent = new Lazy<Task<bool>>(initLazyEvent);
            _controlConfigs = controlConfigs;
            txtGeneralInformation.Text = textSearch;

            // A caller-supplied param is kept as the same object, so Write later changes the
            // caller's instance in place.
            if (param != null)
            {
                RequestParam = param;
            }
            else
            {
                RequestParam = new RequestParam(CCShareValue.Instance.Branch.Id);
            }

            // Bind only sets delegates and defaults; the values stored in RequestParam are not
            // applied until ReadAsync runs on Load.
            Bind();
        }

        public RequestParam RequestParam { get; private set; }

        private Address Address { get; set; }

        /// <summary>
        /// Returns a one-element list holding the current user's id when CheckMyAssignedRequest is
        /// true, and null otherwise; both station-scoped search builders use it for AssigneeIds.
        /// </summary>
        private List<int> assigneeUserIds()
        {
            return CheckMyAssignedRequest ? new List<int>() { CCShareValue.Instance.User.Id } : null;
        }

        /// <summary>
        /// Sets the data-source and search-parameter delegates for every combo and resets company
        /// and branch to the current session values; the reset handler calls it again to rebuild
        /// the form.
        /// </summary>
        public void Bind()
        {
            cboCompany_1.DataSourceFn = p => ShareAPI.Instance.Search<Company>(p).ToDropDownItemModelList();
            cboCompany_1.SearchParamFn = () => new CompanySearch() { IsIgnoredUserAuthorizedCompany = false };
            cboCompany_1.TextAll = Domain.Resources.Company;
            cboCompany_1.SetValue(CCShareValue.Instance.Company);
            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            // Branches are limited to the current session company, not to the company chosen in
            // cboCompany_1.
            cboBranch.SearchParamFn = () => new BranchSearch() { CompanyId = CCShareValue.Instance.Company.Id, IgnoreUserGrantBranch = true, IsCompanyLevel = true };
            cboBranch.TextAll = Domain.Resources.Branch;
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            // The shape of p depends on ExtSearchParamFn below, so both delegates must take the
            // same _userStations branch or the cast to StationServiceSearch yields null.
            cboService.ExtDataSourceFn = p =>
            {
                if (_userStations == null)
                {
                    return ServiceAPI.Instance.Search(p as Domain.SearchModels.ISearchModel).CCToDropDownItemModelList();
                }
                else
                {
                    // Each service's label is its pending-request count in the station, with "-"
                    // for zero; for example 3 pending shows "3" and 0 shows "-".
                    return ServiceAPI.Instance.StationServiceList(p as StationServiceSearch).Select(x => x.CCToDropDownItemModel(x.PendingRequestInStation == 0 ? "-" : $"{x.PendingRequestInStation}")).ToList();
                }
            };
            cboService.ExtSearchParamFn = () =>
            {
                if (_userStations == null)
                {
                    return new ServiceSearch() { CompanyId = CCShareValue.Instance.Company.Id, IncludeAllCompanyWhenFilterSpecific = true };
                }
                else
                {
                    // Scoped to the user's station and the services granted to that user, in the
                    // current company and branch.
                    return new StationServiceSearch()
                    {
                        StationIds = _userStations != null ? new List<int>() { _userStations?.StationId ?? 0 } : CCShareValue.UserStations.Select(x => x.StationId).Distinct().ToList(),
                        ServiceIds = _userStations.UserServices.Select(x => x.ServiceId).Distinct().ToList(),
                        CompanyId = CCShareValue.Instance.Company.Id,
                        BranchId = CCShareValue.Instance.Branch.Id,
                        AssigneeIds = assigneeUserIds(),
                    };
                }
            };

            cboService.TextAll = Domain.Resources.Service;

            cboService.ShowAll = true;
            cboMainStatus.ExtDataSourceFn = p => MainStatusAPI.Instance.Search(p as Domain.SearchModels.ISearchModel).CCToDropDownItemModelList();
            cboMainStatus.ExtSearchParamFn = () => new MainStatusSearch();
            cboMainStatus.TextAll = Domain.Resources.MainStatus;
            cboMainStatus.ShowAll = true;

            cboTags.ExtDataSourceFn = p => TagAPI.Instance.Search(p as Domain.SearchModels.ISearchModel).CCToDropDownItemModelList();
            cboTags.ExtSearchParamFn = () => new TagSearch();
            cboTags.TextAll = Domain.Resources.Tag;

            // Like cboService, the list depends on _userStations: a plain status search, or the
            // status-transition search with each status's pending-request count ("-" when zero).
            cboServiceStatus.ExtDataSourceFn = p =>
            {
                if (_userStations == null)
                {
                    return ServiceStatusAPI.Instance.Search(p as Domain.SearchModels.ISearchModel).CCToDropDownItemModelList();
                }
                else
                {
                    return StatusTransitionAPI.Instance.ServiceStatusSearch(p as StatusTransitionServiceStatusSearch).Select(x => x.CCToDropDownItemModel(x.PendingRequest == 0 ? "-" : $"{x.PendingRequest}")).ToList();
                }
            };
            cboServiceStatus.ExtSearchParamFn = () =>
            {
                if (_userStations == null)
                {
                    // An empty service or main-status selection becomes -1 in the search
                    // parameters, whereas Write stores an empty selection as 0.
                    return new ServiceStatusSearch() { ServiceId = (int)(cboService.SelectedValue ?? -1), MainStatusId = (int)(cboMainStatus.SelectedValue ?? -1) };
                }
                else
                {
                    // Because this builder reads the current service and main status,
                    // cboService_SelectedIndexChanged and cboMainStatus_SelectedIndexChanged reset
                    // the status selection whenever either one changes.
                    return new StatusTransitionServiceStatusSearch()
                    {
                        ServiceId = cboService?.Visible == true ? (int)(cboService.SelectedValue ?? 0) : (int)(cboService.SelectedValue ?? 0),
                        StationIds = new List<int>() { _userStations?.StationId ?? 0 },
                        MainStatusId = (int)(cboMainStatus.SelectedValue ?? -1),
                        CompanyId = CCShareValue.Instance.Company.Id,
                        BranchIds = new List<int>() { CCShareValue.Instance.Branch.Id },
                        AssigneeIds = assigneeUserIds(),
                    };
                }
            };
            cboServiceStatus.TextAll = Domain.Resources.ServiceStatus;
            cboServiceStatus.ShowAll = true;
            // Station and previous-station lists use identical search parameters: child stations
            // of the current branch and company.
            cboStation.ExtDataSourceFn = p => StationAPI.Instance.Search(p as Domain.SearchModels.ISearchModel).CCToDropDownItemModelList();
            cboStation.ExtSearchParamFn = () => new StationSearch()
            {
                BranchId = CCShareValue.Instance.Branch.Id,
                CompanyId = CCShareValue.Instance.Company.Id,
                OnlyChildern = true,
                VisibleType = Domain.Enums.VisibleType.InBranchAndRequestByStation,
                IncludeAllCompanyWhenFilterSpecific = true,
            };
            cboStation.TextAll = Domain.Resources.Station;
            cboStation.ShowAll = true;
            cboFromStation.ExtDataSourceFn = p => StationAPI.Instance.Search(p as Domain.SearchModels.ISearchModel).CCToDropDownItemModelList();
            cboFromStation.ExtSearchParamFn = () => new StationSearch()
            {
                BranchId = CCShareValue.Instance.Branch.Id,
                CompanyId = CCShareValue.Instance.Company.Id,
                OnlyChildern = true,
                VisibleType = Domain.Enums.VisibleType.InBranchAndRequestByStation,
                IncludeAllCompanyWhenFilterSpecific = true,
            };
            cboFromStation.TextAll = Properties.Resources.PreviousStation;
            cboFromStation.ShowAll = true;

            // The address combos start with empty lists holding only their "all" text; bindAddress
            // fills them later during the lazy init.
            cboProvince.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Province));
            cboDistrict.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.District));
            cboCommune.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Commune));
            cboVillage.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Village));

            // This combo gets no list from a data-source delegate; it uses the CustomSearchForm
            // dialog defined below.
            cboUserInStation.ExtDataSourceFn = p => null;
            // GrantId takes the selected branch (-1 if none), and the station list holds the
            // selected station (-1 if none).
            cboUserInStation.ExtSearchParamFn = () => new UserGrantAndStationSearch()
            {
                GrantType = 2,
                GrantId = (int)(cboBranch.SelectedValue ?? -1),
                StationIds = new List<int>()
                {
                    (int)(cboStation.SelectedValue ?? -1)
                }
            };
            cboUserInStation.TextAll = Properties.Resources.RequestTaskAssignee;
            // Opens the multi-user picker preloaded with the users already selected; the station
            // comes from _userStations when present, otherwise from cboStation, with 0 when
            // neither is set.
            cboUserInStation.CustomSearchForm = () =>
            {
                int branchId = (int)(cboBranch.SelectedValue ?? 0);
                // The selected users are kept as a List<UserDropDownItemModel> in
                // SelectedObject.ItemObject; Write reads the same object.
                List<UserDropDownItemModel> selectedItems = cboUserInStation.SelectedObject.ItemObject as List<UserDropDownItemModel> ?? new List<UserDropDownItemModel>();
                string textFilter = string.Empty;
                List<int> stationIds = new List<int>() { _userStations?.StationId ?? (int)(cboStation.SelectedValue ?? 0) };
                return new MultiSelectedUserByStationDialog(branchId, selectedItems, textFilter, stationIds);
            };


            cboRequestSource.SetDataSource<RequestSource>(Domain.Resources.RequestSource);

        }

        /// <summary>
        /// With no arguments it applies every config entry; with names it applies only the matching
        /// entries, as the Load handler does for the assignee combo alone.
        /// </summary>
        private void controlConfigs(params string[] refreshControls)
        {
            if (_controlConfigs?.Any() == true)
            {
                var refreshControlNames = refreshControls?.ToList() ?? new List<string>();

                // A name list that is empty or null means "all entries", so controlConfigs() and
                // controlConfigs(null) behave the same.
                foreach (ControlConfig controlConfig in !refreshControlNames.Any()
                    ? _controlConfigs
                    : _controlConfigs.Where(x => refreshControlNames.Contains(x.ControlName)))
                {
                    if (controlConfig.ControlName == cboBranchName)
                    {
                        // The label's visibility follows its combo, so hidden filters leave no
                        // orphan caption in the flow panel.
                        cboBranch.Visible = lblBranch.Visible = controlConfig.Visible;
                        // A DefaultValue of the wrong type becomes null through the as-cast, so
                        // the combo is reset rather than left unchanged.
                        cboBranch.SetValue(controlConfig.DefaultValue == null ? null : controlConfig.DefaultValue as CCDropDownItemModel);
                    }
                    else if (controlConfig.ControlName == cboCompanyName)
                    {
                        cboCompany_1.Visible = lblCompany.Visible = controlConfig.Visible;
                        cboCompany_1.SetValue(controlConfig.DefaultValue == null ? null : controlConfig.DefaultValue as CCDropDownItemModel);
                    }
                    else if (controlConfig.ControlName == cboUserAssigneeName)
                    {
                        // When CheckMyAssignedRequest is set, the assignee combo stays hidden
                        // whatever the config says, since the searches already limit results to
                        // the current user.
                        bool visible = true;
                        if (CheckMyAssignedRequest)
                        {
                            visible = false;
                        }
                        else
                        {
                            visible = controlConfig.Visible;
                        }

                        cboUserInStation.Visible = lblRequestTaskAssignee.Visible = visible;


                        // Unlike the other entries, the assignee default is applied only when
                        // nothing is selected, so users restored by ReadAsync are not overwritten
                        // when Load calls this again.
                        if (cboUserInStation.SelectedValue == null)
                        {
                            cboUserInStation.SetValue(controlConfig.DefaultValue == null ? null : controlConfig.DefaultValue as CCDropDownItemModel);
                        }
                    }
                    else if (controlConfig.ControlName == cboTagName)
                    {
                        cboTags.Visible = lblTag.Visible = controlConfig.Visible;
                        // Tags take a list of DropDownItemModel as their default, not a single
                        // CCDropDownItemModel like the other combos.
                        var tag = controlConfig.DefaultValue == null ? null : controlConfig.DefaultValue as List<DropDownItemModel>;
                        cboTags.SetValue(tag);
                    }
                    else if (controlConfig.ControlName == cboStationName)
                    {
                        cboStation.Visible = lblStation.Visible = controlConfig.Visible;
                        cboStation.SetValue(controlConfig.DefaultValue == null ? null : controlConfig.DefaultValue as CCDropDownItemModel);
                    }
                    else if (controlConfig.ControlName == cboFromStationName)
                    {
                        cboFromStation.Visible = lblPreviousStation.Visible = controlConfig.Visible;
                        cboFromStation.SetValue(controlConfig.DefaultValue == null ? null : controlConfig.DefaultValue as CCDropDownItemModel);
                    }
                }
            }
        }

        /// <summary>
        /// Called from Load after ReadAsync, so the service and main-status handlers are attached
        /// only after the stored values are set; otherwise setting cboService there would reset the
        /// restored service status to "all".
        /// </summary>
        public void InitEvent()
        {
            txtGeneralInformation.RegisterPrimaryInput();
            txtStreetNo.RegisterEnglishInput();
            // Pressing Enter in the general-information box moves focus to the street box.
            txtGeneralInformation.RegisterKeyEnterNextControlWith(txtStreetNo);
            cboService.SelectedIndexChanged += cboService_SelectedIndexChanged;
            cboMainStatus.SelectedIndexChanged += cboMainStatus_SelectedIndexChanged;
            controlConfigs();
            btnClose.Click += (s, e) => Close();
            lblAddress.ForeColor = lblRequest.ForeColor = Color.FromArgb(135, 90, 123);
        }

        /// <summary>
        /// Loads the address lists first, then applies every control config and wires the reset and
        /// branch handlers. Removing each handler before adding it keeps handlers from piling up
        /// when a reset runs this again.
        /// </summary>
        private async Task<bool> initLazyEvent()
        {
            await bindAddress();
            _loading = false;
            controlConfigs();
            btnResetFilter.Click -= btnResetFilter_Click;
            btnResetFilter.Click += btnResetFilter_Click;
            cboBranch.SelectedIndexChanged -= cboBranch_SelectedIndexChanged;
            cboBranch.SelectedIndexChanged += cboBranch_SelectedIndexChanged;
            return true;
        }

        /// <summary>
        /// Ignored while the dialog or any IAsyncTask control inside it is still executing, so a
        /// reset cannot overlap a load in progress.
        /// </summary>
        private void btnResetFilter_Click(object sender, EventArgs e)
        {
            if (!Executing && !this.GetAllControls().OfType<IAsyncTask>().Any(x => x.Executing))
            {
                // At ApplicationIdle priority the rebuild runs after pending UI work. The new Lazy
                // lets Read run initLazyEvent again, Bind restores default company and branch, and
                // clearValue empties the text boxes. Because read is already true, the original
                // RequestParam values are not reapplied.
                _debounce.Debounce(50
                    , (p) =>
                    {
                        InitLazyEvent = new Lazy<Task<bool>>(initLazyEvent);
                        Bind();
                        Read();
                        clearValue();
                    }, null, DispatcherPriority.ApplicationIdle);
            }
        }

        /// <summary>
        /// Only direct children of flpControl are checked, which covers the general-information and
        /// street boxes; combos are reset through Bind and the lazy init instead.
        /// </summary>
        private void clearValue()
        {
            foreach (Control control in flpControl.Controls)
            {
                if (control is TextBox tbct)
                {
                    tbct.Clear();
                }

                if (control is PlaceholderTextBox ptbct)
                {
                    ptbct.Clear();
                }
            }
        }

        /// <summary>
        /// Service status can be chosen only after a specific service: a null or 0 service value
        /// disables it.
        /// </summary>
        private void enableServiceStatusComboBox()
        {
            int serviceId = (int)(cboService.SelectedValue ?? 0);
            if (serviceId == 0)
            {
                cboServiceStatus.Enabled = false;
            }
            else
            {
                cboServiceStatus.Enabled = true;
            }
        }

        private void cboService_SelectedIndexChanged(object sender, EventArgs e)
        {
            enableServiceStatusComboBox();
            // The status list depends on the service, so the selection is reset to the combo's
            // "all" item to avoid keeping a status from another service.
            cboServiceStatus.SetValue(new List<DropDownItemModel>() { cboServiceStatus.GetDropDownForAllText() });
        }

        private void cboMainStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboServiceStatus.SetValue(new List<DropDownItemModel>() { cboServiceStatus.GetDropDownForAllText() });
        }

        /// <summary>
        /// Returns true when any of the five combos fails Validator.IsSelected, or when tags are
        /// visible and fail it; Save then stops without writing.
        /// </summary>
        public bool InValid()
        {
            var valid = false;
            // The non-short-circuit | operator calls Validator.IsSelected on every combo even
            // after one has failed, instead of stopping at the first.
            if (!Validator.IsSelected(cboService)
                | !Validator.IsSelected(cboStation)
                | !Validator.IsSelected(cboFromStation)
                | !Validator.IsSelected(cboMainStatus)
                | !Validator.IsSelected(cboServiceStatus)
                )
            {
                valid = true;
            }

            // Tags are checked only while visible, so a config that hides them also skips their
            // check.
            if (cboTags.Visible)
            {
                if (!Validator.IsSelected(cboTags))
                {
                    valid = true;
                }
            }


            return valid;
        }

        /// <summary>
        /// Reading Value starts initLazyEvent the first time only; the returned task is not
        /// awaited, so Read returns before the address lists are loaded.
        /// </summary>
        public void Read()
        {
            var t1 = InitLazyEvent.Value;
        }

        /// <summary>
        /// Turns the ids stored in RequestParam back into entities and selects them. Each id of 0
        /// and each empty list is skipped, so that combo keeps its default.
        /// </summary>
        private async Task ReadAsync()
        {
            if (read) return;
            Company company = null;
            Branch branch = null;
            Service service = null;
            Station station = null;
            Station fromStation = null;
            MainStatus mainStatus = null;
            ServiceStatus serviceStatus = null;
            List<DropDownItemModel> tags = null;
            List<DropDownItemModel> userInStations = null;
            // All API lookups run inside RunAsync, and only after it completes are the combos set
            // from the results; a lookup that returns null leaves its combo unchanged.
            await this.RunAsync(() =>
            {
                if (RequestParam.CompanyId != 0)
                {
                    company = ShareAPI.Instance.Find<Company>(RequestParam.CompanyId);
                }

                if (RequestParam.BranchId != 0)
                {
                    branch = ShareAPI.Instance.Find<Branch>(RequestParam.BranchId);
                }

                if (RequestParam.ServiceId != 0)
                {
                    service = ServiceAPI.Instance.Find(RequestParam.ServiceId, false);
                }
                if (RequestParam.StationId != 0)
                {
                    station = StationAPI.Instance.Find(RequestParam.StationId, false);
                }
                if (RequestParam.PreviousStationId != 0)
                {
                    fromStation = StationAPI.Instance.Find(RequestParam.PreviousStationId, false);
                }
                if (RequestParam.MainStatusId != 0)
                {
                    mainStatus = MainStatusAPI.Instance.Find(RequestParam.MainStatusId, false);
                }
                if (RequestParam.ServiceStatusId != 0)
                {
                    serviceStatus = ServiceStatusAPI.Instance.Find(RequestParam.ServiceStatusId, false);
                }

                if (RequestParam.TagIds?.Count > 0)
                {
                    var tagList = TagAPI.Instance.Search(new TagSearch()
                    {
                        ContainIds = RequestParam.TagIds
                    });

                    tags = tagList?.CCToDropDownItemModelList();
                }

                if (RequestParam.AssigneeUserIds?.Count > 0)
                {
                    var userInStationList = UserStationAPILogic.Instance.UserGrantWithStation(new UserGrantAndStationSearch()
                    {
                        UserIds = RequestParam.AssigneeUserIds,
                    });
                    // The picker expects one wrapper item whose object is the whole user list, so
                    // all assignees are packed into a single DropDownItemModel.
                    if (userInStationList?.Count > 0)
                    {
                        userInStations = new List<DropDownItemModel>()
                        {
                            MultiSelectedUserByStationDialog.SelectedObjectBySelectedItems(userInStationList.Select(x => MultiSelectedUserByStationDialog.ToUserDropDownItemModel(x)).ToList())
                        };
                    }
                }

                return true;
            });

            if (company != null)
            {
                cboCompany_1.SetValue(company);
            }
            if (branch != null)
            {
                cboBranch.SetValue(branch);
            }
            if (service != null)
            {
                cboService.SetValue(service);
            }
            if (station != null)
            {
                cboStation.SetValue(station);
            }
            if (fromStation != null)
            {
                cboFromStation.SetValue(fromStation);
            }
            if (mainStatus != null)
            {
                cboMainStatus.SetValue(mainStatus);
            }
            if (serviceStatus != null)
            {
                cboServiceStatus.SetValue(serviceStatus);
            }
            if (tags != null)
            {
                cboTags.SetValue(tags);
            }
            if (userInStations != null)
            {
                cboUserInStation.SetValue(userInStations);
            }
            // Only a stored source is applied; a null RequestSource leaves the combo on its
            // initial item.
            if (RequestParam.RequestSource.HasValue)
            {
                cboRequestSource.SelectedValue = RequestParam.RequestSource;
            }
            read = true;
        }

        /// <summary>
        /// Copies every selection into RequestParam, creating one if it is null. An empty combo
        /// becomes 0, an empty tag selection becomes an empty list, and text boxes are copied as
        /// they are.
        /// </summary>
        public void Write()
        {
            if (RequestParam == null)
            {
                RequestParam = new RequestParam();
            }

            RequestParam.TextSearch = txtGeneralInformation.Text;
            RequestParam.CompanyId = (int)(cboCompany_1.SelectedValue ?? 0);
            RequestParam.BranchId = (int)(cboBranch.SelectedValue ?? 0);
            RequestParam.ServiceId = (int)(cboService.SelectedValue ?? 0);
            RequestParam.StationId = (int)(cboStation.SelectedValue ?? 0);
            RequestParam.PreviousStationId = (int)(cboFromStation.SelectedValue ?? 0);
            RequestParam.MainStatusId = (int)(cboMainStatus.SelectedValue ?? 0);
            RequestParam.ServiceStatusId = (int)(cboServiceStatus.SelectedValue ?? 0);
            RequestParam.TagIds = cboTags.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            RequestParam.HouseNoAndStreetNo = txtStreetNo.Text;
            RequestParam.RequestSource = (RequestSource?)cboRequestSource.SelectedValue;

            // The assignee selection comes from the picker's item object; anything other than a
            // user list counts as no assignees.
            assignUsers = (cboUserInStation.SelectedObject.ItemObject as List<UserDropDownItemModel>) ?? new List<UserDropDownItemModel>();
            // Null users and zero ids are dropped and duplicates removed; for example ids 5, 0, 5,
            // 7 become 5, 7.
            RequestParam.AssigneeUserIds = assignUsers.Select(x => (int)(x?.Id ?? 0)).Where(x => x != 0).Distinct().ToList();

            // Keeps the most specific location chosen: a selected village wins; otherwise the
            // commune, then the district, then the province. For example, an empty village with
            // commune "C" stores "C", and nothing selected stores an empty string.
            string locationCode = "";
            if (!string.IsNullOrEmpty(cboVillage.SelectedValue?.ToString()))
            {
                locationCode = cboVillage.SelectedValue.ToString();
            }
            else if (!string.IsNullOrEmpty(cboCommune.SelectedValue?.ToString()))
            {
                locationCode = cboCommune.SelectedValue.ToString();
            }
            else if (!string.IsNullOrEmpty(cboDistrict.SelectedValue?.ToString()))
            {
                locationCode = cboDistrict.SelectedValue.ToString();
            }
            else if (!string.IsNullOrEmpty(cboProvince.SelectedValue?.ToString()))
            {
                locationCode = cboProvince.SelectedValue.ToString();
            }

            RequestParam.LocationCode = locationCode;
        }

        /// <summary>
        /// Sets DialogResult to OK only after validation passes and Write has run, so a caller
        /// reading RequestParam after OK gets the updated values.
        /// </summary>
        public void Save()
        {
            if (InValid())
            {
                return;
            }
            Write();
            DialogResult = DialogResult.OK;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        public void ViewChangeLog()
        {
        }

        /// <summary>
        /// Read starts the lazy init without waiting for it. ReadAsync then restores stored values
        /// before InitEvent attaches the dependent handlers. Finally the assignee config is applied
        /// again and the height is set to fit the last address row.
        /// </summary>
        private async void RequestAdvanceFilterDialog_Load(object sender, EventArgs e)
        {
            Read();
            await ReadAsync();
            InitEvent();
            enableServiceStatusComboBox();
            controlConfigs(cboUserAssigneeName);
            // Sizes the dialog to end 80 pixels below the village combo, the last row in the flow
            // panel, so hidden rows shrink the form.
            Height = cboVillage.Bottom + 80;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+R runs the same reset as the button, but only while that button is visible and
            // enabled; returning true stops further handling of the key.
            if (keyData == (Keys.Control | Keys.R))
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

        

        #region Address

        /// <summary>
        /// Detaches the three cascading handlers while the lists are filled, so setting
        /// SelectedValue here does not start district, commune or village loads. It then selects
        /// province and district from the ancestors of Address, or of the session branch's address
        /// when Address yields no ancestors.
        /// </summary>
        private async Task bindAddress()
        {
            List<Location> provinces = new List<Location>();
            List<Location> alls = new List<Location>();
            
            cboDistrict.SelectedIndexChanged -= cboDistrict_SelectedIndexChanged;
            cboCommune.SelectedIndexChanged -= cboCommune_SelectedIndexChanged;
            cboProvince.SelectedIndexChanged -= cboProvince_SelectedIndexChanged;
            var ancestors = await this.RunAsync(() =>
            {
                provinces = LocationAPI.Instance.Get(Zentalia.Domain.Enums.LocationLevel.Province, "KH");
                // Address is null until a branch change sets it; an empty code is passed in that
                // case.
                var locationAncestors = LocationAPI.Instance.GetAncestor(Address?.LocationCode ?? string.Empty);
                alls = LocationAPI.Instance.BindingOf(Address?.LocationCode);
                return locationAncestors;
            });

            cboProvince.SetDataSource(provinces, string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Province));
            if (ancestors?.Any() == true)
            {
                cboDistrict.SetDataSource(alls.Where(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.District), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.District));
                cboCommune.SetDataSource(alls.Where(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.Commune), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Commune));

                cboProvince.SelectedValue = ancestors.FirstOrDefault(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.Province)?.Code ?? string.Empty;
                cboDistrict.SelectedValue = ancestors.FirstOrDefault(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.District)?.Code ?? string.Empty;
                // The commune list is filled from the address but none is chosen: index 0 is
                // selected.
                cboCommune.SelectedIndex = 0;
            }
            else
            {
                // Second attempt using the session branch's address; if it also yields no
                // ancestors, district and commune are left empty apart from their "all" text.
                ancestors = await this.RunAsync(() =>
                {
                    provinces = LocationAPI.Instance.Get(Zentalia.Domain.Enums.LocationLevel.Province, "KH");
                    var locationAncestors = LocationAPI.Instance.GetAncestor(Zentalia.Base.Logics.ShareAPI.Instance.Branch?.Address?.LocationCode ?? string.Empty);
                    alls = LocationAPI.Instance.BindingOf(Zentalia.Base.Logics.ShareAPI.Instance.Branch?.Address?.LocationCode);
                    return locationAncestors;
                }); var ancestors2 = ancestors;
                if (ancestors2?.Any() == true)
                {
                    cboDistrict.SetDataSource(alls.Where(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.District), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.District));
                    cboCommune.SetDataSource(alls.Where(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.Commune), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Commune));

                    cboProvince.SelectedValue = ancestors2.FirstOrDefault(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.Province)?.Code ?? string.Empty;
                    cboDistrict.SelectedValue = ancestors2.FirstOrDefault(x => x.LocationLevel == Zentalia.Domain.Enums.LocationLevel.District)?.Code ?? string.Empty;
                    cboCommune.SelectedIndex = 0;
                }
                else
                {
                    cboDistrict.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.District));
                    cboCommune.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Commune));
                }
            }

            // The village list always starts empty; it is filled only when the user changes the
            // commune.
            cboVillage.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Village));

            cboDistrict.SelectedIndexChanged += cboDistrict_SelectedIndexChanged;
            cboCommune.SelectedIndexChanged += cboCommune_SelectedIndexChanged;
            cboProvince.SelectedIndexChanged += cboProvince_SelectedIndexChanged;
        }

        /// <summary>
        /// Loads the children of parentCode at the given level through RunAsync and puts them in
        /// cbo with textAll as its "all" text.
        /// </summary>
        private async Task BindLocation(ComboBox cbo, Zentalia.Domain.Enums.LocationLevel level, string parentCode, string textAll)
        {
            List<Location> location = await this.RunAsync(() => LocationAPI.Instance.Get(level, parentCode));
            cbo.SetDataSource(location, null, textAll);
        }

        private async void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null province empties the district list instead of calling the API.
            if (cboProvince.SelectedValue == null)
            {
                cboDistrict.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.District));
                return;
            }
            await BindLocation(cboDistrict, Zentalia.Domain.Enums.LocationLevel.District, cboProvince.SelectedValue.ToString(), string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.District));
        }

        /// <summary>
        /// A null or 0 branch resets the assignee picker to "all" and disables it, since the
        /// picker's search needs a branch; any other branch enables it and reloads the address
        /// lists from that branch's address.
        /// </summary>
        private async void cboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboBranch.SelectedValue == null)
            {
                cboUserInStation.SetValue(new List<DropDownItemModel>() { cboUserInStation.GetDropDownForAllText() });
                cboUserInStation.Enabled = false;
                return;
            }

            int branchId = (int)(cboBranch.SelectedValue ?? 0);
            if (((int)(cboBranch.SelectedValue ?? 0)) == 0)
            {
                // An empty location code gives no ancestors in bindAddress, which then falls back
                // to the session branch's address.
                Address = new Address()
                {
                    LocationCode = string.Empty
                };
                await bindAddress();
                cboUserInStation.SetValue(new List<DropDownItemModel>() { cboUserInStation.GetDropDownForAllText() });
                cboUserInStation.Enabled = false;
                return;
            }
            int id = (int)cboBranch.SelectedValue;
            cboUserInStation.Enabled = true;
            // The branch lookup runs inside RunAsync; its address then drives which province and
            // district bindAddress selects.
            Address = await this.RunAsync(() => ShareAPI.Instance.Find<Branch>(id).Address);
            await bindAddress();
        }

        private async void cboDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null district empties the commune list; otherwise communes are loaded for the
            // chosen district code.
            if (cboDistrict.SelectedValue == null)
            {
                cboCommune.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Commune));
                return;
            }
            await BindLocation(cboCommune, Zentalia.Domain.Enums.LocationLevel.Commune, cboDistrict.SelectedValue.ToString(), string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Commune));
        }

        private async void cboCommune_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null commune empties the village list; otherwise villages are loaded for the
            // chosen commune code, the last level of the cascade.
            if (cboCommune.SelectedValue == null)
            {
                cboVillage.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Village));
                return;
            }
            await BindLocation(cboVillage, Zentalia.Domain.Enums.LocationLevel.Village, cboCommune.SelectedValue.ToString(), string.Format(Domain.Resources.All_, " " + Zentalia.Domain.Resources.Village));
        }
        #endregion

    }
}
