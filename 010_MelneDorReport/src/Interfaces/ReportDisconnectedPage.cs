/*
 * A WinForms report page that gathers a template, a date period and branch, station and service
 * filters, sends them as JSON to a report service and shows the returned tables in a report
 * viewer. The constructor builds the controls and the advanced-filter dialog, fills the period
 * picker from the report source's settings, then wires events, and the Load handler picks a
 * default station. View checks the input and replaces an "all" choice (id 0) with the user's
 * authorized branches or services. It then reloads the report source to choose between the station
 * query and a custom script, and loads a document from the tables. The dialog and Find share the
 * _isAdvanceInvalid flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using MelneDor.Domain;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Report.Helpers;
using MelneDor.Report.Logics;
using MelneDor.Report.Models;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;

namespace MelneDor.Report.Interfaces
{
	public class ReportDisconnectedPage : ExPage, IPage
	{
		public ReportDisconnectedPage(UserReportStationListModel model)
		{
			// The order matters: the controls must exist before the filter dialog is built, Model
			// must be set before Bind reads its report settings, and InitEvent subscribes to the
			// dialog that InitAdvanceFilter creates.
			InitializeComponent();
			InitAdvanceFilter();
			Model = model;
			Bind();
			InitEvent();
		}

		public UserReportStationListModel Model { get; set; }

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
		private ComboBox cboTemplate;

		/// <summary>
		/// View treats a selected branch id of 0 as every branch authorized for the current
		/// company.
		/// </summary>
		private ExSearchListCombo cboBranch = new ExSearchListCombo
		{
			Name = "cboBranch",
			TextAll = MelneDor.Domain.Resources.Branch,
			DataSourceFn = p => ShareAPI.Instance.Search<Zentalia.Domain.Models.Branch>(p).ToDropDownItemModelList(),
			SearchParamFn = () => new Zentalia.Domain.Models.BranchSearch(),
			Choose = Properties.Resources.AllBranch
		};

		private ExSearchCombo cboStation = new ExSearchCombo
		{
			Name = "cboStation",
			ExtDataSourceFn = p => StationAPI.Instance.Search(p as StationSearch).CCToDropDownItemModelList(),
			ExtSearchParamFn = () => new StationSearch()
		};

		/// <summary>
		/// Until a station is chosen, the service search is filtered by station -1.
		/// CboStation_SelectedIndexChanged replaces this search function with one for the selected
		/// station.
		/// </summary>
		private ExSearchListCombo cboService = new ExSearchListCombo
		{
			Name = "cboService",
			TextAll = MelneDor.Domain.Resources.Service,
			ExtDataSourceFn = p => ServiceAPI.Instance.Search(p as ServiceSearch).CCToDropDownItemModelList(),
			ExtSearchParamFn = () => new ServiceSearch
			{
				IgnoreUserStation = true,
				StationIds = new List<int> { -1 }
			}
		};

		private IContainer components = null;

		private void Bind()
		{
			// The template list comes from ReportDisconnectedTemplate, and View casts its
			// SelectedValue both to int and back to the enum.
			cboTemplate.SetDataSource<ReportDisconnectedTemplate>(string.Empty);
			var now = DateTime.Now;
			// The range stored on the report setting decides the picker's contents. Its recent
			// period is always item 0, and only when the range is None are the standard periods
			// added and ThisMonth selected.
			var rang = (Zentalia.Component.CustomDateRang)Model.ReportSource.ReportSetting.Rang;
			dtpPeroid.CustomDateRang = rang;
			var peroids = ExReportDatePicker.GetPeroids(now);
			var resent = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, now);
            // add resent
            
            dtpPeroid.SetMaxDate(now);
            dtpPeroid.Items.Add(resent);
            if (rang == CustomDateRang.None)
            {
	            dtpPeroid.Items.AddRange(peroids.ToArray());
	            dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);
            }
            else
            {
	            dtpPeroid.SelectedIndex = 0;
            }
		}

		private void InitEvent()
		{
			btnAdvanceSearch.Click += btnAdvanceSearch_Click;
			dig.FormClosed += dig_FormClosed;
		}
		

		public void AddNew() { }
		public void Edit() { }
		/// <summary>
		/// Search only awaits a zero delay, so Reload currently has no visible effect.
		/// </summary>
		public async void Reload()
		{
			await Search();
		}
		public void Remove() { }
		public async Task Search()
		{
			await Task.Delay(0);
		}

		/// <summary>
		/// Only the period is checked here; the branch, station and service checks run in inValid,
		/// which the advanced-filter dialog calls.
		/// </summary>
		private bool InValid()
		{
			if (!dtpPeroid.IsSelected())
			{
				
				return true;
			}

			return false;
		}

		public async void View()
		{
			// The Executing check stops a second run from starting, for example through Ctrl+O,
			// while the button is still loading.
			if (InValid() || btnView.Executing)
				return;

			// If any selected id is 0, the whole list is replaced. For example, a selection of [0,
			// 5] becomes every authorized branch id for the current company.
			var branchIds = cboBranch.SelectedItems?.Select(x => (int)x.Id).ToList() ?? new List<int>();
			if (branchIds.Any(x => x == 0)) branchIds = CCShareValue.Instance.AuthorizedBranchesByCurrentCompany.Select(x => x.Id).ToList();
			
			var userServiceIds = cboService.SelectedItems.Select(x => (int)x.Id).ToList();
			// An id of 0 expands to the distinct service ids across all of the user's stations.
			if (userServiceIds.Any(x => x == 0)) userServiceIds = CCShareValue.UserStations.SelectMany(x => x.UserServices.Select(k => k.ServiceId)).Distinct().ToList();
			// Each id is wrapped in an object so the JSON holds an array of objects, such as
			// [{"serviceIds":3}]. Branch ids are wrapped the same way as branchId.
			var serviceIds = userServiceIds.Select(x => new { serviceIds = x });
			if (cboStation.SelectedValue == null) return;
			var stationId = (int)cboStation.SelectedValue;

			// fDate is cut to midnight with .Date, while tDate is sent as the picker gives it.
			var param = new
			{
				fDate = dtpPeroid.SelectedPeroid.FromDate.Date,
				tDate = dtpPeroid.SelectedPeroid.ToDate,
				ReportSourceId = Model.ReportSource.Id,
				stationId,
				serviceId = serviceIds,
				branchId = branchIds.Select(x => new { branchId = x }),
				template = (int)cboTemplate.SelectedValue
			};

			var json = ReportSourceAPILogic.Instance.Serializer.Serialize(param);

			// The report source is fetched again on each view. An empty Script selects the
			// built-in station query, and otherwise the script runs with the same JSON.
			var reportSource = await btnView.RunAsync(() => ReportSourceAPILogic.Instance.Find(Model.ReportSource.Id, false));
			if (reportSource == null) return;

			DataSet dataSet;
			if (string.IsNullOrEmpty(reportSource.Script))
			{
				dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportStation(json));
			}
			else
			{
				dataSet = await btnView.RunAsync(() => ReportDynamicAPILogic.Instance.DynamicReportCustom(reportSource.Script, json));
			}

			if (dataSet == null)
			{
				return;
			}
            
			// When the selected item is not a single Branch or Station, the header falls back to
			// the combo's display text.
			var branch = cboBranch.SelectedObject.ItemObject as Zentalia.Domain.Models.Branch;
            var station = cboStation.SelectedObject.ItemObject as Station;
            var reportHeader = new Dictionary<string, object>
            {
	            {"D1", dtpPeroid.SelectedPeroid.FromDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDate])},
	            { "D2", dtpPeroid.SelectedPeroid.ToDate.Date.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDate]) },
	            { "Branch",branch?.Name ?? cboBranch.Text},
	            { "Station", station?.Name ?? cboStation.Text },
	            { "Template", ((ReportDisconnectedTemplate)cboTemplate.SelectedValue).Translate() }
            };

            

            var dataTables = dataSet.Tables.OfType<System.Data.DataTable>().ToList();

			// The document is also built inside btnView.RunAsync, and a null result leaves the
			// viewer unchanged.
			var report = await btnView.RunAsync(() =>
			{
				var document = ReportHelper.Instance.Load(reportSource.FileName, dataTables, reportHeader);
				document.SummaryInfo.ReportTitle = reportSource.Name;
				return document;
			});

			if (report != null)
			{
                viewer.View(report);
			}
		}

		/// <summary>
		/// Opens the filter dialog modally, and on OK runs View only if the View button is enabled
		/// and visible.
		/// </summary>
		public void Find()
		{
			if (btnView.Executing)
				return;

			btnAdvanceSearch.HideValidation();

			if (dig.ShowDialog() == DialogResult.OK)
			{
				if (btnView.Enabled && btnView.Visible)
				{
					View();
				}
			}

			if (_isAdvanceInvalid)
			{
				btnAdvanceSearch.ShowValidation(Zentalia.Domain.Resources.MsgPleaseSelectValue);
			}
		}

		private void InitAdvanceFilter()
		{
			cboBranch.SetValue(ShareAPI.Instance.Branch);

			// The combos are registered by their Name values, and inValid is passed to the dialog
			// as its validator.
			_advanceFilters = new Dictionary<string, Control>
			{
				{ cboBranch.Name, cboBranch },
				{ cboStation.Name, cboStation },
				{ cboService.Name, cboService },
			};
			cboStation.SelectedIndexChanged += CboStation_SelectedIndexChanged;
			ControlExt.IniAdvanceFilter(_advanceFilters);
			dig = new CustomAdvanceFilter(_advanceFilters, inValid);
			foreach (var control in _advanceFilters.Values)
			{
				if (control is ExSearchListCombo searchCombo)
				{
					// Handles are created before the dialog opens so that selections can be read.
					// A list combo's first selected id is copied into SelectedValue.
					if (!control.IsHandleCreated)
					{
						control.CreateControl();
					}
					if (searchCombo.SelectedItems.Any())  searchCombo.SelectedValue = searchCombo.SelectedItems[0].Id;
				}
				else if (control is ComboBox comboBox)
				{
					if (!control.IsHandleCreated)
					{
						comboBox.CreateControl();
					}
				}
			}
		}

		/// <summary>
		/// A new station rebuilds the service search for that station (or -1 if none) and resets
		/// the service choice to 0, the "all" value.
		/// </summary>
		private void CboStation_SelectedIndexChanged(object sender, EventArgs e)
		{
			cboService.ExtSearchParamFn = () => new ServiceSearch()
			{
				IgnoreUserStation = true,
				StationIds = new List<int> { (int)(cboStation.SelectedValue ?? -1) }
			};
			cboService.SelectedValue = 0;
			cboService.Choose = string.Format(MelneDor.Domain.Resources.All_, MelneDor.Domain.Resources.Service);
		}
		private bool _isAdvanceInvalid = false;

		/// <summary>
		/// Returns true when input is incomplete. A missing period does not set _isAdvanceInvalid,
		/// while a missing combo value does and shows the validation mark.
		/// </summary>
		private bool inValid()
		{
			_isAdvanceInvalid = false;

			if(!dtpPeroid.IsSelected())
			{
				return true;
			}

			// The non-short-circuit | makes all three IsSelected calls run.
			if (!cboBranch.IsSelected() | !cboStation.IsSelected() | !cboService.IsSelected())
			{
				_isAdvanceInvalid = true;
				btnAdvanceSearch.ShowValidation(Zentalia.Domain.Resources.MsgPleaseSelectValue);
				return true;
			}

			return false;
		}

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

		/// <summary>
		/// Ctrl+O and F3 match the shortcut texts shown on the View and advanced-search buttons.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.O | Keys.Control))
			{
				View();
				return true;
			}

			if (keyData == Keys.F3)
			{
				Find();
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		private async void ReportStationPage_Load(object sender, EventArgs e)
		{
			// The station search dialog is limited to the model's station ids.
			cboStation.CustomSearchForm = () => new StationSearchDialog(new StationSearch
			{
				ChildrenIds = Model.StationIds
			},
				false, false, false);

			// default station
			var defaultStationId = CCShareValue.UserStations
				.Where(r => Model.StationIds.Contains(r.StationId))
				.OrderBy( x => x.StationCode).FirstOrDefault()?.StationId ?? 0;

			var defaultStation = await btnView.RunAsync(() => StationAPI.Instance.Find(defaultStationId, false));

			cboStation.SetValueForReport(defaultStation);
		}

        private void dtpPeroid_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// Disposes the designer container, then lets the base page dispose its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out a top bar with template, period and advanced search on the left and View on the
		/// right. The viewer fills the rest of the page.
		/// </summary>
		private void InitializeComponent()
		{
			this.graPanel1 = new GRAPanel();
			this.colorWithAlpha1 = new ColorWithAlpha();
			this.flowLayoutPanel2 = new FlowLayoutPanel();
			this.dtpPeroid = new ExReportDatePicker();
			this.btnAdvanceSearch = new ExButtonLoading();
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.btnView = new ExButtonLoading();
			this.viewer = new ExReportViewer();
			this.cboTemplate = new ComboBox();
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
			this.graPanel1.Corners = Corners.All;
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
			this.graPanel1.ImagePosition = ImagePositions.Center;
			this.graPanel1.ImageSize = new Size(48, 48);
			this.graPanel1.Location = new Point(0, 0);
			this.graPanel1.Margin = new Padding(3, 4, 3, 4);
			this.graPanel1.Name = "graPanel1";
			this.graPanel1.Rounded = true;
			this.graPanel1.Size = new Size(946, 35);
			this.graPanel1.TabIndex = 11;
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
			this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
			this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
			this.flowLayoutPanel2.Dock = DockStyle.Fill;
			this.flowLayoutPanel2.Location = new Point(0, 0);
			this.flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new Size(801, 35);
			this.flowLayoutPanel2.TabIndex = 0;
			// 
			// dtpPeroid
			// 
			this.dtpPeroid.AllowTime = false;
			this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
			this.dtpPeroid.FormattingEnabled = true;
			this.dtpPeroid.Location = new Point(207, 4);
			this.dtpPeroid.Margin = new Padding(0, 4, 3, 3);
			this.dtpPeroid.Name = "dtpPeroid";
			this.dtpPeroid.Size = new Size(200, 27);
			this.dtpPeroid.TabIndex = 1;
			this.dtpPeroid.SelectedIndexChanged += new EventHandler(this.dtpPeroid_SelectedIndexChanged);
			// 
			// btnAdvanceSearch
			// 
			this.btnAdvanceSearch.DefaultImage = null;
			this.btnAdvanceSearch.Executing = false;
			this.btnAdvanceSearch.Location = new Point(410, 3);
			this.btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
			this.btnAdvanceSearch.Name = "btnAdvanceSearch";
			this.btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
			this.btnAdvanceSearch.ShortcutText = "F3";
			this.btnAdvanceSearch.Size = new Size(94, 29);
			this.btnAdvanceSearch.TabIndex = 2;
			this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
			this.btnAdvanceSearch.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.btnView);
			this.flowLayoutPanel1.Dock = DockStyle.Right;
			this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
			this.flowLayoutPanel1.Location = new Point(801, 0);
			this.flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new Size(145, 35);
			this.flowLayoutPanel1.TabIndex = 0;
			// 
			// btnView
			// 
			this.btnView.DefaultImage = null;
			this.btnView.Executing = false;
			this.btnView.Location = new Point(51, 4);
			this.btnView.Margin = new Padding(0, 4, 4, 2);
			this.btnView.Name = "btnView";
			this.btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
			this.btnView.ShortcutText = "O";
			this.btnView.Size = new Size(90, 27);
			this.btnView.TabIndex = 0;
			this.btnView.Text = "មើល";
			this.btnView.UseVisualStyleBackColor = true;
			this.btnView.Click += new EventHandler(this.btnView_Click);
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
			this.viewer.Size = new Size(946, 476);
			this.viewer.TabIndex = 12;
			this.viewer.Viewer = ExReportViewer.ViewerType.Default;
			// 
			// cboTemplate
			// 
			this.cboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboTemplate.FormattingEnabled = true;
			this.cboTemplate.Location = new Point(4, 4);
			this.cboTemplate.Margin = new Padding(4, 4, 3, 3);
			this.cboTemplate.Name = "cboTemplate";
			this.cboTemplate.Size = new Size(200, 27);
			this.cboTemplate.TabIndex = 0;
			this.cboTemplate.SelectedIndexChanged += new EventHandler(this.cboTemplate_SelectedIndexChanged);
			// 
			// ReportDisconnectedPage
			// 
			this.AutoScaleDimensions = new SizeF(6F, 19F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(946, 511);
			this.Controls.Add(this.viewer);
			this.Controls.Add(this.graPanel1);
			this.Font = new Font("Khmer OS System", 8.25F);
			this.Margin = new Padding(3, 4, 3, 4);
			this.Name = "ReportDisconnectedPage";
			this.Text = "ReportSourceServicePage";
			this.Load += new EventHandler(this.ReportStationPage_Load);
			this.graPanel1.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
