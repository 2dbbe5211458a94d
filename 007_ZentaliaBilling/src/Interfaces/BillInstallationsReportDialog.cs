/*
 * Shows a Crystal report of the installations for one billing and billing cycle, sorted by
 * printing or reading position. On Load the dialog binds the sort combo and fills in the billing
 * cycle if none was passed. It then fetches the installation rows, maps them to report models and
 * calls the sort handler directly before wiring events. The sort handler picks a report name and
 * calls ViewReport, which re-sorts the shared report list, loads the report with its parameters
 * and hands it to the viewer. Whenever there is no data, the empty-data label is shown instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Report.Helpers;
using Zentalia.Base.Helpers;
using Zentalia.Billing.Logics;
using Zentalia.Billing.Reports.ReportModels;

namespace Zentalia.Billing.Interfaces
{
    public class BillInstallationsReportDialog : ExDialog, IDialog
    {
        #region Constructor
        private GeneralProcess _flag;

        #region Public
        public bool _loading;
        public GeneralProcess Flag { get => _flag; set => _flag = value; }
        #endregion Public

        #region Private
        /// <summary>
        /// Set only by the sort handler, so ViewReport must not run before that handler has chosen
        /// a name.
        /// </summary>
        private string _reportName;
        private BillingCycle _billingCycle;
        private Domain.Models.Billing _billing;
        /// <summary>
        /// Raw fetched rows; their count becomes the TotalInstallation report parameter.
        /// </summary>
        private List<BillingInstallationListModel> _installationListModels = new List<BillingInstallationListModel>();
        /// <summary>
        /// Replaced with a freshly sorted list every time ViewReport runs.
        /// </summary>
        private List<BillingInstallationReportModel> _installationListReportModels = new List<BillingInstallationReportModel>();

        public BillingCycle BillingCycle { get => _billingCycle; set => _billingCycle = value; }
        public Domain.Models.Billing Billing { get => _billing; set => _billing = value; }
        #endregion Private
        /// <summary>
        /// Billing must be non-null, because Read and LoadReportModel dereference it; a null
        /// billingCycle is looked up later by Read.
        /// </summary>
        public BillInstallationsReportDialog(Domain.Models.Billing billing, BillingCycle billingCycle = null)
        {
            InitializeComponent();
            BillingCycle = billingCycle;
            Billing = billing;
            this.InitForm();
            this.OptimizeLoadUI();
            _flag = GeneralProcess.View;
        }
        #endregion

        #region Method
        private void Bind()
        {
            cboInstallationSort.SetDataSource<InstallationAPI.InstallationSortBy>("");
        }

        private void InitEvent()
        {
            btnClose.Click += (s, e) =>
            {
                Close();
            };
            cboInstallationSort.SelectedIndexChanged += cboInstallationSort_SelectedIndexChanged;
        }

        /// <summary>
        /// Only the first two guards differ from ViewReport's own empty check: a null selection is
        /// ignored, and a null or empty model list shows the label.
        /// </summary>
        private void cboInstallationSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboInstallationSort.SelectedValue == null) return;
            if (_installationListReportModels?.Any() != true)
            {
                lblMsgRowNotFound.Visible = true;
                return;
            }

            lblMsgRowNotFound.Visible = false;
            // PrintPosition gives "BillInstallations_PrintPosition"; every other value falls to
            // the ReadPosition report.
            if ((InstallationAPI.InstallationSortBy)cboInstallationSort.SelectedValue == InstallationAPI.InstallationSortBy.PrintPosition)
            {
                _reportName = "BillInstallations_PrintPosition";
            }
            else
            {
                _reportName = "BillInstallations_ReadPosition";
            }

            ViewReport();
        }

        #endregion

        #region Events
        private async void PreviewInvoiceDialog_Load(object sender, EventArgs e)
        {
            Bind();
            // Awaited so that BillingCycle is set before LoadReportModel reads BillingCycle.Id.
            await Read();
            LoadReportModel();
            // LoadReportModel is async void and not awaited, so this runs once it reaches its
            // first await. Subscribing after Bind keeps the combo's initial binding from reaching
            // the handler.
            InitEvent();
        }
        #endregion Events

        private async void LoadReportModel()
        {
            // Fetches every matching row without paging, using the Balance option and the current
            // branch.
            _installationListModels = await this.RunAsync(() =>
            {
                var search = new BillingInstallationSearchModel()
                {
                    Search = string.Empty,
                    BillingCycleId = this.BillingCycle.Id,
                    BillingId = this.Billing.Id,
                    Option = BillingInstallationSearchOption.Balance,
                    BranchId = ShareAPI.Instance.Branch.Id,
                    Paging = new Paging { IsPaging = false }
                };

                return InstallationAPI.Instance.BillingInstallation(search);
            });

            // With no rows the report list stays empty and no report is loaded.
            if (!_installationListModels.Any())
            {
                lblMsgRowNotFound.Visible = true;
                return;
            }

            lblMsgRowNotFound.Visible = false;

            _installationListReportModels = await this.RunAsync(() =>
            {
                return _installationListModels.Select(x => new BillingInstallationReportModel(x)).ToList();
            });

            // Invoked by hand to render the first report with the current sort choice.
            cboInstallationSort_SelectedIndexChanged(cboInstallationSort, EventArgs.Empty);
        }

        private async void ViewReport()
        {
            if (!_installationListReportModels.Any())
            {
                lblMsgRowNotFound.Visible = true;
                return;
            }

            lblMsgRowNotFound.Visible = false;

            // Sorting is descending, so positions 1, 5, 3 come out as 5, 3, 1.
            if ((InstallationAPI.InstallationSortBy)cboInstallationSort.SelectedValue == InstallationAPI.InstallationSortBy.PrintPosition)
            {
                _installationListReportModels = await this.RunAsync(() =>
                {
                    return _installationListReportModels.OrderByDescending(x => x.PrintingPosition).ToList();
                });
            }
            else
            {
                _installationListReportModels = await this.RunAsync(() =>
                {
                    return _installationListReportModels.OrderByDescending(x => x.ReadingPosition).ToList();
                });
            }

            var rpt = await this.RunAsync(() =>
            {
                // The report gets a single data source, which wraps the model list.
                var source = new List<IEnumerable> { _installationListReportModels };
                var prms = new Dictionary<string, object>
                {
                    { "BillingCycle", BillingCycle.ToString() },
                    { "BillingDate", this.Billing.BillingDate == Consts.MIN_DATE ? "-" : this.Billing.BillingDate.ToString() },
                    { "TotalInstallation", _installationListModels.Count },
                };

                return ReportHelper.Instance.Load(_reportName, source, null, prms);
            });

            // When no report is loaded, the viewer keeps whatever it showed before.
            if (rpt == null) return;
            // The report title follows the dialog's Text.
            rpt.SummaryInfo.ReportTitle = Text;
            viewer.View(rpt);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The viewer is closed before the base closing logic runs.
            viewer.Close();
            base.OnClosing(e);
        }

        /// <summary>
        /// Queries only when no cycle was supplied to the constructor.
        /// </summary>
        public async Task Read()
        {
            if (BillingCycle == null)
            {
                BillingCycle = await this.RunAsync(
                    () => BillingCycleAPI.Instance.Find(Billing.BillingCycleId)
                );
            }
        }

        #region idialog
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
        /// Always reports the dialog as valid.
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

        #region Designer
        private IContainer components;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnPrint;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel topFlowPanel;
        private Label lblMsgRowNotFound;
        private ComboBox cboPrinterNames;
        private ComboBox cboInstallationSort;
        private ExReportViewer viewer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The viewer, label, top panel and bottom panel go into container, which is not declared
        /// in this class. The print button and printer combo stay hidden. Load is wired here, and
        /// that wiring starts the whole load sequence.
        /// </summary>
        private void InitializeComponent()
        {
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            flowLayoutPanel2 = new FlowLayoutPanel();
            btnPrint = new ExButtonLoading();
            topFlowPanel = new FlowLayoutPanel();
            cboInstallationSort = new ComboBox();
            cboPrinterNames = new ComboBox();
            lblMsgRowNotFound = new Label();
            viewer = new ExReportViewer();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            topFlowPanel.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(viewer);
            container.Controls.Add(lblMsgRowNotFound);
            container.Controls.Add(topFlowPanel);
            container.Controls.Add(exPanel);
            container.Size = new Size(900, 599);
            container.Text = "container";
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(898, 36);
            exPanel.TabIndex = 43;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(758, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(662, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = "Q";
            btnClose.Size = new Size(94, 27);
            btnClose.TabIndex = 0;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Dock = DockStyle.Left;
            flowLayoutPanel2.Location = new Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(136, 32);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // btnPrint
            // 
            btnPrint.DefaultImage = null;
            btnPrint.Executing = false;
            btnPrint.Location = new Point(410, 3);
            btnPrint.Margin = new Padding(0, 3, 0, 2);
            btnPrint.Name = "btnPrint";
            btnPrint.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnPrint.ShortcutText = "P";
            btnPrint.Size = new Size(65, 29);
            btnPrint.TabIndex = 2;
            btnPrint.Text = "បោះពុម្ព";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Visible = false;
            // 
            // topFlowPanel
            // 
            topFlowPanel.Controls.Add(cboInstallationSort);
            topFlowPanel.Controls.Add(cboPrinterNames);
            topFlowPanel.Controls.Add(btnPrint);
            topFlowPanel.Dock = DockStyle.Top;
            topFlowPanel.Location = new Point(1, 1);
            topFlowPanel.Name = "topFlowPanel";
            topFlowPanel.Size = new Size(898, 36);
            topFlowPanel.TabIndex = 44;
            // 
            // cboInstallationSort
            // 
            cboInstallationSort.DropDownStyle = ComboBoxStyle.DropDownList;
            cboInstallationSort.FormattingEnabled = true;
            cboInstallationSort.Location = new Point(3, 4);
            cboInstallationSort.Margin = new Padding(3, 4, 3, 0);
            cboInstallationSort.Name = "cboInstallationSort";
            cboInstallationSort.Size = new Size(200, 27);
            cboInstallationSort.TabIndex = 0;
            // 
            // cboPrinterNames
            // 
            cboPrinterNames.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPrinterNames.FormattingEnabled = true;
            cboPrinterNames.Location = new Point(207, 4);
            cboPrinterNames.Margin = new Padding(1, 4, 3, 0);
            cboPrinterNames.Name = "cboPrinterNames";
            cboPrinterNames.Size = new Size(200, 27);
            cboPrinterNames.TabIndex = 1;
            cboPrinterNames.Visible = false;
            // 
            // lblMsgRowNotFound
            // 
            lblMsgRowNotFound.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblMsgRowNotFound.BackColor = Color.Transparent;
            lblMsgRowNotFound.ForeColor = Color.Silver;
            lblMsgRowNotFound.Location = new Point(3, 121);
            lblMsgRowNotFound.Name = "lblMsgRowNotFound";
            lblMsgRowNotFound.Size = new Size(892, 34);
            lblMsgRowNotFound.TabIndex = 45;
            lblMsgRowNotFound.Text = "មិនមានទិន្នន័យត្រូវបង្ហាញ";
            lblMsgRowNotFound.TextAlign = ContentAlignment.MiddleCenter;
            lblMsgRowNotFound.Visible = false;
            // 
            // viewer
            // 
            viewer.Dock = DockStyle.Fill;
            viewer.Executing = false;
            viewer.Location = new Point(1, 37);
            viewer.Name = "viewer";
            viewer.Size = new Size(898, 525);
            viewer.TabIndex = 46;
            viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // BillInstallationsReportDialog
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(900, 620);
            Location = new Point(0, 0);
            Name = "BillInstallationsReportDialog";
            Text = "Preview Invoice Dialog";
            WindowState = FormWindowState.Maximized;
            Load += PreviewInvoiceDialog_Load;
            container.ResumeLayout(false);
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            topFlowPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion Designer
    }
}
