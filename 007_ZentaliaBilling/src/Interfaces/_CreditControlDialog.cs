/*
 * Shows one credit control record in a dialog. The header fields and the credit rule detail grid
 * are filled from the model and locked, while a lower grid lists the installations linked to the
 * record, filtered by free text and billing cycle and fetched one page at a time. The constructor
 * stores the model and mode, sets the title, sets up the billing cycle combo and wires the events.
 * The form's Load event then runs Read and the first Search. Clicks in the installation grid's
 * IsIgnored column are committed at once, so the binding source's ListChanged handler sees each
 * change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Implements IDialog&lt;CreditControl&gt;, so Flag decides the title text and Model is the
    /// record shown.
    /// </summary>
    public class _CreditControlDialog : ExDialog, IDialog<CreditControl>
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtCreditRule;
        private Zentalia.Component.ExLabel lblCode;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnOK;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
        private Zentalia.Component.ExLabel lblAccountDivision;
        private Zentalia.Component.ExLabel lblOverDueDay;
        private Zentalia.Component.ExDataGridView dgvCreditRuleDetail;
        private Zentalia.Component.ExLabel lblCreditRuleFor;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblNote;
        private Zentalia.Component.ExLabel lblNextOccurDay;
        private System.Windows.Forms.NumericUpDown txtNextOccurDay;
        private System.Windows.Forms.NumericUpDown txtOverDueDay;
        private Zentalia.Component.ExDataGridView dgvCreditInstalation;
        private Zentalia.Component.ExDateTimePicker dtpRunDate;
        private Zentalia.Component.ExLabel exLabel1;
        private Zentalia.Component.GRAPanel graPanel1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Zentalia.Component.ExTextbox txtSearch;
        private Zentalia.Component.ExSearchCombo cboBillingCycle;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Zentalia.Component.ExPaging pagination;
        private System.Windows.Forms.TextBox txtCreditRuleFor;
        private System.Windows.Forms.TextBox txtAccountDivision;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreditLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsIgnored;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsumer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstallation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
        private Zentalia.Component.ExPrettyDateColumn colLastDueDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastDueAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrency_1;

        /// <summary>
        /// InitializeComponent must run first because Bind and InitEvent use the controls it
        /// creates; the data itself is loaded later, by the Load handler.
        /// </summary>
        public _CreditControlDialog(CreditControl model, GeneralProcess flag)
            : base()
        {
            InitializeComponent();

            Flag = flag;
            Model = model;
            Text = flag.GetTextDialog(Resources.CreditControl);
            Bind();
            InitEvent();
        }
        public GeneralProcess Flag { get; set; }
        public CreditControl Model { get; set; }
        public List<CreditControlDetail> _removeCreditControlDetails = new List<CreditControlDetail>();

        /// <summary>
        /// AllowNew is false so the binding source cannot append rows. The same instance is reused
        /// on every Search, so the ListChanged subscription made in InitEvent stays valid when its
        /// DataSource is replaced.
        /// </summary>
        public BindingSource _bindingCreditInstallation = new BindingSource { AllowNew = false };
        public void Bind()
        {
            cboBillingCycle.TextAll = Resources.BillingCycle;
            // The combo's items come from a billing-cycle search; the parameter built just below
            // limits it to the branch held by ShareAPI.
            cboBillingCycle.DataSourceFn = p => BillingCycleAPI.Instance.Search(p).ToDropDownItemModelList();
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch
            {
                BranchId = ShareAPI.Instance.Branch.Id
            };

        }
        public void InitEvent()
        {
            dtpRunDate.RegisterEnglishInputWith(txtOverDueDay, txtNextOccurDay);
            txtAccountDivision.RegisterPrimaryInputWith(txtCreditRuleFor, txtNote, txtSearch, cboBillingCycle);
            dtpRunDate.CustomFormat(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]);
            // Applies the OD decimal format and right alignment to the credit limit column and to
            // the last due amount column.
            colCreditLimit.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.OD], DataGridViewContentAlignment.MiddleRight, colLastDueAmount);
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            // Typing a quick search and changing the billing cycle run the same handler, which
            // calls Repaging on the pager and then re-runs Search.
            cboBillingCycle.SelectedValueChanged += txtSearch_QuickSearch;
            _bindingCreditInstallation.ListChanged += _bindingCreditInstallation_ListChanged;
            dgvCreditInstalation.CellContentClick += dgvCreditInstalation_CellContentClick;
        }

        /// <summary>
        /// Acts only on ItemChanged. It takes the edited installation from the grid's current row,
        /// gets null when no row is current, and packs its Id and IsIgnored state into a
        /// CreditIgnored entry.
        /// </summary>
        private async void _bindingCreditInstallation_ListChanged(object sender, ListChangedEventArgs e)
        {
             if (e.ListChangedType == ListChangedType.ItemChanged)
                {
                     var updated = ((dgvCreditInstalation.CurrentRow)?.DataBoundItem as CreditInstallation);
                     if (updated != null)
                     {
                        var lst = new List<CreditIgnored>();
                        lst.Add(new CreditIgnored { Id = updated.Id, IsIgnored = updated.IsIgnored });
                    }
                }
        }

        private void dgvCreditInstalation_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, so a header click is ignored.
            if (e.RowIndex == -1) return;
            if (e.ColumnIndex == dgvCreditInstalation.Columns[colIsIgnored.Name].Index)
            {
                // A check box change stays pending until editing ends. Ending edit on the grid
                // pushes the value into the bound item, and ending edit on the binding source then
                // raises ListChanged with ItemChanged.
                dgvCreditInstalation.EndEdit();
                _bindingCreditInstallation.EndEdit();
            }
        }
       /// <summary>
       /// Uses the same steps as the ListChanged handler, keyed on the binding-complete event's
       /// ListChangedType.
       /// </summary>
       private async void dgvCreditInstalation_DataBindingCompleteAsync(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                var updated = (dgvCreditInstalation.CurrentRow?.DataBoundItem as CreditInstallation);
                if (updated != null)
                {
                    var lst = new List<CreditIgnored>();
                    lst.Add(new CreditIgnored { Id = updated.Id, IsIgnored = updated.IsIgnored });
                }
            }
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            pagination.Repaging();
            await Search();

        }
        /// <summary>
        /// Returns true when the form is invalid, and shows a warning for each failed rule.
        /// </summary>
        public bool InValid()
        {
            var isInValid = false;

            if (!txtCreditRule.IsValidRequired(lblCode.Text))
            {
                isInValid = true;
            }
            var isInValidGrid = false;
            // Commits any pending cell edit so the row checks below see the current values.
            dgvCreditRuleDetail.EndEdit();
            
            isInValidGrid = dgvCreditRuleDetail.Rows.OfType<DataGridViewRow>()
                               .Where(x => !x.IsNewRow)
                               .Count() == 0;
            if (isInValidGrid)
            {
                MsgBox.ShowWarning(string.Format(Resources.MsgPleaseInputDataInTable_, Resources.CreditControl), Text);
                isInValid = true;
                // Returns early, so an empty grid gives only one warning, and the currency check
                // never runs on zero rows.
                return isInValid;
            }
            var rows = dgvCreditRuleDetail.Rows.OfType<DataGridViewRow>()
                        .Where(x => !x.IsNewRow);
            foreach (DataGridViewRow row in rows)
            {
                // Each row's error marker is cleared first, so a row fixed since the last check
                // loses its old marker.
                row.Cells[colCurrency.Name].ErrorText = string.Empty;
                var currencyText = row.Cells[colCurrency.Name].Value?.ToString();
                // A currency of "0" counts as not selected. With rows "USD" and "0", only the
                // second row is marked and the method returns true.
                if (string.IsNullOrEmpty(currencyText) || currencyText == "0")
                {
                    row.Cells[colCurrency.Name].ErrorText = Resources.MsgPleaseSelectValue;
                    isInValidGrid = true;
                }
            }
            if (isInValidGrid)
            {
                MsgBox.ShowWarning(string.Format(Resources.MsgPleaseInputDataInTable_, Resources.Currency), Text);
                isInValid = true;
            }
            return isInValid;
        }

        // database to screen
        public void Read()
        {

            // CreditRule may be null; then the code, note and account division fields show empty
            // text.
            txtCreditRule.Text = Model.CreditRule?.ToString();
            txtNote.Text = Model.CreditRule?.Note ?? string.Empty;
            txtAccountDivision.Text = Model.CreditRule?.AccountDivision?.Name ?? string.Empty;
            dtpRunDate.Value = Model.RunDate;
            // Projects each detail to Id, CreditLimit and a string Currency to match the columns'
            // DataPropertyNames. That string is what InValid compares with "0". A null detail list
            // leaves the grid with no data source.
            dgvCreditRuleDetail.DataSource = (Model.CreditRule ?? new CreditRule()).CreditRuleDetails?
            .Select(x => new { x.Id, x.CreditLimit, Currency = x.Currency.ToString() }).ToList();
            // permission
            txtCreditRule.ReadOnly = true;
            // Every header field is locked; the rule is shown here but not edited.
            txtOverDueDay.Enabled = false;
            txtNextOccurDay.Enabled = false;
            dtpRunDate.Enabled = false;
            txtAccountDivision.ReadOnly = true;
            txtCreditRule.ReadOnly = true;
            txtNote.ReadOnly = true;

            // The installation grid is read-only in the designer; lifting that here lets the
            // IsIgnored column be toggled.
            dgvCreditInstalation.ReadOnly = false;
            dgvCreditInstalation.EditColumnIcon(colIsIgnored);

         }

        // Screen to database
        public void Write() { }
        public async void Save()
        {

        }
        public void ViewChangeLog()
        {
            // Opens the audit trail for Model with empty filter strings and AuditTrailSource.None.
            AuditTrailDialog.ShowChangeLog(Model, string.Empty, AuditTrailSource.None, string.Empty);
        }
        private void btnOk_Click(object sender, EventArgs e)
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
        /// <summary>
        /// Read runs before Search so the header is filled before the installation query starts.
        /// </summary>
        private async void CreditControlDialog_Load(object sender, EventArgs e)
        {
             Read();
            pagination.Repaging();
            await Search();
        }
        public void AddNew()
        {

        }
        public void Remove()
        {

        }
        public void View()
        {

        }
        public void Edit()
        {

        }
        /// <summary>
        /// Builds the query from the current controls, awaits it, and binds the result to both the
        /// grid and the pager.
        /// </summary>
        public async Task Search()
        {
            var param = new CreditInstallationSearch
            {
                BillingCycleId = (int?)cboBillingCycle.SelectedValue ?? 0,
                CreditControlId = Model.Id,
                Paging = pagination.Paging,
                Search = txtSearch.Text
            };
            // RunAsync wraps the API call; the result is assigned only after it completes.
            var installations = await this.RunAsync(() => CreditControlAPI.Instance.CreditInstallation(param));
            // The list goes into the shared binding source, and the grid is bound to that source,
            // not to the list itself, so the ListChanged wiring applies.
            _bindingCreditInstallation.DataSource = installations;
            dgvCreditInstalation.DataSource = _bindingCreditInstallation;
            // The pager gets the same result list as the grid.
            pagination.ListModel = installations;
        }

        /// <summary>
        /// Disposes the designer's component container before the base dialog cleans up.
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
        /// Builds the layout. The over-due and next-occur day inputs are limited to 1 to 1000 and
        /// start at 1, and the pager starts on page 1 with 25 rows per page.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            this.txtCreditRule = new System.Windows.Forms.TextBox();
            this.lblCode = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnOK = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.lblAccountDivision = new Zentalia.Component.ExLabel();
            this.lblOverDueDay = new Zentalia.Component.ExLabel();
            this.dgvCreditRuleDetail = new Zentalia.Component.ExDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreditLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCreditRuleFor = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.lblNextOccurDay = new Zentalia.Component.ExLabel();
            this.txtOverDueDay = new System.Windows.Forms.NumericUpDown();
            this.txtNextOccurDay = new System.Windows.Forms.NumericUpDown();
            this.dgvCreditInstalation = new Zentalia.Component.ExDataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsIgnored = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colConsumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstallation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastDueDay = new Zentalia.Component.ExPrettyDateColumn();
            this.colLastDueAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrency_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtpRunDate = new Zentalia.Component.ExDateTimePicker();
            this.exLabel1 = new Zentalia.Component.ExLabel();
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.pagination = new Zentalia.Component.ExPaging();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSearch = new Zentalia.Component.ExTextbox();
            this.cboBillingCycle = new Zentalia.Component.ExSearchCombo();
            this.txtAccountDivision = new System.Windows.Forms.TextBox();
            this.txtCreditRuleFor = new System.Windows.Forms.TextBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditRuleDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverDueDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextOccurDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditInstalation)).BeginInit();
            this.graPanel1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.graPanel1);
            this.container.Controls.Add(this.dtpRunDate);
            this.container.Controls.Add(this.dgvCreditInstalation);
            this.container.Controls.Add(this.txtNextOccurDay);
            this.container.Controls.Add(this.txtOverDueDay);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.dgvCreditRuleDetail);
            this.container.Controls.Add(this.lblCreditRuleFor);
            this.container.Controls.Add(this.exLabel1);
            this.container.Controls.Add(this.lblAccountDivision);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblNextOccurDay);
            this.container.Controls.Add(this.lblOverDueDay);
            this.container.Controls.Add(this.txtCreditRuleFor);
            this.container.Controls.Add(this.txtAccountDivision);
            this.container.Controls.Add(this.txtCreditRule);
            this.container.Controls.Add(this.lblCode);
            this.container.Size = new System.Drawing.Size(1280, 699);
            this.container.Text = "container";
            // 
            // txtCreditRule
            // 
            this.txtCreditRule.BackColor = System.Drawing.SystemColors.Info;
            this.txtCreditRule.Location = new System.Drawing.Point(175, 25);
            this.txtCreditRule.Margin = new System.Windows.Forms.Padding(2);
            this.txtCreditRule.Name = "txtCreditRule";
            this.txtCreditRule.Size = new System.Drawing.Size(200, 27);
            this.txtCreditRule.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(18, 29);
            this.lblCode.Margin = new System.Windows.Forms.Padding(2);
            this.lblCode.Name = "lblCode";
            this.lblCode.Required = true;
            this.lblCode.Size = new System.Drawing.Size(52, 19);
            this.lblCode.TabIndex = 10;
            this.lblCode.Text = "លេខកូដ";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 662);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(1278, 36);
            this.exPanel.TabIndex = 42;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1138, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(1061, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(957, 3);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnOK.ShortcutText = null;
            this.btnOK.Size = new System.Drawing.Size(100, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            // 
            // lblAccountDivision
            // 
            this.lblAccountDivision.AutoSize = true;
            this.lblAccountDivision.Location = new System.Drawing.Point(404, 59);
            this.lblAccountDivision.Margin = new System.Windows.Forms.Padding(2);
            this.lblAccountDivision.Name = "lblAccountDivision";
            this.lblAccountDivision.Required = true;
            this.lblAccountDivision.Size = new System.Drawing.Size(73, 19);
            this.lblAccountDivision.TabIndex = 123;
            this.lblAccountDivision.Text = "ប្រភពគណនី";
            // 
            // lblOverDueDay
            // 
            this.lblOverDueDay.AutoSize = true;
            this.lblOverDueDay.Location = new System.Drawing.Point(18, 59);
            this.lblOverDueDay.Margin = new System.Windows.Forms.Padding(2);
            this.lblOverDueDay.Name = "lblOverDueDay";
            this.lblOverDueDay.Required = true;
            this.lblOverDueDay.Size = new System.Drawing.Size(125, 19);
            this.lblOverDueDay.TabIndex = 10;
            this.lblOverDueDay.Text = "ចំនួនថ្ងៃជំពាក់ផុតកំណត់";
            // 
            // dgvCreditRuleDetail
            // 
            this.dgvCreditRuleDetail.AllowRowNotFound = false;
            this.dgvCreditRuleDetail.AllowRowNumber = false;
            this.dgvCreditRuleDetail.AllowUserToAddRows = false;
            this.dgvCreditRuleDetail.AllowUserToDeleteRows = false;
            this.dgvCreditRuleDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCreditRuleDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCreditRuleDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvCreditRuleDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCreditRuleDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvCreditRuleDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCreditRuleDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colCreditLimit,
            this.colCurrency});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCreditRuleDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCreditRuleDetail.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvCreditRuleDetail.EnableHeadersVisualStyles = false;
            this.dgvCreditRuleDetail.Executing = false;
            this.dgvCreditRuleDetail.Location = new System.Drawing.Point(792, 25);
            this.dgvCreditRuleDetail.Margin = new System.Windows.Forms.Padding(2);
            this.dgvCreditRuleDetail.MultiSelect = false;
            this.dgvCreditRuleDetail.Name = "dgvCreditRuleDetail";
            this.dgvCreditRuleDetail.Paging = null;
            this.dgvCreditRuleDetail.ReadOnly = true;
            this.dgvCreditRuleDetail.RowHeadersVisible = false;
            this.dgvCreditRuleDetail.RowHeadersWidth = 51;
            this.dgvCreditRuleDetail.RowTemplate.Height = 28;
            this.dgvCreditRuleDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCreditRuleDetail.Size = new System.Drawing.Size(464, 154);
            this.dgvCreditRuleDetail.TabIndex = 7;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.MinimumWidth = 6;
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            this.colId.Width = 125;
            // 
            // colCreditLimit
            // 
            this.colCreditLimit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCreditLimit.DataPropertyName = "CreditLimit";
            this.colCreditLimit.HeaderText = "បំណុលសរុបអតិប្បរមា";
            this.colCreditLimit.Name = "colCreditLimit";
            this.colCreditLimit.ReadOnly = true;
            // 
            // colCurrency
            // 
            this.colCurrency.DataPropertyName = "Currency";
            this.colCurrency.FillWeight = 20F;
            this.colCurrency.HeaderText = "រូបិយប័ណ្ណ";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.ReadOnly = true;
            this.colCurrency.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCurrency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblCreditRuleFor
            // 
            this.lblCreditRuleFor.AutoSize = true;
            this.lblCreditRuleFor.Location = new System.Drawing.Point(404, 90);
            this.lblCreditRuleFor.Margin = new System.Windows.Forms.Padding(2);
            this.lblCreditRuleFor.Name = "lblCreditRuleFor";
            this.lblCreditRuleFor.Required = true;
            this.lblCreditRuleFor.Size = new System.Drawing.Size(56, 19);
            this.lblCreditRuleFor.TabIndex = 123;
            this.lblCreditRuleFor.Text = "ប្រើសំរាប់";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(175, 118);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(583, 61);
            this.txtNote.TabIndex = 6;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(18, 129);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(96, 19);
            this.lblNote.TabIndex = 127;
            this.lblNote.Text = "កត់ចំណាំ/សម្គាល់";
            // 
            // lblNextOccurDay
            // 
            this.lblNextOccurDay.AutoSize = true;
            this.lblNextOccurDay.Location = new System.Drawing.Point(18, 89);
            this.lblNextOccurDay.Margin = new System.Windows.Forms.Padding(2);
            this.lblNextOccurDay.Name = "lblNextOccurDay";
            this.lblNextOccurDay.Required = true;
            this.lblNextOccurDay.Size = new System.Drawing.Size(116, 19);
            this.lblNextOccurDay.TabIndex = 10;
            this.lblNextOccurDay.Text = "ចំនួនថ្ងៃពិនិត្យឡើងវិញ";
            // 
            // txtOverDueDay
            // 
            this.txtOverDueDay.Location = new System.Drawing.Point(175, 56);
            this.txtOverDueDay.Margin = new System.Windows.Forms.Padding(2);
            this.txtOverDueDay.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtOverDueDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtOverDueDay.Name = "txtOverDueDay";
            this.txtOverDueDay.Size = new System.Drawing.Size(200, 27);
            this.txtOverDueDay.TabIndex = 1;
            this.txtOverDueDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOverDueDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtNextOccurDay
            // 
            this.txtNextOccurDay.Location = new System.Drawing.Point(175, 87);
            this.txtNextOccurDay.Margin = new System.Windows.Forms.Padding(2);
            this.txtNextOccurDay.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtNextOccurDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtNextOccurDay.Name = "txtNextOccurDay";
            this.txtNextOccurDay.Size = new System.Drawing.Size(200, 27);
            this.txtNextOccurDay.TabIndex = 2;
            this.txtNextOccurDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNextOccurDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dgvCreditInstalation
            // 
            this.dgvCreditInstalation.AllowRowNotFound = true;
            this.dgvCreditInstalation.AllowRowNumber = false;
            this.dgvCreditInstalation.AllowUserToAddRows = false;
            this.dgvCreditInstalation.AllowUserToDeleteRows = false;
            this.dgvCreditInstalation.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCreditInstalation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCreditInstalation.BackgroundColor = System.Drawing.Color.White;
            this.dgvCreditInstalation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCreditInstalation.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvCreditInstalation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCreditInstalation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.colIsIgnored,
            this.colConsumer,
            this.colInstallationNo,
            this.colInstallation,
            this.colAddress,
            this.colLastDueDay,
            this.colLastDueAmount,
            this.colCurrency_1});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCreditInstalation.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCreditInstalation.EnableHeadersVisualStyles = false;
            this.dgvCreditInstalation.Executing = false;
            this.dgvCreditInstalation.Location = new System.Drawing.Point(1, 217);
            this.dgvCreditInstalation.MultiSelect = false;
            this.dgvCreditInstalation.Name = "dgvCreditInstalation";
            this.dgvCreditInstalation.Paging = null;
            this.dgvCreditInstalation.ReadOnly = true;
            this.dgvCreditInstalation.RowHeadersVisible = false;
            this.dgvCreditInstalation.RowTemplate.Height = 28;
            this.dgvCreditInstalation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCreditInstalation.Size = new System.Drawing.Size(1278, 445);
            this.dgvCreditInstalation.TabIndex = 8;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // colIsIgnored
            // 
            this.colIsIgnored.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colIsIgnored.DataPropertyName = "IsIgnored";
            this.colIsIgnored.HeaderText = "IsIgnored";
            this.colIsIgnored.Name = "colIsIgnored";
            this.colIsIgnored.ReadOnly = true;
            this.colIsIgnored.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIsIgnored.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colIsIgnored.Width = 79;
            // 
            // colConsumer
            // 
            this.colConsumer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colConsumer.DataPropertyName = "Consumer";
            this.colConsumer.FillWeight = 40F;
            this.colConsumer.HeaderText = "Consumer";
            this.colConsumer.Name = "colConsumer";
            this.colConsumer.ReadOnly = true;
            // 
            // colInstallationNo
            // 
            this.colInstallationNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colInstallationNo.DataPropertyName = "InstallationCode";
            this.colInstallationNo.HeaderText = "InstallationCode";
            this.colInstallationNo.Name = "colInstallationNo";
            this.colInstallationNo.ReadOnly = true;
            this.colInstallationNo.Width = 109;
            // 
            // colInstallation
            // 
            this.colInstallation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colInstallation.DataPropertyName = "InstallationTitle";
            this.colInstallation.HeaderText = "InstallationTile";
            this.colInstallation.Name = "colInstallation";
            this.colInstallation.ReadOnly = true;
            this.colInstallation.Width = 101;
            // 
            // colAddress
            // 
            this.colAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAddress.DataPropertyName = "Address";
            this.colAddress.FillWeight = 60F;
            this.colAddress.HeaderText = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            // 
            // colLastDueDay
            // 
            this.colLastDueDay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colLastDueDay.DataPropertyName = "LastDueDay";
            this.colLastDueDay.HeaderText = "LastDueDay";
            this.colLastDueDay.Name = "colLastDueDay";
            this.colLastDueDay.ReadOnly = true;
            this.colLastDueDay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLastDueDay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colLastDueDay.Width = 92;
            // 
            // colLastDueAmount
            // 
            this.colLastDueAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colLastDueAmount.DataPropertyName = "LastDueAmount";
            this.colLastDueAmount.HeaderText = "LastDueAmount";
            this.colLastDueAmount.Name = "colLastDueAmount";
            this.colLastDueAmount.ReadOnly = true;
            this.colLastDueAmount.Width = 109;
            // 
            // colCurrency_1
            // 
            this.colCurrency_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrency_1.DataPropertyName = "Currency";
            this.colCurrency_1.HeaderText = "Currency";
            this.colCurrency_1.Name = "colCurrency_1";
            this.colCurrency_1.ReadOnly = true;
            this.colCurrency_1.Width = 79;
            // 
            // dtpRunDate
            // 
            this.dtpRunDate.Location = new System.Drawing.Point(558, 25);
            this.dtpRunDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtpRunDate.Name = "dtpRunDate";
            this.dtpRunDate.Size = new System.Drawing.Size(200, 27);
            this.dtpRunDate.TabIndex = 3;
            // 
            // exLabel1
            // 
            this.exLabel1.AutoSize = true;
            this.exLabel1.Location = new System.Drawing.Point(404, 31);
            this.exLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Required = true;
            this.exLabel1.Size = new System.Drawing.Size(137, 19);
            this.exLabel1.TabIndex = 123;
            this.exLabel1.Text = "កាលបរិច្ឆេទប្រតិបត្តិការណ៍";
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = System.Drawing.Color.Transparent;
            this.graPanel1.Border = true;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha1);
            this.graPanel1.Colors.Add(this.colorWithAlpha2);
            this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.Controls.Add(this.flowLayoutPanel5);
            this.graPanel1.Controls.Add(this.flowLayoutPanel4);
            this.graPanel1.CornerRadius = 1;
            this.graPanel1.Corners = Zentalia.Component.Corners.All;
            this.graPanel1.Gradient = true;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new System.Windows.Forms.Padding(5);
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.BottomRight;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(1, 182);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(1278, 35);
            this.graPanel1.TabIndex = 130;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = this.graPanel1;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha2.Parent = this.graPanel1;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.pagination);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(960, 0);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(318, 35);
            this.flowLayoutPanel5.TabIndex = 1;
            // 
            // pagination
            // 
            this.pagination.Action = null;
            this.pagination.Dock = System.Windows.Forms.DockStyle.Left;
            this.pagination.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pagination.ListModel = null;
            this.pagination.Location = new System.Drawing.Point(-5, 0);
            this.pagination.Margin = new System.Windows.Forms.Padding(3, 0, 3, 4);
            this.pagination.MinimumSize = new System.Drawing.Size(320, 33);
            this.pagination.Name = "pagination";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            this.pagination.Paging = paging1;
            this.pagination.ShowAllOption = false;
            this.pagination.Size = new System.Drawing.Size(320, 33);
            this.pagination.TabIndex = 0;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.txtSearch);
            this.flowLayoutPanel4.Controls.Add(this.cboBillingCycle);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(1278, 35);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(4, 4);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 4, 3, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new System.Windows.Forms.Padding(1, 4, 1, 4);
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.Search;
            this.txtSearch.Size = new System.Drawing.Size(160, 27);
            this.txtSearch.TabIndex = 0;
            // 
            // cboBillingCycle
            // 
            this.cboBillingCycle.Choose = "";
            this.cboBillingCycle.DataSourceFn = null;
            this.cboBillingCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillingCycle.FormattingEnabled = true;
            this.cboBillingCycle.LoadAll = true;
            this.cboBillingCycle.Location = new System.Drawing.Point(167, 4);
            this.cboBillingCycle.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.cboBillingCycle.Name = "cboBillingCycle";
            this.cboBillingCycle.SearchParamFn = null;
            this.cboBillingCycle.SelectedItems = null;
            this.cboBillingCycle.SelectedObject = null;
            this.cboBillingCycle.Size = new System.Drawing.Size(150, 27);
            this.cboBillingCycle.TabIndex = 1;
            this.cboBillingCycle.TextAll = "";
            // 
            // txtAccountDivision
            // 
            this.txtAccountDivision.Location = new System.Drawing.Point(558, 56);
            this.txtAccountDivision.Margin = new System.Windows.Forms.Padding(2);
            this.txtAccountDivision.Name = "txtAccountDivision";
            this.txtAccountDivision.Size = new System.Drawing.Size(200, 27);
            this.txtAccountDivision.TabIndex = 4;
            // 
            // txtCreditRuleFor
            // 
            this.txtCreditRuleFor.Location = new System.Drawing.Point(558, 86);
            this.txtCreditRuleFor.Margin = new System.Windows.Forms.Padding(2);
            this.txtCreditRuleFor.Name = "txtCreditRuleFor";
            this.txtCreditRuleFor.Size = new System.Drawing.Size(200, 27);
            this.txtCreditRuleFor.TabIndex = 5;
            // 
            // CreditControlDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CreditControlDialog";
            this.Text = "CreditRule";
            this.Load += new System.EventHandler(this.CreditControlDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditRuleDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverDueDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextOccurDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditInstalation)).EndInit();
            this.graPanel1.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
