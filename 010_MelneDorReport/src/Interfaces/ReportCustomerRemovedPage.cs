/*
 * Builds and shows a removed-customer report for the stations in a UserReportStationListModel. The
 * user picks a period and, through an advance-filter dialog, branches, services and customer
 * classes. View checks the filters, expands each "all" choice into concrete values, and serializes
 * them as JSON for the dynamic report API. It loads the returned tables into the report file with
 * a header dictionary and hands the result to the embedded viewer. Ctrl+O and F3 lead to View and
 * Find, which share the _isAdvanceInvalid flag with the validation and dialog-close code.
 */
using Zentalia.Base.Logics;
using MelneDor.Domain;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Report.Helpers;
using MelneDor.Report.Logics;
using MelneDor.Report.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Resources = MelneDor.Domain.Resources;
using BranchSearch = Zentalia.Domain.Models.BranchSearch;
using CustomerClassSearch = MelneDor.Domain.SearchModels.CustomerClassSearch;

namespace MelneDor.Report.Interfaces
{
    public class ReportCustomerRemovedPage : ExPage, IPage
    {
        /// <summary>
        /// Filter controls keyed by each control's Name; the same dictionary feeds the
        /// advance-filter dialog.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        private CustomAdvanceFilter dig;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExReportDatePicker dtpPeroid;
        private ExButtonLoading btnAdvanceSearch;
        private ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = nameof(cboBranch),
            TextAll = Resources.Branch,
            DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            Choose = Properties.Resources.AllBranch
        };
        /// <summary>
        /// Its first search uses station id -1; the Load handler replaces this with the model's
        /// real station ids.
        /// </summary>
        private ExSearchListCombo cboService = new ExSearchListCombo
        {
            Name = nameof(cboService),
            TextAll = Resources.Service,
            ExtDataSourceFn = p => ServiceAPI.Instance.Search(p as ServiceSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new ServiceSearch { StationIds = new List<int> { -1 } }
        };


        /// <summary>
        /// Named "CustomerRequestType", so that string, not the field name, is its key in
        /// _advanceFilters.
        /// </summary>
        private ExSearchListCombo cboCustomerClass = new ExSearchListCombo
        {
            Name = "CustomerRequestType",
            TextAll = Resources.CustomerRequestType,
            ExtDataSourceFn = p => ReportSourceAPILogic.Instance.GetCustomerClass(p as CustomerClassSearch).CCToDropDownItemModelList(),
            ExtSearchParamFn = () => new CustomerClassSearch()
        };
        /// <summary>
        /// Set by inValid when a filter combo has no selection; Find reads it to re-show the
        /// validation after the dialog closes.
        /// </summary>
        private bool _isAdvanceInvalid = false;
        private IContainer components = null;

        /// <summary>
        /// The order matters: the controls must exist before InitAdvanceFilter and Bind, Model must
        /// be set before Bind reads its ReportSource, and dig must exist before InitEvent
        /// subscribes to it.
        /// </summary>
        public ReportCustomerRemovedPage(UserReportStationListModel model)
        {
            InitializeComponent();
            InitAdvanceFilter();
            Model = model;
            Bind();
            InitEvent();
        }

        public UserReportStationListModel Model { get; set; }

        private void Bind()
        {
            var now = DateTime.Now;
            // The picker's range comes from the report's stored setting, cast to the component's
            // enum.
            dtpPeroid.CustomDateRang = (Zentalia.Component.CustomDateRang)Model.ReportSource.ReportSetting.Rang;

            // The standard periods around now, plus one period built from the configured range,
            // make up the list; Today is selected first.
            var now_peroids = ExReportDatePicker.GetPeroids(now);
            var selected_peroid = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, now, false);
            dtpPeroid.SetMaxDate(now);
            dtpPeroid.Items.AddRange(now_peroids.ToArray());
            dtpPeroid.Items.Add(selected_peroid);
            dtpPeroid.SetSelectePeroid(DatePeroid.Today);
        }

        private void InitEvent()
        {
            btnAdvanceSearch.Click += btnAdvanceSearch_Click;
            dig.FormClosed += dig_FormClosed;
        }

        public void AddNew()
        {
            return;
        }

        public void Edit()
        {
            return;
        }

        public async void Reload()
        {
            await Search();
        }

        public void Remove()
        {
            return;
        }

        public async Task Search()
        {
            await Task.Delay(0);
        }
        
