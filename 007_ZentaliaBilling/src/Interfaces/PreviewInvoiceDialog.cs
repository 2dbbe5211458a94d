/*
 * Shows a maximized dialog that previews invoices as Crystal reports for one invoice id or a set
 * of billing ids. On load it fetches the invoice report models once into `_model` and fills the
 * template list, and only then wires the events and renders. Each render (on load, template
 * change, Enter in the amount box, or the view button) reads the selected template and dispatches
 * on `_invoiceType` to one of three builders. Each builder clears the viewer, builds the report
 * document inside `RunAsync`, and then shows it. Two properties, `IsFilterAmount` and
 * `AmountFilter`, seed the amount controls on load and are written back on closing so the caller
 * can read them.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Helpers;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Billing.Interfaces
{
    public class PreviewInvoiceDialog : ExDialog
    {
        /// <summary>
        /// Set only when the dialog was opened with an invoice id and the lookup found it.
        /// </summary>
        private Invoice _invoice;
        /// <summary>
        /// Starts as Billing and is overwritten on load by the found invoice's type; it chooses
        /// which builder renders the report.
        /// </summary>
        private InvoiceType _invoiceType = InvoiceType.Billing;
        /// <summary>
        /// An empty id means the dialog was opened with billing ids, and the load takes the
        /// billing-id path instead.
        /// </summary>
        private string _invoiceId = string.Empty;
        private int[] _billingIds = new int[] { };
        public bool _loading = false;
        /// <summary>
        /// Loaded once on load and reused by every render, so changing template re-renders without
        /// fetching again; null or empty means nothing to show.
        /// </summary>
        private List<InvoiceReportModel> _model;
        /// <summary>
        /// Details per page when multi-page splitting applies; a model with 19 or fewer details is
        /// never split.
        /// </summary>
        private int _internalPageSize = 19;
        private List<Branch> _branches;

        private System.ComponentModel.IContainer components = null;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnView;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel topFlowPanel;
        private Label lblMsgRowNotFound;
        private ComboBox cboInvoiceTemplate;
        private ComboBox cboPrinterNames;
        private Label label1;
        private ExReportViewer viewer;
        private TextBox txtAmount;
        private CheckBox chkInvoiceAmount;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel4;
        private ExLabel lblBigger_;

        /// <summary>
        /// Seeds the amount checkbox on load and receives its state back when the dialog closes.
        /// </summary>
        public bool IsFilterAmount { get; set; } = true;
        public PreviewInvoiceDialog()
        {
            InitializeComponent();
            // The caption set here is replaced by the invoice title once an invoice id is found on
            // load.
            this.Text = Resources.Invoice;
            label1.ForeColor = ColorTranslator.FromHtml(Resources.ColorPrimary);
            this.InitForm(20);
            this.OptimizeLoadUI(20);
        }
        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the id is stored.
        /// </summary>
        public PreviewInvoiceDialog(string invoiceId) : this() => _invoiceId = invoiceId;
        /// <summary>
        /// Numeric ids are converted to text and follow the same lookup path as string ids.
        /// </summary>
        public PreviewInvoiceDialog(long invoiceId) : this(invoiceId.ToString())
        {
        }
        /// <summary>
        /// Leaves `_invoiceId` empty, so the load builds models from these billing ids instead of
        /// looking up an invoice.
        /// </summary>
        public PreviewInvoiceDialog(params int[] billingIds) : this()
        {
            _billingIds = billingIds;
            _invoiceType = InvoiceType.Billing;
        }
        public override void PreExecute(bool block = false)
        {
            // `label1` overlays the viewer as a status area while work is running and is hidden
            // again in `PostExecute`.
            label1.Visible = true;
            base.PreExecute(block);
        }

        public override void PostExecute(bool block = false)
        {
            label1.Visible = false;
            base.PostExecute(block);
        }

        /// <summary>
        /// Copied into the amount box on load and parsed back from it with `ToDecimal` on closing.
        /// </summary>
        public decimal AmountFilter { get; set; }
        /// <summary>
        /// Passed to the template list and, together with the chosen template, decides whether long
        /// invoices are split into pages.
        /// </summary>
        public bool SingleInvoiceMultiPage { get; set; }

        private void Bind()
        {
            cboPrinterNames.SetInstalledPrinterDataSource();
        }

        private void InitEvent()
        {
            txtAmount.RegisterDecimalSeparater();
            txtAmount.KeyDown += TxtAmount_KeyDown;
            btnClose.Click += (s, e) => this.Close();
            cboInvoiceTemplate.SelectedIndexChanged += CboInvoiceTemplate_SelectedIndexChanged;
        }

        private void TxtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Ignores Enter while a render is running or while the amount box is read-only,
                // that is, when the checkbox is unchecked.
                if (this.Executing || viewer.Executing || txtAmount.ReadOnly) return;
                ViewInvoice();
            }
        }

        private void CboInvoiceTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ViewInvoice();
        }

        private async void PreviewInvoiceDialog_Load(object sender, EventArgs e)
        {
            // Pushes the caller's settings into the controls before anything is rendered.
            chkInvoiceAmount.Checked = IsFilterAmount;
            txtAmount.Text = AmountFilter.ToString();

            // On Windows 10 the "no rows" message takes the viewer's back colour with white text.
            if (UI.OS == UI.OSVersion.Windows10)
            {
                lblMsgRowNotFound.BackColor = Conts.ReportViewerBackColor;
                lblMsgRowNotFound.ForeColor = Color.White;
            }

            // Load order matters: the models and the template list are filled before `InitEvent`
            // attaches `SelectedIndexChanged`. Filling the list therefore cannot start a render,
            // and the single explicit `ViewInvoice` below draws the first report. A load failure
            // is shown, but events are still wired and `ViewInvoice` then shows the "no rows"
            // message.
            Bind();
            try
            {
                await LoadReportModel();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            InitEvent();
            ViewInvoice();
        }

        private async Task LoadReportModel()
        {
            // Work inside the delegate touches the form only through `updateStatus` and `Invoke`,
            // which is why the title is set through `Invoke`.
            _model = await this.RunAsync(() =>
            {
                updateStatus("Collecting data...");

                _branches = ShareAPI.Instance.Search<Branch>(new BranchSearch());
                List<InvoiceReportModel> result = new List<InvoiceReportModel>();
                if (!string.IsNullOrEmpty(_invoiceId))
                {
                    _invoice = InvoiceAPI.Instance.Find(_invoiceId);
                    // An unknown invoice id yields a null model, which later shows the "no rows"
                    // message.
                    if (_invoice == null) return null;
                    // Prefixes the invoice resource text unless the title already starts or ends
                    // with it; with resource text R, the title "Water" becomes "R Water".
                    string title = _invoice.Title.StartsWith(Resources.Invoice) || _invoice.Title.EndsWith(Resources.Invoice)
                        ? _invoice.Title
                        : Resources.Invoice + " " + _invoice.Title;
                    this.Invoke(new MethodInvoker(delegate { this.Text = title; }));
                    _invoiceType = _invoice.InvoiceType;
                    result = InvoiceReportAPI.Instance.GetInvoiceReportModels(_invoiceId);
                }
                else
                {
                    _invoiceType = InvoiceType.Billing;
                    // The billing-id search uses InvoiceId 0 together with the ids passed to the
                    // constructor.
                    PrintInvoiceModel search = new PrintInvoiceModel
                    {
                        BillingIds = _billingIds.ToList(),
                        InvoiceId = 0
                    };
                    result = InvoiceReportAPI.Instance.GetInvoiceReportModels(search);
                }

                return result;
            });
            // Templates are listed only when there is data, so with no rows the combo stays empty
            // and renders fall back to the default report name.
            if (_model != null && _model.Any())
            {
                PrintInvoiceHelper.SetInvoiceTemplateDataSource(cboInvoiceTemplate, _invoiceType, SingleInvoiceMultiPage);
            }
        }

        /// <summary>
        /// The template combo is disabled for the whole render and re-enabled in `finally`, so a
        /// failed render still releases it. Errors are shown here because this is `async void` and
        /// callers cannot observe them.
        /// </summary>
        private async void ViewInvoice()
        {
            try
            {
                cboInvoiceTemplate.Enabled = false;
                lblMsgRowNotFound.Visible = false;
                if (_model == null || !_model.Any())
                {
                    lblMsgRowNotFound.Visible = true;
                    return;
                }

                // Billing and SubBilling use the paged builder with history; the three transaction
                // types skip QR codes; Bond, Received and any other type share the bond builder.
                if (_invoiceType == InvoiceType.Billing || _invoiceType == InvoiceType.SubBilling)
                {
                    await ViewBillingInvoice();
                }
                else if (_invoiceType == InvoiceType.Bond || _invoiceType == InvoiceType.Received)
                {
                    await ViewBondAndMiscInvoice();
                }
                else if (_invoiceType == InvoiceType.Transac_Credit || _invoiceType == InvoiceType.Transac_Debit || _invoiceType == InvoiceType.Transac_Declare)
                {
                    await ViewInvoiceTransaction();
                }
                else
                {
                    await ViewBondAndMiscInvoice();
                }
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            finally
            {
                cboInvoiceTemplate.Enabled = true;
            }
        }

        /// <summary>
        /// Only writes when called from a thread other than `label1`'s and marshals through
        /// `Invoke`; a call made on the UI thread leaves the text unchanged.
        /// </summary>
        public void updateStatus(string text)
        {
            if (label1.InvokeRequired)
            {
                label1.Invoke(new MethodInvoker(delegate
                {
                    label1.Text = text;
                }));
            }
        }

        private async Task ViewBillingInvoice()
        {
            // With no template selected, for example when the list was never filled, the full
            // cycled invoice report is used.
            string reportName = cboInvoiceTemplate.SelectedValue?.ToString() ?? "InvoiceReport_Cycled_Full";

            // Clears the current report before the new document is built.
            viewer.Close();
            var doc = await this.RunAsync(() =>
            {
                #region Collecting

                // Splits long invoices only when both the dialog flag is set and the chosen
                // template is in `AllowInvoiceMultiPage`.
                List<InvoiceReportModel> models = GetInvoiceModels(SingleInvoiceMultiPage && PrintInvoiceHelper.AllowInvoiceMultiPage.Contains(reportName));
                if (models == null || !models.Any()) return null;
                int idx = 0;
                string qrUrl = ShareAPI.Instance.Company?.CompanySetting?.InvoiceQRCodeLinks ?? string.Empty;
                bool suppressQr = true;
                // QR codes are drawn only when the company setting is on and a link pattern
                // exists; otherwise `SuppressQRCode` stays true.
                if (ShareAPI.Instance.Company?.CompanySetting?.PrintQRCodeOnInvoice == true && !string.IsNullOrEmpty(qrUrl))
                {
                    suppressQr = false;
                    models.ForEach(row =>
                    {
                        updateStatus($"Generating QR code ....{++idx}/{models.Count}");
                        // Substitutes each row's encrypted id for "{key}" in the trimmed pattern,
                        // turns the resulting link into a QR file, and stores its result on the
                        // row for the report.
                        row.QRCodeUrl = qrUrl.Trim().Replace("{key}", row.GetEncryptedId()).GenerateQRCodeFile();
                    });
                }
                updateStatus("Preparing source ....");
                // Sub-reports receive flattened lists of every row's details and of histories with
                // GroupNo above 0; history group 0 or below is left out.
                var detailSource = models.SelectMany(x => x.Details).ToList();
                var historySource = models
                   .SelectMany(x => x.Histories.Where(h => h.GroupNo > 0)).ToList();
                var currencies = ShareAPI.Instance.Currencies;

                Dictionary<string, object> reportParameters = new Dictionary<string, object>
                {
                    { "SuppressQRCode", suppressQr },
                    { "IsTrialBill", false },
                };

                #region Background Invoice
                // Only templates listed in `AllowedReportBackground` get a background image
                // parameter.
                if (PrintInvoiceHelper.AllowedReportBackground.Contains(reportName))
                {
                    reportParameters.Add("BackgroundInvoice", PrintInvoiceHelper.GetBackgroundInvoiceImage(reportName));
                }
                #endregion

                updateStatus("Loading report ....");
                var doc = ReportHelper.Instance.Load(
                    reportName,
                    new List<IEnumerable>()
                    {
                                models,
                                currencies,
                    },
                    new Dictionary<string, List<IEnumerable>>()
                    {
                                {"DetailSubReport", new List<IEnumerable>{ detailSource } },
                                {"HistorySubReport", new List<IEnumerable>{ historySource } },
                    }, reportParameters: reportParameters);

                #endregion
                return doc;
            });
            // A null document means `GetInvoiceModels` produced no rows; the status label then
            // shows the not-found text instead of the viewer.
            if (doc != null)
            {
                await viewer.ViewAsync(doc);
            }
            else
            {
                label1.Text = Resources.MsgRowNotFound;
                label1.Visible = true;
            }
        }

        /// <summary>
        /// Same flow as the billing builder but without paging, history sub-report, background
        /// image or trimming of the QR pattern.
        /// </summary>
        private async Task ViewBondAndMiscInvoice()
        {
            string reportName = cboInvoiceTemplate.SelectedValue?.ToString() ?? "InvoiceReport_Cycled_Full";

            viewer.Close();
            var doc = await this.RunAsync(() =>
            {
                #region Collecting

                List<InvoiceReportModel> models = GetInvoiceModels();
                if (models == null || !models.Any()) return null;
                int idx = 0;
                string qrUrl = ShareAPI.Instance.Company?.CompanySetting?.InvoiceQRCodeLinks ?? string.Empty;
                bool suppressQr = true;
                if (ShareAPI.Instance.Company?.CompanySetting?.PrintQRCodeOnInvoice == true && !string.IsNullOrEmpty(qrUrl))
                {
                    suppressQr = false;
                    models.ForEach(row =>
                    {
                        updateStatus($"Generating QR code ....{++idx}/{models.Count}");
                        row.QRCodeUrl = qrUrl.Replace("{key}", row.GetEncryptedId()).GenerateQRCodeFile();
                    });
                }
                updateStatus("Preparing source ....");
                var detailSource = models.SelectMany(x => x.Details).ToList();
                var currencies = ShareAPI.Instance.Currencies;

                updateStatus("Loading report ....");
                var doc = ReportHelper.Instance.Load(
                    reportName,
                    new List<IEnumerable>()
                    {
                                models,
                                currencies,
                    },
                    new Dictionary<string, List<IEnumerable>>()
                    {
                                {"DetailSubReport", new List<IEnumerable>{ detailSource } },
                    }, reportParameters: new Dictionary<string, object>
                    {
                                { "SuppressQRCode", suppressQr },
                    });

                #endregion
                return doc;
            });
            if (doc != null)
            {
                await viewer.ViewAsync(doc);
            }
            else
            {
                label1.Text = Resources.MsgRowNotFound;
                label1.Visible = true;
            }
        }
        /// <summary>
        /// Renders transaction invoices with QR codes always suppressed and only the detail
        /// sub-report.
        /// </summary>
        private async Task ViewInvoiceTransaction()
        {
            string reportName = cboInvoiceTemplate.SelectedValue?.ToString() ?? "InvoiceReport_Cycled_Full";

            viewer.Close();

            bool suppressQr = true;
            var doc = await this.RunAsync(() =>
            {
                #region Collecting

                List<InvoiceReportModel> models = GetInvoiceModels();
                if (models == null || !models.Any()) return null;

                updateStatus("Preparing source ....");
                var detailSource = models.SelectMany(x => x.Details).ToList();
                var currencies = ShareAPI.Instance.Currencies;

                updateStatus("Loading report ....");
                var doc = ReportHelper.Instance.Load(
                    reportName,
                    new List<IEnumerable>()
                    {
                                models,
                                currencies,
                    },
                    new Dictionary<string, List<IEnumerable>>()
                    {
                                {"DetailSubReport", new List<IEnumerable>{ detailSource } },
                    }, reportParameters: new Dictionary<string, object>
                    {
                                { "SuppressQRCode", suppressQr },
                    });

                #endregion
                return doc;
            });
            if (doc != null)
            {
                await viewer.ViewAsync(doc);
            }
            else
            {
                label1.Text = Resources.MsgRowNotFound;
                label1.Visible = true;
            }
        }

        /// <summary>
        /// Returns the rows the report binds to. Without paging the `_model` rows are passed
        /// through as they are. With paging, each model with more than `_internalPageSize` details
        /// becomes one clone per chunk: a model with 20 details qualifies, one with 19 does not.
        /// Clones are numbered 1, 2, … in `ItemPageNumber`, and each carries the chunk count as
        /// `ItemPageCount`.
        /// </summary>
        private List<InvoiceReportModel> GetInvoiceModels(bool useMultiPage = false)
        {
            List<InvoiceReportModel> models = new List<InvoiceReportModel>();
            updateStatus("Preparing invoice ....");
            foreach (var model in _model)
            {
                if (useMultiPage && model.Details?.Count > _internalPageSize)
                {
                    int itemPageNumber = 1;
                    var pagedDetailModels = InstanceHelper.ChunkList(model.Details, _internalPageSize);
                    foreach (var details in pagedDetailModels)
                    {
                        // Header fields are copied into a fresh model and its details are rebuilt
                        // from copies, so `_model` keeps its original details for later renders.
                        var cloneModel = new InvoiceReportModel();
                        model.CopyTo(cloneModel, new[] { "Details" });
                        cloneModel.ItemPageNumber = itemPageNumber++;
                        cloneModel.ItemPageCount = pagedDetailModels.Count;
                        cloneModel.Details = new List<InvoiceReportDetailModel>();
                        foreach (var detail in details)
                        {
                            var newDetail = new InvoiceReportDetailModel();
                            detail.CopyTo(newDetail);
                            // Each copied detail carries its page number so it can be matched to
                            // the header clone of the same page.
                            newDetail.ItemPageNumber = cloneModel.ItemPageNumber;
                            cloneModel.Details.Add(newDetail);
                        }
                        models.Add(cloneModel);
                    }
                }
                else models.Add(model);
            }

            return models;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Q closes the dialog, matching the "Q" shortcut shown on the close button.
            if (keyData == (Keys.Control | Keys.Q))
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Blocks a second render while the dialog or the viewer is still busy.
            if (this.Executing || viewer.Executing) return;
            ViewInvoice();
        }
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Writes the control state back into the public properties before closing so the
            // caller can read them afterwards.
            IsFilterAmount = chkInvoiceAmount.Checked;
            AmountFilter = txtAmount.Text.ToDecimal();
            base.OnClosing(e);
        }

        private void chkInvoiceAmount_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking makes the amount read-only, which also stops Enter in the box from
            // re-rendering.
            txtAmount.ReadOnly = !chkInvoiceAmount.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top bar with the template combo and mostly hidden amount controls,
        /// the viewer filling the middle, a close bar at the bottom, and `label1` and the not-found
        /// label laid over the viewer. The view button, printer list, amount checkbox, "&gt;" label
        /// and amount box all start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.btnView = new ExButtonLoading();
            this.topFlowPanel = new FlowLayoutPanel();
            this.cboInvoiceTemplate = new ComboBox();
            this.cboPrinterNames = new ComboBox();
            this.chkInvoiceAmount = new CheckBox();
            this.lblBigger_ = new ExLabel();
            this.txtAmount = new TextBox();
            this.lblMsgRowNotFound = new Label();
            this.label1 = new Label();
            this.viewer = new ExReportViewer();
            this.panel1 = new Panel();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.topFlowPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.label1);
            this.container.Controls.Add(this.viewer);
            this.container.Controls.Add(this.panel1);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblMsgRowNotFound);
            this.container.Size = new Size(920, 599);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(918, 36);
            this.exPanel.TabIndex = 43;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(778, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(682, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new Size(94, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = DockStyle.Left;
            this.flowLayoutPanel2.Location = new Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnView
            // 
            this.btnView.DefaultImage = null;
            this.btnView.Executing = false;
            this.btnView.Location = new Point(42, 3);
            this.btnView.Margin = new Padding(0, 3, 0, 2);
            this.btnView.Name = "btnView";
            this.btnView.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnView.ShortcutText = "O";
            this.btnView.Size = new Size(65, 29);
            this.btnView.TabIndex = 2;
            this.btnView.Text = "មើល";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Visible = false;
            this.btnView.Click += new EventHandler(this.btnPrint_Click);
            // 
            // topFlowPanel
            // 
            this.topFlowPanel.Controls.Add(this.cboInvoiceTemplate);
            this.topFlowPanel.Controls.Add(this.cboPrinterNames);
            this.topFlowPanel.Controls.Add(this.chkInvoiceAmount);
            this.topFlowPanel.Controls.Add(this.lblBigger_);
            this.topFlowPanel.Controls.Add(this.txtAmount);
            this.topFlowPanel.Dock = DockStyle.Top;
            this.topFlowPanel.Location = new Point(0, 0);
            this.topFlowPanel.Name = "topFlowPanel";
            this.topFlowPanel.Size = new Size(806, 36);
            this.topFlowPanel.TabIndex = 0;
            // 
            // cboInvoiceTemplate
            // 
            this.cboInvoiceTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboInvoiceTemplate.FormattingEnabled = true;
            this.cboInvoiceTemplate.Location = new Point(3, 4);
            this.cboInvoiceTemplate.Margin = new Padding(3, 4, 3, 0);
            this.cboInvoiceTemplate.Name = "cboInvoiceTemplate";
            this.cboInvoiceTemplate.Size = new Size(200, 27);
            this.cboInvoiceTemplate.TabIndex = 0;
            // 
            // cboPrinterNames
            // 
            this.cboPrinterNames.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPrinterNames.FormattingEnabled = true;
            this.cboPrinterNames.Location = new Point(207, 4);
            this.cboPrinterNames.Margin = new Padding(1, 4, 3, 0);
            this.cboPrinterNames.Name = "cboPrinterNames";
            this.cboPrinterNames.Size = new Size(200, 27);
            this.cboPrinterNames.TabIndex = 1;
            this.cboPrinterNames.Visible = false;
            // 
            // chkInvoiceAmount
            // 
            this.chkInvoiceAmount.AutoSize = true;
            this.chkInvoiceAmount.Checked = true;
            this.chkInvoiceAmount.CheckState = CheckState.Checked;
            this.chkInvoiceAmount.Location = new Point(414, 8);
            this.chkInvoiceAmount.Margin = new Padding(4, 8, 0, 3);
            this.chkInvoiceAmount.Name = "chkInvoiceAmount";
            this.chkInvoiceAmount.Size = new Size(112, 23);
            this.chkInvoiceAmount.TabIndex = 17;
            this.chkInvoiceAmount.Text = "វិក្កយបត្រទឹកប្រាក់";
            this.chkInvoiceAmount.UseVisualStyleBackColor = true;
            this.chkInvoiceAmount.Visible = false;
            this.chkInvoiceAmount.CheckedChanged += new EventHandler(this.chkInvoiceAmount_CheckedChanged);
            // 
            // lblBigger_
            // 
            this.lblBigger_.Location = new Point(526, 0);
            this.lblBigger_.Margin = new Padding(0);
            this.lblBigger_.Name = "lblBigger_";
            this.lblBigger_.Required = false;
            this.lblBigger_.Size = new Size(17, 34);
            this.lblBigger_.TabIndex = 73;
            this.lblBigger_.Text = ">";
            this.lblBigger_.TextAlign = ContentAlignment.MiddleLeft;
            this.lblBigger_.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAmount.Location = new Point(543, 5);
            this.txtAmount.Margin = new Padding(0, 5, 2, 2);
            this.txtAmount.MaxLength = 200;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new Size(100, 27);
            this.txtAmount.TabIndex = 15;
            this.txtAmount.Text = "0";
            this.txtAmount.TextAlign = HorizontalAlignment.Right;
            this.txtAmount.Visible = false;
            // 
            // lblMsgRowNotFound
            // 
            this.lblMsgRowNotFound.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblMsgRowNotFound.BackColor = Color.Transparent;
            this.lblMsgRowNotFound.ForeColor = Color.Silver;
            this.lblMsgRowNotFound.Location = new Point(3, 121);
            this.lblMsgRowNotFound.Name = "lblMsgRowNotFound";
            this.lblMsgRowNotFound.Size = new Size(914, 34);
            this.lblMsgRowNotFound.TabIndex = 45;
            this.lblMsgRowNotFound.Text = "មិនមានទិន្នន័យត្រូវបង្ហាញ";
            this.lblMsgRowNotFound.TextAlign = ContentAlignment.MiddleCenter;
            this.lblMsgRowNotFound.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.Font = new Font("Khmer OS System", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Gray;
            this.label1.Location = new Point(1, 64);
            this.label1.Name = "label1";
            this.label1.Size = new Size(918, 500);
            this.label1.TabIndex = 47;
            this.label1.Text = "Waiting ...........";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // viewer
            // 
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.Location = new Point(1, 37);
            this.viewer.Name = "viewer";
            this.viewer.Size = new Size(918, 525);
            this.viewer.TabIndex = 1;
            this.viewer.Viewer = ExReportViewer.ViewerType.Crystal;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.topFlowPanel);
            this.panel1.Controls.Add(this.flowLayoutPanel4);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(918, 36);
            this.panel1.TabIndex = 0;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.btnView);
            this.flowLayoutPanel4.Dock = DockStyle.Right;
            this.flowLayoutPanel4.Location = new Point(806, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new Padding(0, 0, 5, 0);
            this.flowLayoutPanel4.RightToLeft = RightToLeft.Yes;
            this.flowLayoutPanel4.Size = new Size(112, 36);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // PreviewInvoiceDialog
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(920, 620);
            this.Location = new Point(0, 0);
            this.Name = "PreviewInvoiceDialog";
            this.Text = "Preview Invoice Dialog";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.PreviewInvoiceDialog_Load);
            this.container.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.topFlowPanel.ResumeLayout(false);
            this.topFlowPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
