/*
 * Shows one energy-sold record in a dialog whose mode comes from a GeneralProcess flag, and saves
 * it through T07EnergySold2CustomerAPI. The constructor builds the controls, wires the combo data
 * sources, fills every field from the Response DTO and then locks every field except the note.
 * Save validates, copies Response into a fresh Payload with only the note taken from the form,
 * checks for a duplicate, then adds, updates or deletes according to the flag. On success Response
 * is replaced by the server's result and DialogResult becomes OK, so the caller reads the outcome
 * from Response.
 */
namespace Zentalia.DI.Interfaces
{
    using Zentalia.Base.Helpers;
    using Zentalia.Component;
    using Zentalia.Component.Helpers;
    using Zentalia.DI.Domain;
    using Zentalia.DI.Domain.Models.DTO;
    using Zentalia.DI.Domain.Models.List;
    using Zentalia.DI.Helpers;
    using Zentalia.DI.Logics;
    using Zentalia.DI.Models;
    using Zentalia.Domain.Helpers;
    using Validator = Zentalia.Component.Helpers.Validator;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Quarter_T07Dialog : ExDialog, IDialog
    {
        private IContainer components;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnChangeLog;
        private ExButtonLoading btnClose;
        private ExLabel lblNote;
        private Zentalia.Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox txtNote;
        private ExLabel lblReportRun;
        private ExSearchCombo cboReportRun;
        private ExLabel lblCustomerConnectionType;
        private TextBox txtEngergySold;
        private ExLabel lblEnergySold;
        private ExSearchCombo cboCustomerConnectionType;
        private TextBox txtTariff;
        private ExLabel lblTariff;
        private TextBox txtMonth;
        private ExLabel lblMonth;
        private TextBox txtTotalCustomer;
        private ExLabel lblCustomer;

        #region Constructor

        /// <summary>
        /// Order matters: controls must exist before Flag-based enabling and Bind, and Read must
        /// run after Bind. InitEvent runs last, so its read-only settings hold in every mode, not
        /// only View and Remove.
        /// </summary>
        public Quarter_T07Dialog(T07EnergySoldViewDto response, GeneralProcess flag)
        {
            this.InitializeComponent();

            this.Response = response;
            this.Flag = flag;
            // Only Remove and View disable input; Add and Update keep it enabled.
            this.SetEnabled(!(flag == GeneralProcess.Remove || flag == GeneralProcess.View));
            this.Text = flag.GetTextDialog(DIResources.EnergySold2Customer);
            this.Bind();
            this.Read();
            this.InitEvent();
        }

        #endregion Constructor

        #region Properties

        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// Holds the record passed in by the caller, and after a successful save the record
        /// returned by the API.
        /// </summary>
        public T07EnergySoldViewDto Response { get; set; }

        #endregion Properties

        #region PrivateProperties

        /// <summary>
        /// Built fresh by Write on each save attempt; it is null until then.
        /// </summary>
        private T07EnergySoldDto Payload { get; set; }

        #endregion

        #region Publicmethod

        /// <summary>
        /// Sets up data-source callbacks only; nothing is queried here. The connection-type combo
        /// queries with an empty BasicQuerySearchModel, so it has no extra filter.
        /// </summary>
        public void Bind()
        {
            DIComponentHelper.BindReportRunDataSource(this.cboReportRun);
            this.cboCustomerConnectionType.DataSourceFn = p =>
            {
                var list = CustomerConnectionTypeAPI.Instance.Query<CustomerConnectionTypeListModel>(p.ToQueryParam());
                return list.ToDropDownItemModelList();
            };
            this.cboCustomerConnectionType.SearchParamFn = () =>
            {
                return new BasicQuerySearchModel();
            };

        }

        /// <summary>
        /// Enter moves focus through the listed controls in order, ending on the note.
        /// </summary>
        public void InitEvent()
        {
            this.cboReportRun.Enabled = false;
            this.cboCustomerConnectionType.Enabled = false;
            this.txtEngergySold.ReadOnly = true;
            this.txtTariff.ReadOnly = true;
            this.txtMonth.ReadOnly = true;
            this.txtTotalCustomer.ReadOnly = true;
            
            this.cboReportRun.RegisterKeyEnterNextControlWith(this.txtMonth, this.cboCustomerConnectionType, this.txtTotalCustomer, this.txtEngergySold, this.txtTariff, this.txtNote);
            this.txtEngergySold.RegisterEnglishInputWith();
            this.txtEngergySold.RegisterDecimalSeparater();
            this.txtTotalCustomer.RegisterDecimalSeparater();
            this.txtTariff.RegisterDecimalSeparater();
            this.txtNote.RegisterPrimaryInput();
        }

        /// <summary>
        /// The non-short-circuit | runs all four checks, so every empty required field shows its
        /// own error at once. The result is true when any field fails.
        /// </summary>
        public bool InValid()
        {
            return !this.cboReportRun.IsValidRequired(lblReportRun.Text, TabAlignment.Right) |
                !this.cboCustomerConnectionType.IsValidRequired(lblCustomerConnectionType.Text, TabAlignment.Right) |
                !this.txtEngergySold.IsValidRequired(lblEnergySold.Text, TabAlignment.Right) |
                !this.txtTariff.IsValidRequired(lblTariff.Text, TabAlignment.Right);
        }

        /// <summary>
        /// Text fields are filled at once. The combos fill only after the background lookups
        /// finish. Because the method is async void, the constructor does not wait for it.
        /// </summary>
        public async void Read()
        {
            this.txtEngergySold.Text = Response.EnergySold.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Currency]);
            this.txtTariff.Text = Response.TariffkWh;
            this.txtNote.Text = Response.Note;
            this.txtMonth.Text = Response.Month.ToMonthDisplay();
            this.txtTotalCustomer.Text = Response.TotalCustomer.ToString();