        public async void View()
        {
            // Stops on invalid filters and also while a previous run on btnView is still
            // executing, so one click cannot start a second run.
            if (inValid() || btnView.Executing)
                return;

            var userServices = cboService.SelectedItems;
            var userServiceIds = userServices.Select(x => (int)x.Id).ToList();
            // An id of 0 stands for the "all services" choice; it is replaced by every service of
            // the model's stations. If that search returns null or nothing, the list keeps the 0.
            if (userServiceIds.Any(x => x == 0))
            {
                var searchService = new ServiceSearch
                {
                    StationIds = Model.StationIds
                };
                var services = await btnView.RunAsync(() => ServiceAPI.Instance.Search(searchService));
                if (services != null && services.Any())
                    userServiceIds = services.Select(s => s.Id).ToList();
            }

            var serviceIds = userServiceIds.Select(x => new { ID = x });
            var userBranches = cboBranch.SelectedItems;
            // Null SelectedItems gives an empty list; a 0 id widens to all branches the current
            // company is authorized for.
            var branchIds = userBranches?.Select(x => (int)x.Id).ToList() ?? new List<int>();
            if (branchIds.Any(x => x == 0))
                branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();


            var userCustomerClass = cboCustomerClass.SelectedItems.Select(x => x.Name).ToList();
            // The "all" item is recognized by its formatted display text and sent to the report as
            // the single name "-".
            if (userCustomerClass.Any(x => x == string.Format(Resources.All_, Resources.CustomerRequestType)))
                userCustomerClass = new List<string> { "-" };
            var customerClass = userCustomerClass.Select(x => new { Name = x });


            // DateFrom is cut to midnight, while DateTo keeps whatever time the selected period
            // carries.
            var param = new
            {
                DateFrom = dtpPeroid.SelectedPeroid.FromDate.Date,
                DateTo = dtpPeroid.SelectedPeroid.ToDate,
                ReportID = Model.ReportSource.Id,
                StationIds = Model.StationIds.Select(x => new { ID = x }),
                BranhIds = branchIds.Select(x => new { ID = x }),
                ServicesIds = serviceIds,
                CustomerClass = customerClass
            };

            string json = ReportSourceAPILogic.Instance.Serializer.Serialize(param);

            DataSet dataSet;
            // An empty Script uses the built-in station report call; otherwise the script text
            // goes with the same JSON to the custom call.
            if (string.IsNullOrEmpty(Model.ReportSource.Script))
            {
                dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json));
            }
            else
            {
                dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(Model.ReportSource.Script,json));
            }
            if (dataSet == null)
            {
                return;
            }

            // When the selected item is not a Branch or Service, the combo's displayed text goes
            // into the header instead.
            var branch = cboBranch.SelectedObject.ItemObject as Branch;
            var service = cboService.SelectedObject.ItemObject as Service;
            var _branch = branch?.Name ?? cboBranch.Text;
            var reportHeader = new Dictionary<string, object>()
            {
                { "D1", dtpPeroid.SelectedPeroid.FromDate.Date.ToString(Zentalia.Component.Helpers.FormatHelper.DateTime[FormatHelper.DateTimeType.DateOnly]) },
                { "D2", dtpPeroid.SelectedPeroid.ToDate.Date.ToString(Zentalia.Component.Helpers.FormatHelper.DateTime[FormatHelper.DateTimeType.DateOnly]) },
                { "BranchAlias", ShareAPI.Instance.Company.Code == "SOLRAZO" ? string.Format("សាខាអគ្គិសនី{0}",_branch.Replace("សាខា", " ")) : _branch },
                { "Service", service?.Name ?? cboService.Text }, 
                { "CustomerClass", cboCustomerClass.Text }
            };

            var dataTables = dataSet.Tables.OfType<DataTable>().ToList();
            // The report file, the result tables and the header values are combined, and the
            // report's title is set from the report source name.
            var report = await btnView.RunAsync(() =>
            {
                var r = ReportHelper.Instance.Load(Model.ReportSource.FileName,dataTables, reportHeader);
                r.SummaryInfo.ReportTitle = Model.ReportSource.Name;
                return r;
            });

            if (report != null)
            {
                viewer.View(report);
            }
        }

        public void Find()
        {
            if (btnView.Executing)
                return;

            // Old validation is cleared before the dialog opens. dig_FormClosed also resets the
            // flag on close, so the check after ShowDialog reflects only the inValid run that View
            // made.
            btnAdvanceSearch.HideValidation();
            if (dig.ShowDialog() == DialogResult.OK)
            {
                // View is async void; its validation runs before its first await, so
                // _isAdvanceInvalid is already set when the check below runs.
                if (btnView.Enabled && btnView.Visible)
                {
                    View();
                }
            }

            if (_isAdvanceInvalid)
            {
                btnAdvanceSearch.ShowValidation(Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
            }
        }

        private void InitAdvanceFilter()
        {
            // The branch combo starts at the current branch.
            cboBranch.SetValue<Branch>(ShareAPI.Instance.Branch);
            _advanceFilters = new Dictionary<string, Control>()
            {
                { cboBranch.Name,                       cboBranch },
                { cboService.Name,                       cboService },
                { cboCustomerClass.Name,                       cboCustomerClass }
            };
            _advanceFilters.IniAdvanceFilter();

            // The dialog gets inValid as its callback and shares the same control instances, so
            // choices made in it are what View reads.
            dig = new CustomAdvanceFilter(_advanceFilters, inValid);

            // Initial Default Value
            foreach (Control c in _advanceFilters.Values)
            {
                if (c is ExSearchListCombo combo)
                {
                    // The handle is forced into existence so the selection can be applied before
                    // the control is ever shown.
                    if (!c.IsHandleCreated)
                    {
                        c.CreateControl();
                    }

                    if (combo.SelectedItems.Any())
                    {
                        // SelectedValue mirrors the first preselected item, such as the default
                        // branch set above.
                        combo.SelectedValue = combo.SelectedItems[0].Id;
                    }
                }
                else if (c is ComboBox dropDownList)
                {
                    if (!c.IsHandleCreated)
                    {
                        dropDownList.CreateControl();
                    }
                }
            }
        }

        private bool inValid()
        {
            _isAdvanceInvalid = false;
            // A missing period returns at once without touching the advance-filter flag.
            if (!dtpPeroid.IsSelected(TabAlignment.Right))
                return true;
            // The non-short-circuit | calls IsSelected on all three combos, even after the first
            // one fails.
            if (!cboBranch.IsSelected(TabAlignment.Right)
                | !cboService.IsSelected(TabAlignment.Right)
                | !cboCustomerClass.IsSelected(TabAlignment.Right)
                )
            {
                _isAdvanceInvalid = true;
                btnAdvanceSearch.ShowValidation(Zentalia.Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
                return true;
            }
            return false;
        }

        // Handler Events

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void dig_FormClosed(object sender, FormClosedEventArgs e)
        {
            btnAdvanceSearch.HideValidation();
            _isAdvanceInvalid = false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true consumes the shortcut so the base class and child controls do not
            // also process it.
            if (keyData == (Keys.Control | Keys.O))
            {
                View();
                return true;
            }
            else if (keyData == Keys.F3)
            {
                Find();
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ReportFileTransferPage_Load(object sender, EventArgs e)
        {
            // Model is assigned in the constructor, so by Load the service search can be limited
            // to the model's stations.
            cboService.ExtSearchParamFn = () => new ServiceSearch { StationIds = Model.StationIds };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            graPanel1 = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            flowLayoutPanel2 = new FlowLayoutPanel();
            dtpPeroid = new ExReportDatePicker();
            btnAdvanceSearch = new ExButtonLoading();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnView = new ExButtonLoading();
            viewer = new ExReportViewer();
            graPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // graPanel1
            // 
            graPanel1.BackColor = Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha1);
            graPanel1.ContentPadding = new Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel2);
            graPanel1.Controls.Add(flowLayoutPanel1);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            graPanel1.Dock = DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1F;
            graPanel1.GradientSize = new Size(0, 0);
            graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new Padding(0);
            graPanel1.ImagePosition = ImagePositions.Center;
            graPanel1.ImageSize = new Size(48, 48);
            graPanel1.Location = new Point(0, 0);
            graPanel1.Margin = new Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new Size(1042, 35);
            graPanel1.TabIndex = 11;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(dtpPeroid);
            flowLayoutPanel2.Controls.Add(btnAdvanceSearch);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new Point(0, 0);
            flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(897, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            dtpPeroid.FormattingEnabled = true;
            dtpPeroid.Location = new Point(0, 4);
            dtpPeroid.Margin = new Padding(0, 4, 3, 3);
            dtpPeroid.Name = "dtpPeroid";
            dtpPeroid.Size = new Size(200, 27);
            dtpPeroid.TabIndex = 3;
            // 
            // btnAdvanceSearch
            // 
            btnAdvanceSearch.DefaultImage = null;
            btnAdvanceSearch.Executing = false;
            btnAdvanceSearch.Location = new Point(203, 3);
            btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
            btnAdvanceSearch.Name = "btnAdvanceSearch";
            btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnAdvanceSearch.ShortcutText = "F3";
            btnAdvanceSearch.Size = new Size(94, 29);
            btnAdvanceSearch.TabIndex = 19;
            btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            btnAdvanceSearch.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnView);
            flowLayoutPanel1.Dock = DockStyle.Right;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new Point(897, 0);
            flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(145, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            btnView.DefaultImage = null;
            btnView.Executing = false;
            btnView.Location = new Point(51, 4);
            btnView.Margin = new Padding(0, 4, 4, 2);
            btnView.Name = "btnView";
            btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnView.ShortcutText = "O";
            btnView.Size = new Size(90, 27);
            btnView.TabIndex = 2;
            btnView.Text = "មើល";
            btnView.UseVisualStyleBackColor = true;
            btnView.Click += btnView_Click;
            // 
            // viewer
            // 
            viewer.Dock = DockStyle.Fill;
            viewer.Executing = false;
            viewer.IsNotDrillSubReport = true;
            viewer.Location = new Point(0, 35);
            viewer.Name = "viewer";
            viewer.Size = new Size(1042, 637);
            viewer.TabIndex = 12;
            viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // ReportCustomerRemovedPage
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1042, 672);
            Controls.Add(viewer);
            Controls.Add(graPanel1);
            Font = new Font("Khmer OS System", 8.25F);
            Margin = new Padding(3, 4, 3, 4);
            Name = "ReportCustomerRemovedPage";
            Text = "ReportSourceServicePage";
            Load += ReportFileTransferPage_Load;
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
