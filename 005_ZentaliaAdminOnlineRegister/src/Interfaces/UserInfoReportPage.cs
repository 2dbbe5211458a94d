/*
 * A WinForms report page fetches user info rows from the API for a chosen date period, then either
 * renders them as a Crystal report in the embedded viewer or writes them to a CSV download. Reload
 * fills the period picker once, and both View and DownloadCsv return early when no period is
 * selected. The same D1/D2 pair is serialized to JSON for the request and is also passed as the
 * report header. A branch combo lives in an advance-filter dialog, which F3 opens through Find.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Domain;
using Zentalia.Report;
using Zentalia.Domain.Models;
using Zentalia.Report.Helpers;
using Zentalia.AdminOnlineRegister.Logic;
using Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.ReportModels;

namespace Zentalia.AdminOnlineRegister.Interfaces
{
    using CsvHelper = Zentalia.Report.Helpers.CsvHelper;
    public class UserInfoReportPage : ExPage, IPageReport
    {
        /// <summary>
        /// Maps each control's Name to the control; the same dictionary is handed to
        /// ControlExt.IniAdvanceFilter and to the dialog.
        /// </summary>
        private Dictionary<string, Control> _advanceFilters;
        private CustomAdvanceFilter dig;
        /// <summary>
        /// Set by inValidAdvanceFilter and read by Find after the dialog closes, so the button's
        /// validation message can be shown again.
        /// </summary>
        private bool _isAdvanceInvalid;
        /// <summary>
        /// Guards Reload so the period items are added only once; a second pass would append
        /// duplicate entries to the picker.
        /// </summary>
        private bool _isLoaded;

        private System.ComponentModel.IContainer components = null;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnView;
        private ColorWithAlpha colorWithAlpha1;
        private ExReportViewer viewer;
        private ExButtonLoading btnDownLoadCsv;
        private ExButtonLoading btnAdvanceSearch;
        private ExReportDatePicker dtpPeroid;

        public UserInfoReportPage()
        {
            InitializeComponent();
            Bind();
            InitAdvanceFilter();
            initEvent();
        }

        private void Bind()
        {
        }

        private void initEvent()
        {
        }

        public async void View()
        {
            if (inValid()) return;

            // The property names D1 and D2 become the JSON keys of the request, and the header
            // dictionary below reuses the same names.
            var param = new { D1 = dtpPeroid.SelectedPeroid.FromDate, D2 = dtpPeroid.SelectedPeroid.ToDate };

            var reportHeader = new Dictionary<string, object>
            {
                ["D1"] = param.D1,
                ["D2"] = param.D2
            };

            var reportTitle = Properties.Resources.UserInfoReport;
            string reportName = "UserInfoReport";

            // The lambda's return value, the loaded ReportDocument, is what RunAsync yields here
            // for the viewer.
            var rpt = await btnView.RunAsync(() =>
            {
                string json = Logic.TBaseAPILogic<OnlineRegister.Domain.Models.BaseModel, int, DynamicAPILogic>.Instance.Serializer.Serialize(param);

                List<UserInfoReportModel> dt =
                    Logic.TBaseAPILogic<OnlineRegister.Domain.Models.BaseModel, int, DynamicAPILogic>.Instance.ReportUserInfo(json);

                // The rows are wrapped as the single data source in the list, and the header
                // dictionary supplies the D1 and D2 values to the report.
                ReportDocument rptDoc = ReportHelper.Instance.Load(reportName, new List<System.Collections.IEnumerable>
                {
                    dt
                }, null, reportHeader);

                rptDoc.SummaryInfo.ReportTitle = reportTitle;

                return rptDoc;
            });
            // Overrides the designer's value of true before every view.
            viewer.IsNotDrillSubReport = false;
            viewer.View(rpt);
        }

        /// <summary>
        /// Returns true when the input is invalid, which is why both public actions return on a
        /// true result.
        /// </summary>
        private bool inValid()
        {
            if (!dtpPeroid.IsSelected()) return true;

            return false;
        }

        /// <summary>
        /// Passed to CustomAdvanceFilter as its check. It returns true when no branch is chosen and
        /// records that result in _isAdvanceInvalid.
        /// </summary>
        private bool inValidAdvanceFilter()
        {
            _isAdvanceInvalid = false;

            if (!cboBranch.IsSelected())
            {
                _isAdvanceInvalid = true;
                btnAdvanceSearch.ShowValidation(Zentalia.Domain.Resources.MsgPleaseSelectValue);

                return true;
            }

            return false;
        }

        private void InitAdvanceFilter()
        {
            // Preselects the branch held by ShareAPI.
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            _advanceFilters = new Dictionary<string, Control> {
                { cboBranch.Name, cboBranch }
            };

            ControlExt.IniAdvanceFilter(_advanceFilters);
            dig = new CustomAdvanceFilter(_advanceFilters, inValidAdvanceFilter, true);
        }
        /// <summary>
        /// Field initializers run before the constructor body, so this combo already exists when
        /// InitAdvanceFilter uses it.
        /// </summary>
        private ExSearchListCombo cboBranch = new ExSearchListCombo
        {
            Name = "cboBranch",
            DataSourceFn = (p) => ShareAPI.Instance.Search<Zentalia.Domain.Models.Branch>(p).ToDropDownItemModelList(),
            SearchParamFn = () => new BranchSearch(),
            TextAll = Zentalia.Domain.Resources.Branch
        };
        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }
        public void Reload()
        {
            if (!_isLoaded)
            {
                _isLoaded = true;

                DateTime maxDate = DateTime.Now;

                // Adds the preset periods ending at now, then the custom-range item, and finally
                // selects this month.
                var peroids = ExReportDatePicker.GetPeroids(maxDate);
                var time = ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, maxDate, false);

                dtpPeroid.SetMaxDate(maxDate);
                dtpPeroid.Items.AddRange(peroids.ToArray());
                dtpPeroid.Items.Add(time);
                dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);

            }
        }

        public void Find()
        {
            btnAdvanceSearch.HideValidation();

            // View runs only when the dialog returns OK. A flagged invalid branch re-shows the
            // message even after a cancel.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                View();
            }

            if (_isAdvanceInvalid)
            {
                btnAdvanceSearch.ShowValidation(Zentalia.Domain.Resources.MsgPleaseSelectValue);
            }
        }

        public async void DownloadCsv()
        {
            if (inValid()) return;

            var param = new { D1 = dtpPeroid.SelectedPeroid.FromDate, D2 = dtpPeroid.SelectedPeroid.ToDate };

            var reportHeader = new Dictionary<string, object>
            {
                ["D1"] = param.D1,
                ["D2"] = param.D2
            };

            string reportTitle = Properties.Resources.UserInfoReport;

            // The JSON is built before RunAsync and is captured by the lambda.
            string json = Logic.TBaseAPILogic<OnlineRegister.Domain.Models.BaseModel, int, DynamicAPILogic>.Instance.Serializer.Serialize(param);

            var data = await btnDownLoadCsv.RunAsync(() =>
            {
                return Logic.TBaseAPILogic<OnlineRegister.Domain.Models.BaseModel, int, DynamicAPILogic>.Instance.ReportUserInfo(json);
            });

            // A null or empty result produces no file.
            if (data != null && data.Any())
            {
                // The projection fixes the CSV columns and their order.
                var csvResult = data.Select(d => new { d.Phone, d.Account, d.Status, d.LinkedDate, d.UnLinkDate, d.CountIDs, d.Consumers, d.CountTGs, d.Telegrams });
                CsvHelper.DownloadCsvAsync(CsvHelper.WriteCsv(reportHeader, csvResult, reportTitle, ""), btnDownLoadCsv, reportTitle);

                // Runs a full collection, waits for finalizers, then collects again so that
                // objects released by finalizers are also reclaimed.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
        }
        private void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            DownloadCsv();
        }

        /// <summary>
        /// F3 opens the advance filter even though its button is hidden; returning true marks the
        /// key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                Find();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.graPanel1 = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.dtpPeroid = new ExReportDatePicker();
            this.btnAdvanceSearch = new ExButtonLoading();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnView = new ExButtonLoading();
            this.btnDownLoadCsv = new ExButtonLoading();
            this.viewer = new ExReportViewer();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = System.Drawing.Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.ContentPadding = new Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel2);
            this.graPanel1.Controls.Add(this.flowLayoutPanel1);
            this.graPanel1.CornerRadius = 3;
            this.graPanel1.Corners = Corners.All;
            this.graPanel1.Dock = DockStyle.Top;
            this.graPanel1.Gradient = false;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new Padding(0);
            this.graPanel1.ImagePosition = ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(0, 0);
            this.graPanel1.Margin = new Padding(3, 6, 3, 6);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(921, 35);
            this.graPanel1.TabIndex = 1;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.dtpPeroid);
            this.flowLayoutPanel2.Controls.Add(this.btnAdvanceSearch);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(729, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // dtpPeroid
            // 
            this.dtpPeroid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpPeroid.FormattingEnabled = true;
            this.dtpPeroid.Location = new System.Drawing.Point(4, 4);
            this.dtpPeroid.Margin = new Padding(4);
            this.dtpPeroid.Name = "dtpPeroid";
            this.dtpPeroid.Size = new System.Drawing.Size(170, 27);
            this.dtpPeroid.TabIndex = 2;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.DefaultImage = null;
            this.btnAdvanceSearch.Executing = false;
            this.btnAdvanceSearch.Location = new System.Drawing.Point(178, 3);
            this.btnAdvanceSearch.Margin = new Padding(0, 3, 4, 4);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnAdvanceSearch.ShortcutText = "F3";
            this.btnAdvanceSearch.Size = new System.Drawing.Size(94, 29);
            this.btnAdvanceSearch.TabIndex = 1;
            this.btnAdvanceSearch.Text = "ស្វែងរកបន្ថែម";
            this.btnAdvanceSearch.UseVisualStyleBackColor = true;
            this.btnAdvanceSearch.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnView);
            this.flowLayoutPanel1.Controls.Add(this.btnDownLoadCsv);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(729, 0);
            this.flowLayoutPanel1.Margin = new Padding(3, 6, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(192, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnView.Location = new System.Drawing.Point(99, 4);
            this.btnView.Margin = new Padding(0, 4, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new System.Drawing.Size(90, 27);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // btnDownLoadCsv
            // 
            this.btnDownLoadCsv.DefaultImage = null;
            this.btnDownLoadCsv.Executing = false;
            this.btnDownLoadCsv.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.btnDownLoadCsv.Location = new System.Drawing.Point(6, 4);
            this.btnDownLoadCsv.Margin = new Padding(0, 4, 3, 4);
            this.btnDownLoadCsv.Name = "btnDownLoadCsv";
            this.btnDownLoadCsv.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnDownLoadCsv.ShortcutText = "D";
            this.btnDownLoadCsv.Size = new System.Drawing.Size(90, 27);
            this.btnDownLoadCsv.TabIndex = 1;
            this.btnDownLoadCsv.Text = "ទាញយក";
            this.btnDownLoadCsv.UseVisualStyleBackColor = true;
            this.btnDownLoadCsv.Click += new EventHandler(this.btnDownLoadCsv_Click);
            // 
            // viewer
            // 
            this.viewer.ApplyExportShortcut = true;
            this.viewer.ApplyPrintShortcut = true;
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new System.Drawing.Point(0, 35);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(921, 477);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // UserInfoReportPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 512);
            this.Controls.Add(this.viewer);
            this.Controls.Add(this.graPanel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "UserInfoReportPage";
            this.Text = "RequestInfoReportPage";
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