            List<ReportRunListModel> reportRuns = new List<ReportRunListModel>();
            List<CustomerConnectionTypeListModel> customerConnectionTypes = new List<CustomerConnectionTypeListModel>();
            var result = await this.RunAsync(() =>
            {
                // With a stored id the saved report run is fetched. For example, ReportRunId 0
                // falls back to the current quarter, and if none exists the combo stays empty.
                if (Response.ReportRunId > 0)
                {
                    reportRuns = ReportRunAPI.Instance.FindQueryList<ReportRunListModel>(Response.ReportRunId);
                }
                else
                {
                    var reportRun = ReportRunAPI.Instance.CurrentQuarter();
                    if (reportRun != null)
                    {
                        reportRuns.Add(new ReportRunListModel
                        {
                            Id = reportRun.Id,
                            Quarter = reportRun.Quarter,
                            Year = reportRun.Year,
                            CompanyId = reportRun.CompanyId
                        });
                    }
                }
                // An id of 0 or less leaves the connection-type list empty, so the combo shows no
                // selection.
                if (Response.CustomerConnectionTypeId > 0)
                {
                    customerConnectionTypes = CustomerConnectionTypeAPI.Instance.FindQueryList<CustomerConnectionTypeListModel>(Response.CustomerConnectionTypeId);
                }
                return true;
            });
            // If the background work does not return true, both combos keep their earlier state.
            if (result)
            {
                this.cboReportRun.SetValue(reportRuns.ToDropDownItemModelList());
                this.cboCustomerConnectionType.SetValue(customerConnectionTypes.ToDropDownItemModelList());
            }
        }

        /// <summary>
        /// The note is the only value read back from the form. Every other field comes unchanged
        /// from Response.
        /// </summary>
        public void Write()
        {
            this.Payload = new T07EnergySoldDto();
            Response.CopyTo(this.Payload);
            this.Payload.Note = txtNote.Text;
        }

        public async void Save()
        {
            // View mode only closes the dialog and sends nothing to the API.
            if (Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }
            if (InValid())
            {
                return;
            }

            this.Write();

            var isExists = await this.btnSave.RunAsync(() =>
            {
                // The current record's id, or 0 when Response is null, goes with the payload, and
                // the API uses both to decide whether it is a duplicate.
                return T07EnergySold2CustomerAPI.Instance.IsExists(this.Response?.Id ?? 0, this.Payload);
            });
            // A null reply counts as no duplicate, and saving goes on. A duplicate marks the
            // connection-type combo and stops the save.
            if (isExists?.IsDuplicate ?? false)
            {
                this.cboCustomerConnectionType.IsExists(cboCustomerConnectionType.Text, TabAlignment.Right);
                return;
            }

            var response = await this.btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return T07EnergySold2CustomerAPI.Instance.Add(this.Payload);
                }
                else if (Flag == GeneralProcess.Update)
                {
                    return T07EnergySold2CustomerAPI.Instance.Update(Response.Id, this.Payload);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return T07EnergySold2CustomerAPI.Instance.Delete(Response.Id);
                }
                // Any other flag produces null, so no result is applied.
                return null;
            });
            // A null response leaves Response and DialogResult untouched, so the dialog stays
            // open.
            if (response != null)
            {
                this.Response = response;
                this.DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            // Passes the current Response, whose history the audit dialog then shows.
            DIAuditTrailDialog.ShowChangeLog(Response, "", null);
        }

        private void LoadConsumer()
        {
        }

        #endregion Publicmethod

        #region Event

        /// <summary>
        /// Wired to btnSave. Save runs asynchronously and the handler returns before it finishes.
        /// </summary>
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
            this.ViewChangeLog();
        }

        #endregion Event

        #region UI Generator

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out all controls inside the inherited container. The two flow panels put
        /// the change-log button on the left and Close and Save on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.cboReportRun = new Zentalia.Component.ExSearchCombo();
            this.lblReportRun = new Zentalia.Component.ExLabel();
            this.lblCustomerConnectionType = new Zentalia.Component.ExLabel();
            this.txtEngergySold = new System.Windows.Forms.TextBox();
            this.lblEnergySold = new Zentalia.Component.ExLabel();
            this.cboCustomerConnectionType = new Zentalia.Component.ExSearchCombo();
            this.txtTariff = new System.Windows.Forms.TextBox();
            this.lblTariff = new Zentalia.Component.ExLabel();
            this.txtMonth = new System.Windows.Forms.TextBox();
            this.lblMonth = new Zentalia.Component.ExLabel();
            this.txtTotalCustomer = new System.Windows.Forms.TextBox();
            this.lblCustomer = new Zentalia.Component.ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            //
            this.container.Controls.Add(this.txtTotalCustomer);
            this.container.Controls.Add(this.lblCustomer);
            this.container.Controls.Add(this.txtMonth);
            this.container.Controls.Add(this.lblMonth);
            this.container.Controls.Add(this.txtTariff);
            this.container.Controls.Add(this.lblTariff);
            this.container.Controls.Add(this.cboCustomerConnectionType);
            this.container.Controls.Add(this.txtEngergySold);
            this.container.Controls.Add(this.lblEnergySold);
            this.container.Controls.Add(this.lblCustomerConnectionType);
            this.container.Controls.Add(this.lblReportRun);
            this.container.Controls.Add(this.cboReportRun);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblNote);
            this.container.Size = new System.Drawing.Size(760, 479);
            this.container.Text = "container";
            //
            // btnSave
            //
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(437, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnChangeLog
            //
            this.btnChangeLog.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ​ប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            //
            // btnClose
            //
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(541, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // lblNote
            //
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(20, 123);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(77, 19);
            this.lblNote.TabIndex = 20;
            this.lblNote.Text = "ចំណាំសម្គាល់";
            //
            // exPanel
            //
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = ((DockStyle)(DockStyle.Bottom));
            this.exPanel.Location = new System.Drawing.Point(1, 442);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(758, 36);
            this.exPanel.TabIndex = 6;
            //
            // flowLayoutPanel3
            //
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = ((DockStyle)(DockStyle.Fill));
            this.flowLayoutPanel3.FlowDirection = ((FlowDirection)(FlowDirection.RightToLeft));
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(618, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            //
            // flowLayoutPanel2
            //
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = ((DockStyle)(DockStyle.Left));
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            //
            // txtNote
            //
            this.txtNote.Location = new System.Drawing.Point(140, 120);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(596, 299);
            this.txtNote.TabIndex = 5;
            //
            // cboReportRun
            //
            this.cboReportRun.Choose = "";
            this.cboReportRun.CustomSearchForm = null;
            this.cboReportRun.DataSourceFn = null;
            this.cboReportRun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportRun.ExtDataSourceFn = null;
            this.cboReportRun.ExtSearchParamFn = null;
            this.cboReportRun.FormattingEnabled = true;
            this.cboReportRun.IsGirdViewColumn = false;
            this.cboReportRun.LoadAll = true;
            this.cboReportRun.Location = new System.Drawing.Point(140, 27);
            this.cboReportRun.Margin = new System.Windows.Forms.Padding(2);
            this.cboReportRun.Name = "cboReportRun";
            this.cboReportRun.SearchParamFn = null;
            this.cboReportRun.SelectedItems = ((System.Collections.Generic.List<Zentalia.Domain.Models.DropDownItemModel>)(null));
            this.cboReportRun.SelectedObject = ((Zentalia.Domain.Models.DropDownItemModel)(null));
            this.cboReportRun.ShowAll = false;
            this.cboReportRun.Size = new System.Drawing.Size(200, 27);
            this.cboReportRun.TabIndex = 0;
            this.cboReportRun.TextAll = "";
            //
            // lblReportRun
            //
            this.lblReportRun.AutoSize = true;
            this.lblReportRun.BackColor = System.Drawing.Color.Transparent;
            this.lblReportRun.Location = new System.Drawing.Point(20, 31);
            this.lblReportRun.Margin = new System.Windows.Forms.Padding(2);
            this.lblReportRun.Name = "lblReportRun";
            this.lblReportRun.Required = true;
            this.lblReportRun.Size = new System.Drawing.Size(73, 19);
            this.lblReportRun.TabIndex = 35;
            this.lblReportRun.Text = "របាយការណ៍";
            //
            // lblCustomerConnectionType
            //
            this.lblCustomerConnectionType.AutoSize = true;
            this.lblCustomerConnectionType.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerConnectionType.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCustomerConnectionType.Location = new System.Drawing.Point(20, 93);
            this.lblCustomerConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.lblCustomerConnectionType.Name = "lblCustomerConnectionType";
            this.lblCustomerConnectionType.Required = true;
            this.lblCustomerConnectionType.Size = new System.Drawing.Size(84, 19);
            this.lblCustomerConnectionType.TabIndex = 37;
            this.lblCustomerConnectionType.Text = "ប្រភេទភ្ជាប់ចរន្ត";
            //
            // txtEngergySold
            //
            this.txtEngergySold.Location = new System.Drawing.Point(538, 58);
            this.txtEngergySold.Margin = new System.Windows.Forms.Padding(2);
            this.txtEngergySold.MaxLength = 50;
            this.txtEngergySold.Name = "txtEngergySold";
            this.txtEngergySold.ReadOnly = true;
            this.txtEngergySold.Size = new System.Drawing.Size(200, 27);
            this.txtEngergySold.TabIndex = 4;
            this.txtEngergySold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lblEnergySold
            //
            this.lblEnergySold.AutoSize = true;
            this.lblEnergySold.Location = new System.Drawing.Point(416, 62);
            this.lblEnergySold.Margin = new System.Windows.Forms.Padding(2);
            this.lblEnergySold.Name = "lblEnergySold";
            this.lblEnergySold.Required = true;
            this.lblEnergySold.Size = new System.Drawing.Size(72, 19);
            this.lblEnergySold.TabIndex = 66;
            this.lblEnergySold.Text = "ថាមពលលក់";
            //
            // cboCustomerConnectionType
            //
            this.cboCustomerConnectionType.Choose = "";
            this.cboCustomerConnectionType.CustomSearchForm = null;
            this.cboCustomerConnectionType.DataSourceFn = null;
            this.cboCustomerConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustomerConnectionType.ExtDataSourceFn = null;
            this.cboCustomerConnectionType.ExtSearchParamFn = null;
            this.cboCustomerConnectionType.FormattingEnabled = true;
            this.cboCustomerConnectionType.IsGirdViewColumn = false;
            this.cboCustomerConnectionType.LoadAll = true;
            this.cboCustomerConnectionType.Location = new System.Drawing.Point(140, 89);
            this.cboCustomerConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.cboCustomerConnectionType.Name = "cboCustomerConnectionType";
            this.cboCustomerConnectionType.SearchParamFn = null;
            this.cboCustomerConnectionType.SelectedItems = ((System.Collections.Generic.List<Zentalia.Domain.Models.DropDownItemModel>)(null));
            this.cboCustomerConnectionType.SelectedObject = ((Zentalia.Domain.Models.DropDownItemModel)(null));
            this.cboCustomerConnectionType.ShowAll = false;
            this.cboCustomerConnectionType.Size = new System.Drawing.Size(200, 27);
            this.cboCustomerConnectionType.TabIndex = 2;
            this.cboCustomerConnectionType.TextAll = "";
            //
            // txtTariff
            //
            this.txtTariff.Location = new System.Drawing.Point(536, 89);
            this.txtTariff.Margin = new System.Windows.Forms.Padding(2);
            this.txtTariff.MaxLength = 50;
            this.txtTariff.Name = "txtTariff";
            this.txtTariff.ReadOnly = true;
            this.txtTariff.Size = new System.Drawing.Size(200, 27);
            this.txtTariff.TabIndex = 5;
            this.txtTariff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lblTariff
            //
            this.lblTariff.AutoSize = true;
            this.lblTariff.Location = new System.Drawing.Point(416, 93);
            this.lblTariff.Margin = new System.Windows.Forms.Padding(2);
            this.lblTariff.Name = "lblTariff";
            this.lblTariff.Required = true;
            this.lblTariff.Size = new System.Drawing.Size(60, 19);
            this.lblTariff.TabIndex = 68;
            this.lblTariff.Text = "តារាងតម្លៃ";
            //
            // txtMonth
            //
            this.txtMonth.Location = new System.Drawing.Point(140, 58);
            this.txtMonth.Margin = new System.Windows.Forms.Padding(2);
            this.txtMonth.MaxLength = 50;
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.ReadOnly = true;
            this.txtMonth.Size = new System.Drawing.Size(200, 27);
            this.txtMonth.TabIndex = 1;
            //
            // lblMonth
            //
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(20, 62);
            this.lblMonth.Margin = new System.Windows.Forms.Padding(2);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Required = true;
            this.lblMonth.Size = new System.Drawing.Size(40, 19);
            this.lblMonth.TabIndex = 72;
            this.lblMonth.Text = "ក្នុងខែ";
            //
            // txtTotalCustomer
            //
            this.txtTotalCustomer.Location = new System.Drawing.Point(538, 27);
            this.txtTotalCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalCustomer.MaxLength = 50;
            this.txtTotalCustomer.Name = "txtTotalCustomer";
            this.txtTotalCustomer.ReadOnly = true;
            this.txtTotalCustomer.Size = new System.Drawing.Size(200, 27);
            this.txtTotalCustomer.TabIndex = 3;
            this.txtTotalCustomer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lblCustomer
            //
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(418, 31);
            this.lblCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Required = true;
            this.lblCustomer.Size = new System.Drawing.Size(55, 19);
            this.lblCustomer.TabIndex = 74;
            this.lblCustomer.Text = "ចំនួនអតិ.";
            //
            // Quarter_T07Dialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "Quarter_T07Dialog";
            this.Text = "អតិថិជនអ្នកកាន់អាជ្ញាប័ណ្ណ";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion UI Generator
    }
}
