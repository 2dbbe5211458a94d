/*
 * A report-preview dialog for a single billing cycle group, letting the user choose a billing
 * cycle, a report type (Detail or Summary) and, for Detail, an installation sort order. On load
 * the combos are filled, the group's installations are fetched, and only then are the change
 * handlers attached and the billing handler run by hand to draw the first report. Detail reports
 * are built from per-cycle filtered copies of the fetched installations, sorted by printing or
 * reading position. Summary reports come from a per-cycle cache that is filled on first use by a
 * service call.
 */
using Zentalia.Base;
using Zentalia.Base.Helpers;
using Zentalia.Billing.Reports.ReportModels;
using Zentalia.Billing.Logics;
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
using Zentalia.Domain.ListModels;
using static Zentalia.Billing.Logics.BillingCycleAPI;
using Zentalia.Domain.Enums;
using static Zentalia.Billing.Logics.InstallationAPI;
using Zentalia.Domain.ReportModels;
using Zentalia.Domain.ReportModels.BillingCycleInstallationsSummaryBaseModel;
using Zentalia.Domain;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Company;

namespace Zentalia.Billing.Interfaces
{
    public class BillingCycleGroupInstallationsReportDialog : ExDialog, IDialog
    {
        #region Properties
        public bool _loading;
        /// <summary>
        /// Holds the group's billing cycles and installations as last fetched; the Detail filters
        /// in the billing handler read from it.
        /// </summary>
        private InstallationsInBillingCycleGroup _installationsInBillingCycleGroup { get; set; } = new InstallationsInBillingCycleGroup();
        /// <summary>
        /// Report rows for the chosen billing cycle(s), rebuilt from the fetched data each time the
        /// billing selection changes in Detail mode.
        /// </summary>
        private List<BillingCycleInstallationReportModel> _selectedBillingCycle { get; set; } = new List<BillingCycleInstallationReportModel>();
        private List<InstallationListReportModel> _selectedInstallations { get; set; } = new List<InstallationListReportModel>();
        /// <summary>
        /// Cache of summary models keyed by billing cycle id; LoadReportModel only adds ids that
        /// are not yet present, so Add cannot hit a duplicate key, and nothing shown here ever
        /// clears it.
        /// </summary>
        private Dictionary<int, BillingCycleInstallationsSummaryBaseModel> _billingCyclesSmmaryModel { get; set; } = new Dictionary<int, BillingCycleInstallationsSummaryBaseModel>();
        private BillingCycleInstallationsSummaryBaseModel _selectedBillingCycleSummary { get; set; } = new BillingCycleInstallationsSummaryBaseModel();
        public GeneralProcess Flag { get; set; }
        public BillingCycleGroup BillingCycleGroup { get; set; }
        /// <summary>
        /// The Detail layout name; the starting value matches the PrintPosition sort, and the sort
        /// handler switches it between the two layouts.
        /// </summary>
        private string _reportName = "BillingCycleInstallations_PrintPosition";
        #endregion

        #region InitLoad
        public BillingCycleGroupInstallationsReportDialog(BillingCycleGroup billingCycleGroup)
        {
            InitializeComponent();
            BillingCycleGroup = billingCycleGroup;
            this.InitForm();
            this.OptimizeLoadUI();
            // The dialog always opens in view mode; the IDialog write-side members below do
            // nothing.
            Flag = GeneralProcess.View;
        }

        private void Bind()
        {
            cboInstallationSort.SetDataSource<InstallationSortBy>();
            cboReportType.SetDataSource<BillingCycleInstallationReportType>();
        }

        /// <summary>
        /// Called from the Load handler only after every combo has its data source, so filling the
        /// combos does not fire these handlers early.
        /// </summary>
        private void InitEvent()
        {
            btnClose.Click += (s, e) => this.Close();

            cboInstallationSort.SelectedIndexChanged += cboInstallationSort_SelectedIndexChanged;
            cboBilling.SelectedIndexChanged += cboBilling_SelectedIndexChanged;
            cboReportType.SelectedIndexChanged += cboReportType_SelectedIndexChanged;
        }
        #endregion

