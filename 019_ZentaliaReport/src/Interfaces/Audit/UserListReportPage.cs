/*
 * Builds a user list report, either of all users or for the CustomerCare template, from filters
 * chosen in an advance-filter dialog, and shows it in a Crystal viewer or exports it as CSV. The
 * constructor creates the controls, registers the filter combos with the dialog, binds the
 * template and status lists, and then wires events, in that order. View and DownloadCsv both
 * validate the filters and serialize them into a JSON string through GetJsonParamAsync. They then
 * use GetDataSource to fetch users and join them with their granted branches. GetJsonParamAsync
 * also stores the selected station ids that GetDataSource reads for CustomerCare, so it must run
 * first. Each load is kept in Caching per template together with its JSON, so a download can reuse
 * data already loaded with the same parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Interfaces;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Interfaces.Audit
{
    /// <summary>
    /// The Caching and ReportFileName dictionaries are keyed by UserListReportTemplate values.
    /// </summary>
    public class UserListReportPage : ExPage, IPageReport, ICachedReport
    {
        /// <summary>
        /// Station ids from the last GetJsonParamAsync call; it is null when the item with id 0 is
        /// selected, and it is passed as StationIds to the CustomerCare station lookup.
        /// </summary>
        private List<int> SelectedStationIds;

        private System.ComponentModel.IContainer components = null;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private ComboBox cboTemplate;
        private ExButtonLoading btnAdvanceSearch;

        /// <summary>
        /// Holds, for each template, the last loaded data with its JSON parameter, header, title
        /// and CSV output; GetDataSource replaces the entry on every load.
        /// </summary>
        public Dictionary<Enum, ReportCaching> Caching { get; set; } = new Dictionary<Enum, ReportCaching>();
        /// <summary>
        /// Maps each template to the report file name that View stores on the cache entry and
        /// passes to ReportHelper.Load.
        /// </summary>
        public Dictionary<Enum, string> ReportFileName { get; set; } = new Dictionary<Enum, string>
        {
            {UserListReportTemplate.All, "UserListReport"},
            {UserListReportTemplate.CustomerCare, "CustomerCareUserListReport"}
        };

        #region Advance Filter
        /// <summary>
        /// Built in InitAdvanceFilter from the filter controls below, with InValid as its check;
        /// Find shows it.
        /// </summary>
        private Zentalia.Component.Interfaces.CustomAdvanceFilter CustomAdvanceDialog;

        /// <summary>
        /// InitAdvanceFilter preselects the current company here.
        /// </summary>
        private readonly ExSearchListCombo cboCompany = new ExSearchListCombo
        {
            Name = nameof(cboCompany),
            DataSourceFn = p => ShareAPI.Instance.Search<Company>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new CompanySearch(),
            TextAll = Resources.Company
        };

        /// <summary>
        /// The search starts out limited to the current company; CboCompany_SelectedIndexChanged
        /// replaces SearchParamFn so it follows the selected companies.
        /// </summary>
        private readonly ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = nameof(cboBranch),
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch
            {
                CompanyIds = new List<int> {ShareAPI.Instance.Company.Id},
                IsCompanyLevel = false
            },
            TextAll = Resources.Branch
        };

        /// <summary>
        /// CboTemplate_SelectedIndexChanged replaces SearchParamFn, so under CustomerCare the role
        /// search asks for permission 585.
        /// </summary>
        private readonly ExSearchListCombo cboRole = new ExSearchListCombo
        {
            Name = nameof(cboRole),
            DataSourceFn = p => ShareAPI.Instance.SecurityAPISearch<Role>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new RoleSearch(),
            TextAll = Resources.Role
        };

        /// <summary>
        /// Bound to UserStatus in Bind; when SelectedValue is null, GetJsonParamAsync sends
        /// default(UserStatus).
        /// </summary>
        private readonly ComboBox cboStatus = new ComboBox
        {
            Name = nameof(cboStatus),
            DropDownStyle = ComboBoxStyle.DropDownList
        };

        /// <summary>
        /// Shown only for the CustomerCare template; each item shows code and name, and its Id
        /// feeds SelectedStationIds.
        /// </summary>
        private readonly ExSearchListCombo cboStation = new ExSearchListCombo
        {
            Name = nameof(cboStation),
            DataSourceFn = p => UserGrantAPI.Instance.BrideriaCCStations(p).Select(x => new DropDownItemModel
            {
                Id = x.Id,
                Code = $"{x.Code} {x.Name}",
                Name = $"{x.Code} {x.Name}",
                ItemObject = x
            })
                .ToList(),
            SearchParamFn = () => new BrideriaCCStationSearch(),
            TextAll = Resources.Station
        };
        #endregion

        #region Constructor
        /// <summary>
        /// InitAdvanceFilter must run before Bind, because Bind calls
        /// CboTemplate_SelectedIndexChanged, which uses CustomAdvanceDialog. InitEvent comes last,
        /// so setting the template in Bind does not fire the attached handler.
        /// </summary>
        public UserListReportPage()
        {
            InitializeComponent();
            InitAdvanceFilter();
            Bind();
            InitEvent();
        }
        #endregion

        #region Method
        #region Public Methods  
        /// <summary>
        /// Views the report only when the dialog returns OK; afterwards the advance-search button
        /// shows a validation message if the filters are still incomplete, whether or not the
        /// dialog was accepted.
        /// </summary>
        public void Find()
        {
            btnAdvanceSearch.HideValidation();
            if (CustomAdvanceDialog.ShowDialog() == DialogResult.OK)
            {
                View();
            }
            if (InValid())
            {
                btnAdvanceSearch.ShowValidation(Resources.MsgPleaseSelectValue);
            }
        }

        /// <summary>
        /// Validates, builds the JSON, then loads the data and the Crystal report inside
        /// btnView.RunAsync; an empty JSON ends the call with nothing shown.
        /// </summary>
        public async void View()
        {
            if (InValid())
            {
                return;
            }

            // Header and title are read from the controls here and stored on the cache entry
            // inside the RunAsync work.
            var template = (UserListReportTemplate) cboTemplate.SelectedValue;
            var reportTitle = cboTemplate.Text;
            var reportHeader = GetReportHeader(template);
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }

            var report = await btnView.RunAsync(() =>
            {
                // GetDataSource replaces Caching[template] with a new entry, so the header, title
                // and file name set just after land on that fresh entry.
                var param = GetDataSource(template, js);
                var dataSource = new Dictionary<string, IEnumerable> {
                    { nameof(UserListReportModel), param[0] }
                };
                Caching[template].ReportHeader = reportHeader;
                Caching[template].ReportTitle = reportTitle;
                Caching[template].ReportFileName = ReportFileName[template];
                var r = ReportHelper.Instance.Load(Caching[template].ReportFileName, dataSource, null, reportHeader);
                r.SummaryInfo.ReportTitle = Caching[template].ReportTitle;
                return r;
            });
            // The designer sets IsNotDrillSubReport to true; it is cleared here before each report
            // is shown.
            viewer.IsNotDrillSubReport = false;
            viewer.View(report);
        }

        /// <summary>
        /// Returns true when company, branch or role has no selection; the advance dialog uses it
        /// as its check too.
        /// </summary>
        private bool InValid()
        {
            // Uses & rather than &&, so IsSelected runs on all three combos even after one fails. The
            // status's "all" item (no value) lists every status.
            var isValid = cboCompany.IsSelected()
                & cboBranch.IsSelected()
                & cboRole.IsSelected();

            return !isValid;
        }

        /// <summary>
        /// Fills the template list and starts on All, fills the status list with the status "all"
        /// text, then applies the template settings.
        /// </summary>
        private void Bind()
        {
            // control, DataSource, AllText
            cboTemplate.SetDataSource<UserListReportTemplate>("");
            cboTemplate.SelectedValue = UserListReportTemplate.All;
            cboTemplate.DropDownWidth = 230;

            cboStatus.SetDataSource<UserStatus>(Resources.Status);
            cboStatus.Text = string.Format(Resources.All_, Resources.Status);

            // Called by hand because InitEvent has not attached the handler yet; for All this
            // clears the role permission filter and hides the station filter.
            CboTemplate_SelectedIndexChanged(cboTemplate, EventArgs.Empty);
        }

        /// <summary>
        /// The view and download click handlers are attached in InitializeComponent instead.
        /// </summary>
        private void InitEvent()
        {
            btnAdvanceSearch.Click += BtnAdvanceSearch_Click;
            cboTemplate.SelectedIndexChanged += CboTemplate_SelectedIndexChanged;
            cboCompany.SelectedIndexChanged += CboCompany_SelectedIndexChanged;
        }

        /// <summary>
        /// Does nothing for this page.
        /// </summary>
        public void Reload()
        {
        }
        #endregion

        #region Events 
        private void BtnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void BtnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// Resets the station filter to its first item, sets the role search to send Permissions
        /// 585 for CustomerCare and null for All, and shows the station filter only for
        /// CustomerCare.
        /// </summary>
        private void CboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lambda below captures this value, so the role search keeps it until the template
            // changes again.
            var template = (UserListReportTemplate)cboTemplate.SelectedValue;

            cboStation.SelectedIndex = 0;
            cboRole.SearchParamFn = () =>
                new RoleSearch
                {
                    Permissions = template == UserListReportTemplate.All
                        ? null
                        : new List<int> { 585 }
                };

            CustomAdvanceDialog.SetVisibleControl(cboStation, template == UserListReportTemplate.CustomerCare);
        }

        /// <summary>
        /// Rebuilds the branch search from the chosen company ids; with nothing selected,
        /// CompanyIds is null.
        /// </summary>
        private void CboCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboBranch.SearchParamFn = () => new BranchSearch
            {
                CompanyIds = cboCompany.SelectedItems?.Select(x => (int)x.Id).ToList(),
                IsCompanyLevel = false
            };
        }

        /// <summary>
        /// Validates and builds the JSON as View does, then reuses or reloads the cached data
        /// before writing and exporting the CSV.
        /// </summary>
        public async void DownloadCsv()
        {
            if (InValid())
            {
                return;
            }

            var template = (UserListReportTemplate)cboTemplate.SelectedValue;
            var title = cboTemplate.Text;
            var js = await GetJsonParamAsync(template);
            if (string.IsNullOrEmpty(js))
            {
                return;
            }
            var header = GetReportHeader(template);
            ReportCaching cache;
            // An existing entry for the template is reused only when it was loaded with the same
            // parameters, and its header and title are left as stored. The CSV is written only
            // when FileCSV is empty, which GetDataSource resets on each new load.
            Caching.TryGetValue(template, out cache);
            if (cache != null && cache.JsonParam != js)
            {
                cache = null;
            }

            var r = await btnDownLoadCsv.RunAsync(() =>
            {
                if (cache != null)
                {
                    if (string.IsNullOrEmpty(cache.FileCSV))
                    {
                        WriteCsvData(template, cache);
                    }
                }
                else
                {
                    // Fresh load: GetDataSource stores a new entry, and the current header and
                    // title are set on it before the CSV is written.
                    GetDataSource(template, js);
                    cache = Caching[template];
                    cache.ReportHeader = header;
                    cache.ReportTitle = title;
                    WriteCsvData(template, cache);
                }
                // The result tells whether a CSV exists; it is false when WriteCsvData found no
                // user list and left FileCSV empty.
                return !string.IsNullOrEmpty(cache.FileCSV);
            });
            if (r)
            {
                Helpers.CsvHelper.ExportToCsv(cache.FileCSV, btnDownLoadCsv, cache.ReportTitle);
            }
        }
        
        private void BtnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }
        #endregion

        #region Report
        /// <summary>
        /// Builds the header for the report and the CSV from the displayed text of the role, status
        /// and branch filters, adding Station only for CustomerCare. For example, All gives three
        /// keys: Role, Status and Branch.
        /// </summary>
        public Dictionary<string, object> GetReportHeader(Enum template)
        {
            var header = new Dictionary<string, object>();
            var roleText = cboRole.Text;
            var statusText = cboStatus.Text;
            var branchText = cboBranch.Text;
            var stationText = cboStation.Text;
            header = new Dictionary<string, object>
            {
                { nameof(UserListReportModel.Role), roleText },
                { "Status", statusText },
                { "Branch", branchText }
            };
            if ((UserListReportTemplate) template == UserListReportTemplate.CustomerCare)
            {
                header.Add("Station", stationText);
            }
            return header;
        }

        /// <summary>
        /// Gathers the filter ids into an anonymous object and serializes it with the audit API
        /// serializer, run through btnView even when DownloadCsv is the caller.
        /// </summary>
        public async Task<string> GetJsonParamAsync(Enum template)
        {
            var companyIds = cboCompany.SelectedItems?.Select(x => (int) x.Id).ToList();
            var departmentIds = cboBranch.SelectedItems?.Select(x => (int) x.Id).ToList();
            object selectedCompanyIds = null;
            // Branch id 0 stands for all branches: the authorized branches of the selected
            // companies, or of every company when company id 0 is selected. For example, companies
            // {3} with branches {0} sends each authorized branch of company 3, while branches {5,
            // 7} sends exactly 5 and 7.
            if (departmentIds?.Any(x => x == 0) == true)
            {
                selectedCompanyIds = ShareAPI.Instance.AuthorizedBranches?.Where(b => companyIds?.Any(c => c == 0 || c == b.CompanyId) == true)
                    .Select(x => new { Id = x.Id });
            }
            else
            {
                selectedCompanyIds = departmentIds.Select(x => new { Id = x });
            }
            // Id 0 in the station selection turns the list into null.
            SelectedStationIds = cboStation.SelectedItems.Select(x => (int) x.Id).ToList();
            if (SelectedStationIds?.Contains(0) == true)
            {
                SelectedStationIds = null;
            }
            // Role
            object roleIds = null;
            if ((UserListReportTemplate) template == UserListReportTemplate.CustomerCare)
            {
                // filter only customer care roles.
                roleIds = new List<object> { new { Id = 585 } };
            }
            // Roles are sent as the selected role ids, and Permissions stays null for the All
            // template.
            var param = new
            {
                Roles = cboRole.SelectedItems.Select(x => new { Id = x.Id }),
                Status = (UserStatus?)cboStatus?.SelectedValue ?? default(UserStatus),
                Branches = selectedCompanyIds,
                Permissions = roleIds
            };
            return await btnView.RunAsync(() => AuditReportAPI.Instance.Serializer.Serialize(param));
        }

        /// <summary>
        /// Fetches granted branches and users with the same JSON, joins them on UserId, trims the
        /// CustomerCare list to users with stations, and stores the result as a new cache entry
        /// whose FileCSV is empty.
        /// </summary>
        public List<IEnumerable> GetDataSource(Enum template, string js)
        {
            var cache = Caching.FirstOrDefault(x => x.Value.JsonParam == js);
            var dataSource = new List<IEnumerable>();
            var usergranteds = AuditReportAPI.Instance.UserGrantedBranchs(js);
            foreach (var item in usergranteds)
            {
                if (!string.IsNullOrEmpty(item.LastChangeInformation))
                {
                    // Splits on ';', translates each part and rejoins with " | ", so "a;b" becomes
                    // the translation of a, then " | ", then the translation of b.
                    var info = item.LastChangeInformation.Split(';').Select(x => x.Translate());
                    item.LastChangeInformation = string.Join(" | ", info);
                }
            }
            var users = SecurityReportAPI.Instance.UserListReportAPI(js);

            // Inner join: a user with no granted-branch row is left out, and a user with two such
            // rows appears twice.
            var userRoleOption = users.Join(
                usergranteds,
                user => user.UserId,
                usrg => usrg.UserId,
                (user, usrg) => new UserListReportModel
                {
                    UserId = user.UserId,
                    UserName = user.UserName,
                    Email = user.Email,
                    Role = user.Role,
                    Position = user.Position,
                    CreateBy = user.CreateBy,
                    CreateDate = user.CreateDate,
                    StatusString = user.StatusString,
                    LastModifyDate = user.LastModifyDate,
                    LastModifyBy = user.LastModifyBy,
                    LastLogin = user.LastLogin,
                    GrantedBranches = usrg.Branch,
                    LastChangeInformation = usrg.LastChangeInformation,
                    PasswordExpireDate = user.PasswordExpireDate
                }).ToList();

            if ((UserListReportTemplate) template == UserListReportTemplate.CustomerCare)
            {
                var roleParam = new BrideriaCCUserStationParam
                {
                    UserIds = userRoleOption.Select(x => x.UserId).ToList(),
                    StationIds = SelectedStationIds
                };
                // One call covers every joined user and the selected stations; each user's station
                // codes are then picked from the returned details.
                var userstations = UserGrantAPI.Instance.BrideriaCCUserStations(roleParam);
                // filter out invalid user.
                foreach (var user in userRoleOption)
                {
                    var details = userstations?.Details?.Where(x => x.UserId == user.UserId)
                        .ToList();
                    if (details?.Count > 0)
                    {
                        // Station ids from all of the user's detail rows are merged, mapped to
                        // codes and de-duplicated; for example, two stations coded A and B give "A
                        // | B", and two coded A give "A".
                        var stationIds = details.SelectMany(x => x.StationIds).ToList();
                        var stations = userstations?.Stations?.Where(x => stationIds.Contains(x.Id))
                            .ToList()
                            .Select(x => x.Code)
                            .Distinct()
                            .ToArray();
                        var stationJoin = string.Join(" | ", stations);
                        user.Stations = stationJoin;
                    }
                }
                // Users with no station text, including those without detail rows, are dropped, so
                // the CustomerCare list keeps only users with at least one matched station.
                userRoleOption.RemoveAll(x => string.IsNullOrEmpty(x.Stations));
            }

            dataSource.Add(userRoleOption);
            // The new entry starts with an empty FileCSV, so DownloadCsv writes the CSV again
            // after every load.
            Caching[template] = new ReportCaching
            {
                DataSource = dataSource,
                FileCSV = "",
                JsonParam = js
            };
            return dataSource;
        }

        /// <summary>
        /// Projects the cached user list into the column order of the template, adding Stations
        /// only for CustomerCare, and stores the written output in cache.FileCSV. It returns
        /// without writing when the data source holds no List&lt;UserListReportModel&gt;, leaving
        /// FileCSV as it was.
        /// </summary>
        public void WriteCsvData(Enum template, ReportCaching cache)
        {
            var header = cache.ReportHeader;
            var title = cache.ReportTitle;
            var dataSource = cache.DataSource.OfType<List<UserListReportModel>>().FirstOrDefault();
            if (dataSource == null)
            {
                return;
            }
            IEnumerable<object> csvModel = null;
            if ((UserListReportTemplate)template == UserListReportTemplate.All)
            {
                csvModel = dataSource.Select(x => new
                {
                    x.UserName,
                    x.Email,
                    x.Position,
                    GrantedBranches = x.GrantedBranches,
                    x.Role,
                    Status = x.StatusString,
                    x.CreateDate,
                    x.CreateBy,
                    x.PasswordExpireDate,
                    x.LastModifyDate,
                    x.LastModifyBy,
                    x.LastChangeInformation,
                    x.LastLogin,
                });
            }
            else if ((UserListReportTemplate)template == UserListReportTemplate.CustomerCare)
            {
                csvModel = dataSource.Select(x => new
                {
                    x.UserName,
                    x.Email,
                    x.Position,
                    GrantedBranches = x.GrantedBranches,
                    x.Role,
                    x.Stations,
                    Status = x.StatusString,
                    x.CreateDate,
                    x.CreateBy,
                    x.PasswordExpireDate,
                    x.LastModifyDate,
                    x.LastModifyBy,
                    x.LastChangeInformation,
                    x.LastLogin,
                });
            }
            cache.FileCSV = Helpers.CsvHelper.WriteCsvToGZip(header, csvModel, title);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Preselects the current company, registers the five filter controls by name through
        /// IniAdvanceFilter, and builds the dialog with InValid as its check.
        /// </summary>
        private void InitAdvanceFilter()
        {
            cboCompany.SetValue(ShareAPI.Instance.Company);
            var dic = new Dictionary<string, Control>
            {
                {cboCompany.Name, cboCompany},
                {cboBranch.Name, cboBranch},
                {cboRole.Name, cboRole},
                {cboStatus.Name, cboStatus},
                {cboStation.Name, cboStation},
            };
            dic.IniAdvanceFilter();
            CustomAdvanceDialog = new CustomAdvanceFilter(dic, InValid, true);
        }

        /// <summary>
        /// Disposes the designer container before the base page.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Lays out a top bar with the template combo and the advance-search button on the left,
        /// and the view and download buttons flowing right to left. The Crystal viewer fills the
        /// rest of the page, and the view and download click handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.cboTemplate = new ComboBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnView = new ExButtonLoading();
            this.btnDownLoadCsv = new ExButtonLoading();
            this.viewer = new ExReportViewer();
            this.btnAdvanceSearch = new ExButtonLoading();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            this.graPanel1.Dock = DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new Size(0, 0);
            this.graPanel1.GradientWrapMode = WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new Padding(0);
            this.graPanel1.ImagePosition = ImagePositions.MiddleCenter;
            this.graPanel1.ImageSize = new Size(48, 48);
            this.graPanel1.Location = new Point(0, 0);
            this.graPanel1.Margin = new Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new Size(1215, 35);
            this.graPanel1.TabIndex = 1;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.cboTemplate);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(1018, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new Point(4, 4);
            this.cboTemplate.Margin = new Padding(4);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new Size(180, 27);
            this.cboTemplate.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new Point(1018, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(197, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new Font("Khmer OS System", 8.25F);
            this.btnView.Location = new Point(104, 3);
            this.btnView.Margin = new Padding(0, 3, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new Size(90, 29);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.BtnView_Click);
            // 
            // btnDownLoadCsv
            // 
            this.btnDownLoadCsv.DefaultImage = null;
            this.btnDownLoadCsv.Executing = false;
            this.btnDownLoadCsv.Font = new Font("Khmer OS System", 8.25F);
            this.btnDownLoadCsv.Location = new Point(11, 4);
            this.btnDownLoadCsv.Margin = new Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new Size(90, 27);
            this.btnDownLoadCsv.TabIndex = 2;
            this.btnDownLoadCsv.Text = "ទាញយក";
            this.btnDownLoadCsv.UseVisualStyleBackColor = true;
            this.btnDownLoadCsv.Click += new EventHandler(this.BtnDownLoadCsv_Click);
            // 
            // viewer
            // 
            this.viewer.ApplyExportShortcut = true;
            this.viewer.ApplyPrintShortcut = true;
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new Size(1215, 389);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new Point(188, 3);
            this.btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = null;
            this.btnAdvanceSearch.Size = new Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 1;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // UserListReportPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1215, 424);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "UserListReportPage";
            this.Text = "UserListReportPage";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