        #region Events
        private async void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Executing) return;
            // In Detail mode the sort combo is enabled and the current filtered rows are redrawn
            // without refetching. In Summary mode it is disabled because summaries are not sorted,
            // and the summary for the current cycle is loaded or read from the cache before
            // drawing.
            if ((BillingCycleInstallationReportType)cboReportType.SelectedValue == BillingCycleInstallationReportType.Detail)
            {
                cboInstallationSort.Enabled = true;
                await ViewReport();
                return;
            }
            if ((BillingCycleInstallationReportType)cboReportType.SelectedValue == BillingCycleInstallationReportType.Summary)
            {
                cboInstallationSort.Enabled = false;
                await LoadReportModel();
                await ViewReport();
            }
        }

        private async void cboBilling_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboBilling.SelectedValue == null || Executing) return;

            var billingCycleId = (int)cboBilling.SelectedValue;

            // In Detail mode both row lists are rebuilt from the fetched group data. For example,
            // an id of 5 keeps only cycles with Id 5 and installations with BillingCycleId 5,
            // while an id of 0 keeps all of them.
            if ((BillingCycleInstallationReportType)cboReportType.SelectedValue == BillingCycleInstallationReportType.Detail)
            {
                // Clearing first is followed by reassignment, so the lists end up null if no group
                // data has been fetched.
                _selectedBillingCycle?.Clear();
                _selectedInstallations?.Clear();

                if (billingCycleId == 0)
                {
                    _selectedBillingCycle = _installationsInBillingCycleGroup?.BillingCycles?.Select(x => new BillingCycleInstallationReportModel(x)).ToList();
                    _selectedInstallations = _installationsInBillingCycleGroup?.InstallationListModels?.Select(x => new InstallationListReportModel(x)).ToList();
                }
                else
                {
                    _selectedBillingCycle = _installationsInBillingCycleGroup?.BillingCycles?.Where(x => x.Id == billingCycleId).Select(x => new BillingCycleInstallationReportModel(x)).ToList();
                    _selectedInstallations = _installationsInBillingCycleGroup?.InstallationListModels?.Where(x => x.BillingCycleId == billingCycleId).Select(x => new InstallationListReportModel(x)).ToList();
                }

                await ViewReport();
                return;
            }
            if ((BillingCycleInstallationReportType)cboReportType.SelectedValue == BillingCycleInstallationReportType.Summary)
            {
                await LoadReportModel();
                await ViewReport();
            }
        }

        private async void cboInstallationSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboInstallationSort.SelectedValue == null || Executing) return;
            // If there are no rows, the empty-data label is shown and no layout is chosen or
            // drawn.
            if (_selectedInstallations == null || !_selectedInstallations.Any())
            {
                lblMsgRowNotFound.Visible = true;
                return;
            }
            lblMsgRowNotFound.Visible = false;
            if ((InstallationSortBy)cboInstallationSort.SelectedValue == InstallationSortBy.PrintPosition)
            {
                _reportName = "BillingCycleInstallations_PrintPosition";
            }
            else
            {
                _reportName = "BillingCycleInstallations_ReadPosition";
            }
            await ViewReport();
        }

        #endregion

        #region Readonly Events
        /// <summary>
        /// The order matters here. The report type must have a value before LoadReportModel casts
        /// it, the data must be read before cboBilling lists its cycles, and handlers are attached
        /// last, after which the billing handler is called directly to produce the first view.
        /// </summary>
        private async void PreviewInvoiceDialog_Load(object sender, EventArgs e)
        {
            Bind();
            await Read();
            await LoadReportModel();
            // Cycles are listed by name; a missing list becomes an empty one so the combo still
            // binds.
            cboBilling.SetDataSource((_installationsInBillingCycleGroup?.BillingCycles ?? new List<BillingCycle>()).OrderBy(x => x.Name), Resources.BillingCycle);
            InitEvent();
            cboBilling_SelectedIndexChanged(cboBilling, EventArgs.Empty);
        }

        private async Task LoadReportModel()
        {
            if (Executing) return;

            switch ((BillingCycleInstallationReportType)cboReportType.SelectedValue)
            {
                case BillingCycleInstallationReportType.Detail:
                    // Detail refetches the whole group, but the check below looks at
                    // _selectedInstallations. On the first load that list is still the empty list
                    // it was initialized with, so the label is shown and the method returns before
                    // the sort handler runs.
                    _installationsInBillingCycleGroup = await this.RunAsync(() => BillingCycleGroupAPI.Instance.InstallationsInBillingCycleGroup(BillingCycleGroup.Id));

                    if (_selectedInstallations == null || !_selectedInstallations.Any())
                    {
                        lblMsgRowNotFound.Visible = true;
                        return;
                    }
                    lblMsgRowNotFound.Visible = false;
                    cboInstallationSort_SelectedIndexChanged(cboInstallationSort, EventArgs.Empty);
                    break;
                case BillingCycleInstallationReportType.Summary:
                    // The Summary cast assumes cboBilling already has a selection; on the initial
                    // load it is bound only after this method returns.
                    var billingCycleId = (int)cboBilling.SelectedValue;
                    if (_billingCyclesSmmaryModel.ContainsKey(billingCycleId))
                    {
                        // On a cache hit the stored model is copied into
                        // _selectedBillingCycleSummary; a miss calls the service and stores the
                        // result in the cache.
                        _selectedBillingCycleSummary = _billingCyclesSmmaryModel[billingCycleId];
                    }
                    else
                    {
                        var search = new BillingCycleInstallationSummaryReportSearch
                        {
                            BillingCycleGroupId = BillingCycleGroup.Id,
                            BillingCycleId = billingCycleId
                        };
                        var summaryReportModel = await this.RunAsync(() => BillingCycleAPI.Instance.BillingCycleInstallationSummary(search));
                        _billingCyclesSmmaryModel.Add(billingCycleId, summaryReportModel);
                    }
                    break;
            }
        }

        /// <summary>
        /// Closing the viewer first means that an early return, such as no rows or a null report,
        /// leaves the previous report off screen instead of stale.
        /// </summary>
        private async Task ViewReport()
        {
            if (Executing) return;
            viewer.Close();
            switch ((BillingCycleInstallationReportType)cboReportType.SelectedValue)
            {
                case BillingCycleInstallationReportType.Detail:
                    if (_selectedInstallations == null || !_selectedInstallations.Any())
                    {
                        lblMsgRowNotFound.Visible = true;
                        return;
                    }
                    lblMsgRowNotFound.Visible = false;

                    // The sort is applied to the stored list itself, so later redraws start from
                    // the last order used. The matching layout name is set separately by the sort
                    // handler.
                    if ((InstallationSortBy)cboInstallationSort.SelectedValue == InstallationSortBy.PrintPosition)
                    {
                        _selectedInstallations = await this.RunAsync(() => _selectedInstallations?.OrderBy(x => x.PrintingPosition).ToList());
                    }
                    else
                    {
                        _selectedInstallations = await this.RunAsync(() => _selectedInstallations?.OrderBy(x => x.ReadingPosition).ToList());
                    }

                    var report = await this.RunAsync(() =>
                    {
                        var reportDoc = BillingCycleAPI.Instance.GetBillingCycleInstallationsReport(_reportName, _selectedBillingCycle, _selectedInstallations);
                        if (reportDoc != null)
                        {
                            // All three filter parameters are set to the formatted "all" text,
                            // since this dialog offers no status, customer type or installation
                            // type filters.
                            reportDoc.SetParameterValue("InstallationStatus", string.Format(Resources.All_, Resources.Status));
                            reportDoc.SetParameterValue("CustomerType", string.Format(Resources.All_, Resources.CustomerType));
                            reportDoc.SetParameterValue("InstallationType", string.Format(Resources.All_, Resources.InstallationType));
                        }
                        return reportDoc;
                    });

                    // A null document leaves the viewer closed and shows no message.
                    if (report == null) return;

                    viewer.View(report);
                    break;
                case BillingCycleInstallationReportType.Summary:
                    var billingCycleId = (int)cboBilling.SelectedValue;
                    // The summary is drawn only if LoadReportModel has already cached this cycle's
                    // model; otherwise nothing is shown.
                    if (_billingCyclesSmmaryModel.ContainsKey(billingCycleId))
                    {
                        var summaryReport = await this.RunAsync(() => BillingCycleAPI.Instance.GetBillingCycleInstallationSummaryReport(_billingCyclesSmmaryModel[billingCycleId]));
                        if (summaryReport != null)
                        {
                            viewer.View(summaryReport);
                        }
                    }

                    break;
            }
        }
        #endregion

        /// <summary>
        /// Closes the viewer and its report before the form's normal closing runs.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            viewer.Close();
            base.OnClosing(e);
        }

        #region IDialog

        /// <summary>
        /// Has no body, so the await in the Load handler finishes without loading anything; the
        /// group data is fetched in LoadReportModel.
        /// </summary>
        public async Task Read()
        {
        }

        void IDialog.InitEvent()
        {
        }


        public void Write()
        {
        }

        void IDialog.Bind()
        {
        }

        /// <summary>
        /// Always reports the dialog as valid, since nothing here is edited.
        /// </summary>
        public bool InValid()
        {
            return false;
        }

        public void Save()
        {
        }

        public void ViewChangeLog()
        {
        }

        void IDialog.Read()
        {
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the report-type and sort combos in a top strip, the close button in a
        /// bottom panel, and the viewer filling the space between them. The print button and the
        /// empty-data label both start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrint = new Zentalia.Component.ExButtonLoading();
            this.topFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.cboBilling = new System.Windows.Forms.ComboBox();
            this.cboReportType = new System.Windows.Forms.ComboBox();
            this.cboInstallationSort = new System.Windows.Forms.ComboBox();
            this.lblMsgRowNotFound = new System.Windows.Forms.Label();
            this.viewer = new Zentalia.Component.ExReportViewer();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.topFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.viewer);
            this.container.Controls.Add(this.lblMsgRowNotFound);
            this.container.Controls.Add(this.topFlowPanel);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(1065, 693);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 656);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(1063, 36);
            this.exPanel.TabIndex = 43;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(923, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(827, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(94, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.DefaultImage = null;
            this.btnPrint.Executing = false;
            this.btnPrint.Location = new System.Drawing.Point(613, 3);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
            this.btnPrint.ShortcutText = "P";
            this.btnPrint.Size = new System.Drawing.Size(65, 29);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "បោះពុម្ព";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            // 
            // topFlowPanel
            // 
            this.topFlowPanel.Controls.Add(this.cboBilling);
            this.topFlowPanel.Controls.Add(this.cboReportType);
            this.topFlowPanel.Controls.Add(this.cboInstallationSort);
            this.topFlowPanel.Controls.Add(this.btnPrint);
            this.topFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topFlowPanel.Location = new System.Drawing.Point(1, 1);
            this.topFlowPanel.Name = "topFlowPanel";
            this.topFlowPanel.Size = new System.Drawing.Size(1063, 36);
            this.topFlowPanel.TabIndex = 0;
            // 
            // cboBilling
            // 
            this.cboBilling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBilling.FormattingEnabled = true;
            this.cboBilling.Location = new System.Drawing.Point(1, 4);
            this.cboBilling.Margin = new System.Windows.Forms.Padding(1, 4, 3, 0);
            this.cboBilling.Name = "cboBilling";
            this.cboBilling.Size = new System.Drawing.Size(200, 27);
            this.cboBilling.TabIndex = 0;
            // 
            // cboReportType
            // 
            this.cboReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportType.FormattingEnabled = true;
            this.cboReportType.Location = new System.Drawing.Point(206, 4);
            this.cboReportType.Margin = new System.Windows.Forms.Padding(2, 4, 2, 0);
            this.cboReportType.Name = "cboReportType";
            this.cboReportType.Size = new System.Drawing.Size(200, 27);
            this.cboReportType.TabIndex = 1;
            // 
            // cboInstallationSort
            // 
            this.cboInstallationSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallationSort.FormattingEnabled = true;
            this.cboInstallationSort.Location = new System.Drawing.Point(410, 4);
            this.cboInstallationSort.Margin = new System.Windows.Forms.Padding(2, 4, 3, 0);
            this.cboInstallationSort.Name = "cboInstallationSort";
            this.cboInstallationSort.Size = new System.Drawing.Size(200, 27);
            this.cboInstallationSort.TabIndex = 2;
            // 
            // lblMsgRowNotFound
            // 
            this.lblMsgRowNotFound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMsgRowNotFound.BackColor = System.Drawing.Color.Transparent;
            this.lblMsgRowNotFound.ForeColor = System.Drawing.Color.Silver;
            this.lblMsgRowNotFound.Location = new System.Drawing.Point(3, 168);
            this.lblMsgRowNotFound.Name = "lblMsgRowNotFound";
            this.lblMsgRowNotFound.Size = new System.Drawing.Size(1057, 34);
            this.lblMsgRowNotFound.TabIndex = 45;
            this.lblMsgRowNotFound.Text = "មិនមានទិន្នន័យត្រូវបង្ហាញ";
            this.lblMsgRowNotFound.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMsgRowNotFound.Visible = false;
            // 
            // viewer
            // 
            this.viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new System.Drawing.Point(1, 37);
            this.viewer.Name = "viewer";
            this.viewer.Size = new System.Drawing.Size(1063, 619);
            this.viewer.TabIndex = 1;
            this.viewer.Viewer = Zentalia.Component.ExReportViewer.ViewerType.Crystal;
            // 
            // BillingCycleGroupInstallationsReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1065, 714);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BillingCycleGroupInstallationsReportDialog";
            this.Text = "Preview Invoice Dialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PreviewInvoiceDialog_Load);
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.topFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer component container, disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnPrint;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel topFlowPanel;
        private System.Windows.Forms.Label lblMsgRowNotFound;
        private System.Windows.Forms.ComboBox cboBilling;
        private System.Windows.Forms.ComboBox cboInstallationSort;
        /// <summary>
        /// The Crystal report viewer that ViewReport closes and refills, and that OnClosing closes.
        /// </summary>
        private Zentalia.Component.ExReportViewer viewer;
        private System.Windows.Forms.ComboBox cboReportType;
    }
}
