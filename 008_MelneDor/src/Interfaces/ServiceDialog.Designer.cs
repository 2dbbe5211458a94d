namespace MelneDor.Interfaces
{
    partial class ServiceDialog
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.tabService = new System.Windows.Forms.TabControl();
            this.pnlBottom = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.tabGeneralInformation = new System.Windows.Forms.TabPage();
            this.tabServiceStatus = new System.Windows.Forms.TabPage();
            this.tabStatusTransition = new System.Windows.Forms.TabPage();
            this.tabServiceDetail = new System.Windows.Forms.TabControl();
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.lblCode = new Zentalia.Component.ExLabel();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblName = new Zentalia.Component.ExLabel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblCompany = new Zentalia.Component.ExLabel();
            this.cboCompany = new Zentalia.Component.ExSearchCombo();
            this.lblPriority = new Zentalia.Component.ExLabel();
            this.cboPriority = new System.Windows.Forms.ComboBox();
            this.lblSelectConsumerLevel = new Zentalia.Component.ExLabel();
            this.cboSelectConsumerLevel = new System.Windows.Forms.ComboBox();
            this.lblServiceCheckDuplicateRequest = new Zentalia.Component.ExLabel();
            this.cboServiceCheckDuplicateRequest = new System.Windows.Forms.ComboBox();
            this.lblDuplicateRequestOperation = new Zentalia.Component.ExLabel();
            this.cboDuplicateRequestOperation = new System.Windows.Forms.ComboBox();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.chkVisible = new System.Windows.Forms.CheckBox();
            this.chkCanAddBatchRequest = new System.Windows.Forms.CheckBox();
            this.chkCantEditFinisedRequest = new System.Windows.Forms.CheckBox();
            this.tabReportSource = new System.Windows.Forms.TabPage();
            this.tabSequence = new System.Windows.Forms.TabPage();
            this.tabDisplayForm = new System.Windows.Forms.TabPage();
            this.tabStaffApp = new System.Windows.Forms.TabPage();
            this.tabAddRequestMapping = new System.Windows.Forms.TabPage();
            this.tabBatchRequestAdding = new System.Windows.Forms.TabPage();
            this.dgvReportSource = new Zentalia.Component.ExDataGridView();
            this.ReportSourceTopPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd_1 = new Zentalia.Component.ExButtonLoading();
            this.btnRemove_1 = new Zentalia.Component.ExButtonLoading();
            this.colReportSourceServiceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReportSourceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReportSourceName = new Zentalia.Component.ExSearchComboColumn();
            this.dgvSequence = new Zentalia.Component.ExDataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBranchId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSequenceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBranch = new Zentalia.Component.ExSearchComboColumn();
            this.colSequence = new Zentalia.Component.ExSearchComboColumn();
            this.seqAllBranch = new System.Windows.Forms.DataGridViewRow();
            this.seqNoBranch = new System.Windows.Forms.DataGridViewRow();
            this.dgvDisplayFormConfig = new Zentalia.Component.ExDataGridView();
            this.pnlDisplayForm = new System.Windows.Forms.FlowLayoutPanel();
            this.cboDisplayForm = new Zentalia.Component.ExSearchCombo();
            this.btnResetDisplayFormConfig_ = new Zentalia.Component.ExButtonLoading();
            this.txtDisplayFormSearch = new Zentalia.Component.ExTextbox();
            this.colDataPropertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisplayLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colAction = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dgvSolrazoAppStatusTransition = new Zentalia.Component.ExDataGridView();
            this.dgvStaffAppRequestListModelMapping = new Zentalia.Component.ExDataGridView();
            this.colKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataPropertyName_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colSearchDataPropertyName = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colStatusTransitionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusTransition_1 = new Zentalia.Component.ExSearchComboColumn();
            this.colStatusTransitionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrder_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToStation_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobileAppStation_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToStatus_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobileStatus_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreviousId_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colClear = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dgvMapping = new MelneDor.Components.Components.CCMapStringTreeGrid();
            this.pnlMapping = new System.Windows.Forms.FlowLayoutPanel();
            this.cboAddRequestTemplate = new Zentalia.Component.ExSearchCombo();
            this._btnResetCurrentMapString = new Zentalia.Component.ExButtonLoading();
            this._btnRemoveMappingTemplate = new Zentalia.Component.ExButtonLoading();
            this.dgvBatchRequestAdding = new Zentalia.Component.ExDataGridView();
            this.dgvServiceStatus = new Zentalia.Component.ExDataGridView();
            this.pnlServiceStatus = new System.Windows.Forms.FlowLayoutPanel();
            this.txtServiceStatusSearch = new Zentalia.Component.ExTextbox();
            this.cboMainStatus = new Zentalia.Component.ExSearchCombo();
            this.cboMobileStatus = new System.Windows.Forms.ComboBox();
            this._btnAddServiceStatus = new Zentalia.Component.ExButtonLoading();
            this._btnUpdateServiceStatus = new Zentalia.Component.ExButtonLoading();
            this._btnRemoveServiceStatus = new Zentalia.Component.ExButtonLoading();
            this.colServiceStatusOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisplayStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobileAppStatus_0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colServiceStatusNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStatusTransiton = new Zentalia.Component.TreeGridView();
            this.pnlStatusTransition = new System.Windows.Forms.FlowLayoutPanel();
            this.statusTransitionTextSearch = new Zentalia.Component.ExTextbox();
            this.cboFromStation = new Zentalia.Component.ExSearchCombo();
            this.cboFromStatus = new Zentalia.Component.ExSearchCombo();
            this._btnAddStatusTransition = new Zentalia.Component.ExButtonLoading();
            this._btnUpdateStatusTransition = new Zentalia.Component.ExButtonLoading();
            this._btnRemoveStatusTransition = new Zentalia.Component.ExButtonLoading();
            this._btnExpandStatusTransition = new Zentalia.Component.ExButtonLoading();
            this.btnVerifyPropertyName = new Zentalia.Component.ExButtonLoading();
            this.dgvImageList = new System.Windows.Forms.ImageList(this.components);
            this.colFromStation = new Zentalia.Component.TreeGridColumn();
            this.colTransitionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFromStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobileAppStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobileAppStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrder1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colForm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCondition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirectStatusTransition_Short = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStaffApp_ = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colRequireParallelAction01 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colTransitionBranchOperation = new System.Windows.Forms.DataGridViewLinkColumn();
            this.SuspendLayout();
            // tabService
            this.tabService.Name = "tabService";
            this.tabService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.container.Controls.Add(this.tabService);
            // pnlBottom
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Height = 40;
            this.pnlBottom.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.container.Controls.Add(this.pnlBottom);
            // btnClose
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "បិទ";
            this.btnClose.Size = new System.Drawing.Size(90, 30);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.pnlBottom.Controls.Add(this.btnClose);
            // btnSave
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.pnlBottom.Controls.Add(this.btnSave);
            // tabGeneralInformation
            this.tabGeneralInformation.Name = "tabGeneralInformation";
            this.tabGeneralInformation.Text = "ព័ត៌មានទូទៅ";
            this.tabService.TabPages.Add(this.tabGeneralInformation);
            // tabServiceStatus
            this.tabServiceStatus.Name = "tabServiceStatus";
            this.tabService.TabPages.Add(this.tabServiceStatus);
            // tabStatusTransition
            this.tabStatusTransition.Name = "tabStatusTransition";
            this.tabService.TabPages.Add(this.tabStatusTransition);
            // tabServiceDetail
            this.tabServiceDetail.Name = "tabServiceDetail";
            this.tabServiceDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGeneralInformation.Controls.Add(this.tabServiceDetail);
            // pnlGeneral
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGeneral.Height = 170;
            this.tabGeneralInformation.Controls.Add(this.pnlGeneral);
            // lblCode
            this.lblCode.Name = "lblCode";
            this.lblCode.Location = new System.Drawing.Point(10, 15);
            this.lblCode.Text = "លេខកូដ";
            this.lblCode.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.lblCode);
            // txtCode
            this.txtCode.Name = "txtCode";
            this.txtCode.Location = new System.Drawing.Point(150, 12);
            this.txtCode.Width = 250;
            this.pnlGeneral.Controls.Add(this.txtCode);
            // lblName
            this.lblName.Name = "lblName";
            this.lblName.Location = new System.Drawing.Point(430, 15);
            this.lblName.Text = "ឈ្មោះ";
            this.lblName.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.lblName);
            // txtName
            this.txtName.Name = "txtName";
            this.txtName.Location = new System.Drawing.Point(570, 12);
            this.txtName.Width = 250;
            this.pnlGeneral.Controls.Add(this.txtName);
            // lblCompany
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Location = new System.Drawing.Point(10, 45);
            this.lblCompany.Text = "ក្រុមហ៊ុន";
            this.lblCompany.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.lblCompany);
            // cboCompany
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Location = new System.Drawing.Point(150, 42);
            this.cboCompany.Width = 250;
            this.pnlGeneral.Controls.Add(this.cboCompany);
            // lblPriority
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Location = new System.Drawing.Point(430, 45);
            this.lblPriority.Text = "អាទិភាព";
            this.lblPriority.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.lblPriority);
            // cboPriority
            this.cboPriority.Name = "cboPriority";
            this.cboPriority.Location = new System.Drawing.Point(570, 42);
            this.cboPriority.Width = 250;
            this.cboPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlGeneral.Controls.Add(this.cboPriority);
            // lblSelectConsumerLevel
            this.lblSelectConsumerLevel.Name = "lblSelectConsumerLevel";
            this.lblSelectConsumerLevel.Location = new System.Drawing.Point(10, 75);
            this.lblSelectConsumerLevel.Text = "កម្រិតជ្រើសអតិថិជន";
            this.lblSelectConsumerLevel.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.lblSelectConsumerLevel);
            // cboSelectConsumerLevel
            this.cboSelectConsumerLevel.Name = "cboSelectConsumerLevel";
            this.cboSelectConsumerLevel.Location = new System.Drawing.Point(150, 72);
            this.cboSelectConsumerLevel.Width = 250;
            this.cboSelectConsumerLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlGeneral.Controls.Add(this.cboSelectConsumerLevel);
            // lblServiceCheckDuplicateRequest
            this.lblServiceCheckDuplicateRequest.Name = "lblServiceCheckDuplicateRequest";
            this.lblServiceCheckDuplicateRequest.Location = new System.Drawing.Point(430, 75);
            this.lblServiceCheckDuplicateRequest.Text = "ពិនិត្យសំណើស្ទួន";
            this.lblServiceCheckDuplicateRequest.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.lblServiceCheckDuplicateRequest);
            // cboServiceCheckDuplicateRequest
            this.cboServiceCheckDuplicateRequest.Name = "cboServiceCheckDuplicateRequest";
            this.cboServiceCheckDuplicateRequest.Location = new System.Drawing.Point(570, 72);
            this.cboServiceCheckDuplicateRequest.Width = 250;
            this.cboServiceCheckDuplicateRequest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlGeneral.Controls.Add(this.cboServiceCheckDuplicateRequest);
            // lblDuplicateRequestOperation
            this.lblDuplicateRequestOperation.Name = "lblDuplicateRequestOperation";
            this.lblDuplicateRequestOperation.Location = new System.Drawing.Point(10, 105);
            this.lblDuplicateRequestOperation.Text = "ប្រតិបត្តិការស្ទួន";
            this.lblDuplicateRequestOperation.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.lblDuplicateRequestOperation);
            // cboDuplicateRequestOperation
            this.cboDuplicateRequestOperation.Name = "cboDuplicateRequestOperation";
            this.cboDuplicateRequestOperation.Location = new System.Drawing.Point(150, 102);
            this.cboDuplicateRequestOperation.Width = 250;
            this.cboDuplicateRequestOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlGeneral.Controls.Add(this.cboDuplicateRequestOperation);
            // lblNote
            this.lblNote.Name = "lblNote";
            this.lblNote.Location = new System.Drawing.Point(430, 105);
            this.lblNote.Text = "សម្គាល់";
            this.lblNote.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.lblNote);
            // txtNote
            this.txtNote.Name = "txtNote";
            this.txtNote.Location = new System.Drawing.Point(570, 102);
            this.txtNote.Width = 250;
            this.pnlGeneral.Controls.Add(this.txtNote);
            // chkVisible
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.Location = new System.Drawing.Point(150, 134);
            this.chkVisible.Text = "បង្ហាញ";
            this.chkVisible.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.chkVisible);
            // chkCanAddBatchRequest
            this.chkCanAddBatchRequest.Name = "chkCanAddBatchRequest";
            this.chkCanAddBatchRequest.Location = new System.Drawing.Point(300, 134);
            this.chkCanAddBatchRequest.Text = "បញ្ចូលសំណើជាបណ្តុំ";
            this.chkCanAddBatchRequest.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.chkCanAddBatchRequest);
            // chkCantEditFinisedRequest
            this.chkCantEditFinisedRequest.Name = "chkCantEditFinisedRequest";
            this.chkCantEditFinisedRequest.Location = new System.Drawing.Point(570, 134);
            this.chkCantEditFinisedRequest.Text = "មិនអាចកែសំណើបញ្ចប់";
            this.chkCantEditFinisedRequest.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.chkCantEditFinisedRequest);
            // tabReportSource
            this.tabReportSource.Name = "tabReportSource";
            this.tabReportSource.Text = "ប្រភពរបាយការណ៍";
            this.tabServiceDetail.TabPages.Add(this.tabReportSource);
            // tabSequence
            this.tabSequence.Name = "tabSequence";
            this.tabSequence.Text = "លំដាប់លេខ";
            this.tabServiceDetail.TabPages.Add(this.tabSequence);
            // tabDisplayForm
            this.tabDisplayForm.Name = "tabDisplayForm";
            this.tabDisplayForm.Text = "ទម្រង់បង្ហាញ";
            this.tabServiceDetail.TabPages.Add(this.tabDisplayForm);
            // tabStaffApp
            this.tabStaffApp.Name = "tabStaffApp";
            this.tabStaffApp.Text = "កម្មវិធីបុគ្គលិក";
            this.tabServiceDetail.TabPages.Add(this.tabStaffApp);
            // tabAddRequestMapping
            this.tabAddRequestMapping.Name = "tabAddRequestMapping";
            this.tabAddRequestMapping.Text = "គំរូបញ្ចូលសំណើ";
            this.tabServiceDetail.TabPages.Add(this.tabAddRequestMapping);
            // tabBatchRequestAdding
            this.tabBatchRequestAdding.Name = "tabBatchRequestAdding";
            this.tabBatchRequestAdding.Text = "បញ្ចូលសំណើជាបណ្តុំ";
            this.tabServiceDetail.TabPages.Add(this.tabBatchRequestAdding);
            // dgvReportSource
            this.dgvReportSource.Name = "dgvReportSource";
            this.dgvReportSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReportSource.AllowUserToAddRows = false;
            this.dgvReportSource.AllowUserToDeleteRows = false;
            this.dgvReportSource.RowHeadersVisible = false;
            this.dgvReportSource.AutoGenerateColumns = false;
            this.dgvReportSource.BackgroundColor = System.Drawing.Color.White;
            this.tabReportSource.Controls.Add(this.dgvReportSource);
            // ReportSourceTopPanel
            this.ReportSourceTopPanel.Name = "ReportSourceTopPanel";
            this.ReportSourceTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReportSourceTopPanel.Height = 34;
            this.tabReportSource.Controls.Add(this.ReportSourceTopPanel);
            // btnAdd_1
            this.btnAdd_1.Name = "btnAdd_1";
            this.btnAdd_1.Text = "បន្ថែម";
            this.btnAdd_1.AutoSize = true;
            this.btnAdd_1.Enabled = false;
            this.ReportSourceTopPanel.Controls.Add(this.btnAdd_1);
            // btnRemove_1
            this.btnRemove_1.Name = "btnRemove_1";
            this.btnRemove_1.Text = "លុប";
            this.btnRemove_1.AutoSize = true;
            this.btnRemove_1.Enabled = false;
            this.ReportSourceTopPanel.Controls.Add(this.btnRemove_1);
            // colReportSourceServiceId
            this.colReportSourceServiceId.Name = "colReportSourceServiceId";
            this.dgvReportSource.Columns.Add(this.colReportSourceServiceId);
            this.colReportSourceServiceId.Visible = false;
            // colReportSourceId
            this.colReportSourceId.Name = "colReportSourceId";
            this.dgvReportSource.Columns.Add(this.colReportSourceId);
            this.colReportSourceId.Visible = false;
            // colReportSourceName
            this.colReportSourceName.Name = "colReportSourceName";
            this.dgvReportSource.Columns.Add(this.colReportSourceName);
            this.colReportSourceName.HeaderText = "ប្រភពរបាយការណ៍";
            this.colReportSourceName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // dgvSequence
            this.dgvSequence.Name = "dgvSequence";
            this.dgvSequence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSequence.AllowUserToAddRows = false;
            this.dgvSequence.AllowUserToDeleteRows = false;
            this.dgvSequence.RowHeadersVisible = false;
            this.dgvSequence.AutoGenerateColumns = false;
            this.dgvSequence.BackgroundColor = System.Drawing.Color.White;
            this.dgvSequence.ReadOnly = true;
            this.tabSequence.Controls.Add(this.dgvSequence);
            // colId
            this.colId.Name = "colId";
            this.dgvSequence.Columns.Add(this.colId);
            this.colId.Visible = false;
            // colBranchId
            this.colBranchId.Name = "colBranchId";
            this.dgvSequence.Columns.Add(this.colBranchId);
            this.colBranchId.Visible = false;
            // colSequenceId
            this.colSequenceId.Name = "colSequenceId";
            this.dgvSequence.Columns.Add(this.colSequenceId);
            this.colSequenceId.Visible = false;
            // colBranch
            this.colBranch.Name = "colBranch";
            this.dgvSequence.Columns.Add(this.colBranch);
            this.colBranch.HeaderText = "សាខា";
            this.colBranch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // colSequence
            this.colSequence.Name = "colSequence";
            this.dgvSequence.Columns.Add(this.colSequence);
            this.colSequence.HeaderText = "លំដាប់លេខ";
            this.colSequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // seqAllBranch
            this.seqAllBranch.CreateCells(this.dgvSequence, null, 0, null, new System.Collections.Generic.List<Zentalia.Domain.Models.DropDownItemModel> { new Zentalia.Domain.Models.DropDownItemModel(0, "គ្រប់សាខា") }, null);
            this.dgvSequence.Rows.Add(this.seqAllBranch);
            // seqNoBranch
            this.seqNoBranch.CreateCells(this.dgvSequence, null, -1, null, new System.Collections.Generic.List<Zentalia.Domain.Models.DropDownItemModel> { new Zentalia.Domain.Models.DropDownItemModel(-1, "គ្មានសាខា") }, null);
            this.dgvSequence.Rows.Add(this.seqNoBranch);
            // dgvDisplayFormConfig
            this.dgvDisplayFormConfig.Name = "dgvDisplayFormConfig";
            this.dgvDisplayFormConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDisplayFormConfig.AllowUserToAddRows = false;
            this.dgvDisplayFormConfig.AllowUserToDeleteRows = false;
            this.dgvDisplayFormConfig.RowHeadersVisible = false;
            this.dgvDisplayFormConfig.AutoGenerateColumns = false;
            this.dgvDisplayFormConfig.BackgroundColor = System.Drawing.Color.White;
            this.dgvDisplayFormConfig.ReadOnly = true;
            this.tabDisplayForm.Controls.Add(this.dgvDisplayFormConfig);
            // pnlDisplayForm
            this.pnlDisplayForm.Name = "pnlDisplayForm";
            this.pnlDisplayForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDisplayForm.Height = 34;
            this.tabDisplayForm.Controls.Add(this.pnlDisplayForm);
            // cboDisplayForm
            this.cboDisplayForm.Name = "cboDisplayForm";
            this.cboDisplayForm.Width = 250;
            this.pnlDisplayForm.Controls.Add(this.cboDisplayForm);
            // btnResetDisplayFormConfig_
            this.btnResetDisplayFormConfig_.Name = "btnResetDisplayFormConfig_";
            this.btnResetDisplayFormConfig_.Text = "កំណត់ឡើងវិញ";
            this.btnResetDisplayFormConfig_.AutoSize = true;
            this.pnlDisplayForm.Controls.Add(this.btnResetDisplayFormConfig_);
            // txtDisplayFormSearch
            this.txtDisplayFormSearch.Name = "txtDisplayFormSearch";
            this.txtDisplayFormSearch.Width = 200;
            this.pnlDisplayForm.Controls.Add(this.txtDisplayFormSearch);
            // colDataPropertyName
            this.colDataPropertyName.Name = "colDataPropertyName";
            this.dgvDisplayFormConfig.Columns.Add(this.colDataPropertyName);
            this.colDataPropertyName.HeaderText = "DataPropertyName";
            this.colDataPropertyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // colDisplayLabel
            this.colDisplayLabel.Name = "colDisplayLabel";
            this.dgvDisplayFormConfig.Columns.Add(this.colDisplayLabel);
            this.colDisplayLabel.HeaderText = "ស្លាក";
            this.colDisplayLabel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // _colAction
            this._colAction.Name = "_colAction";
            this.dgvDisplayFormConfig.Columns.Add(this._colAction);
            this._colAction.HeaderText = "";
            this._colAction.Text = "...";
            this._colAction.UseColumnTextForLinkValue = true;
            this._colAction.Width = 40;
            // dgvSolrazoAppStatusTransition
            this.dgvSolrazoAppStatusTransition.Name = "dgvSolrazoAppStatusTransition";
            this.dgvSolrazoAppStatusTransition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSolrazoAppStatusTransition.AllowUserToAddRows = false;
            this.dgvSolrazoAppStatusTransition.AllowUserToDeleteRows = false;
            this.dgvSolrazoAppStatusTransition.RowHeadersVisible = false;
            this.dgvSolrazoAppStatusTransition.AutoGenerateColumns = false;
            this.dgvSolrazoAppStatusTransition.BackgroundColor = System.Drawing.Color.White;
            this.tabStaffApp.Controls.Add(this.dgvSolrazoAppStatusTransition);
            // dgvStaffAppRequestListModelMapping
            this.dgvStaffAppRequestListModelMapping.Name = "dgvStaffAppRequestListModelMapping";
            this.dgvStaffAppRequestListModelMapping.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvStaffAppRequestListModelMapping.Height = 150;
            this.dgvStaffAppRequestListModelMapping.AllowUserToAddRows = false;
            this.dgvStaffAppRequestListModelMapping.AllowUserToDeleteRows = false;
            this.dgvStaffAppRequestListModelMapping.RowHeadersVisible = false;
            this.dgvStaffAppRequestListModelMapping.AutoGenerateColumns = false;
            this.dgvStaffAppRequestListModelMapping.BackgroundColor = System.Drawing.Color.White;
            this.dgvStaffAppRequestListModelMapping.ReadOnly = true;
            this.tabStaffApp.Controls.Add(this.dgvStaffAppRequestListModelMapping);
            // colKey
            this.colKey.Name = "colKey";
            this.dgvStaffAppRequestListModelMapping.Columns.Add(this.colKey);
            this.colKey.HeaderText = "Key";
            this.colKey.ReadOnly = true;
            this.colKey.Width = 150;
            // colDataPropertyName_1
            this.colDataPropertyName_1.Name = "colDataPropertyName_1";
            this.dgvStaffAppRequestListModelMapping.Columns.Add(this.colDataPropertyName_1);
            this.colDataPropertyName_1.HeaderText = "DataPropertyName";
            this.colDataPropertyName_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // _colSearchDataPropertyName
            this._colSearchDataPropertyName.Name = "_colSearchDataPropertyName";
            this.dgvStaffAppRequestListModelMapping.Columns.Add(this._colSearchDataPropertyName);
            this._colSearchDataPropertyName.HeaderText = "";
            this._colSearchDataPropertyName.Text = "...";
            this._colSearchDataPropertyName.UseColumnTextForLinkValue = true;
            this._colSearchDataPropertyName.Width = 40;
            // colStatusTransitionType
            this.colStatusTransitionType.Name = "colStatusTransitionType";
            this.dgvSolrazoAppStatusTransition.Columns.Add(this.colStatusTransitionType);
            this.colStatusTransitionType.HeaderText = "ប្រភេទ";
            this.colStatusTransitionType.ReadOnly = true;
            this.colStatusTransitionType.Width = 150;
            // colStatusTransition_1
            this.colStatusTransition_1.Name = "colStatusTransition_1";
            this.dgvSolrazoAppStatusTransition.Columns.Add(this.colStatusTransition_1);
            this.colStatusTransition_1.HeaderText = "ការផ្លាស់ប្តូរស្ថានភាព";
            this.colStatusTransition_1.Width = 200;
            // colStatusTransitionId
            this.colStatusTransitionId.Name = "colStatusTransitionId";
            this.dgvSolrazoAppStatusTransition.Columns.Add(this.colStatusTransitionId);
            this.colStatusTransitionId.Visible = false;
            // colOrder_2
            this.colOrder_2.Name = "colOrder_2";
            this.dgvSolrazoAppStatusTransition.Columns.Add(this.colOrder_2);
            this.colOrder_2.HeaderText = "លំដាប់";
            this.colOrder_2.ReadOnly = true;
            this.colOrder_2.Width = 60;
            // colToStation_1
            this.colToStation_1.Name = "colToStation_1";
            this.dgvSolrazoAppStatusTransition.Columns.Add(this.colToStation_1);
            this.colToStation_1.HeaderText = "ទៅស្ថានីយ";
            this.colToStation_1.ReadOnly = true;
            this.colToStation_1.Width = 120;
            // colMobileAppStation_1
            this.colMobileAppStation_1.Name = "colMobileAppStation_1";
            this.dgvSolrazoAppStatusTransition.Columns.Add(this.colMobileAppStation_1);
            this.colMobileAppStation_1.HeaderText = "ស្ថានីយកម្មវិធី";
            this.colMobileAppStation_1.ReadOnly = true;
            this.colMobileAppStation_1.Width = 120;
            // colToStatus_1
            this.colToStatus_1.Name = "colToStatus_1";
            this.dgvSolrazoAppStatusTransition.Columns.Add(this.colToStatus_1);
            this.colToStatus_1.HeaderText = "ទៅស្ថានភាព";
            this.colToStatus_1.ReadOnly = true;
            this.colToStatus_1.Width = 120;
            // colMobileStatus_1
            this.colMobileStatus_1.Name = "colMobileStatus_1";
            this.dgvSolrazoAppStatusTransition.Columns.Add(this.colMobileStatus_1);
            this.colMobileStatus_1.HeaderText = "ស្ថានភាពកម្មវិធី";
            this.colMobileStatus_1.ReadOnly = true;
            this.colMobileStatus_1.Width = 120;
            // colPreviousId_1
            this.colPreviousId_1.Name = "colPreviousId_1";
            this.dgvSolrazoAppStatusTransition.Columns.Add(this.colPreviousId_1);
            this.colPreviousId_1.Visible = false;
            // _colClear
            this._colClear.Name = "_colClear";
            this.dgvSolrazoAppStatusTransition.Columns.Add(this._colClear);
            this._colClear.HeaderText = "";
            this._colClear.Text = "X";
            this._colClear.UseColumnTextForLinkValue = true;
            this._colClear.Width = 40;
            // dgvMapping
            this.dgvMapping.Name = "dgvMapping";
            this.dgvMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAddRequestMapping.Controls.Add(this.dgvMapping);
            // pnlMapping
            this.pnlMapping.Name = "pnlMapping";
            this.pnlMapping.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMapping.Height = 34;
            this.tabAddRequestMapping.Controls.Add(this.pnlMapping);
            // cboAddRequestTemplate
            this.cboAddRequestTemplate.Name = "cboAddRequestTemplate";
            this.cboAddRequestTemplate.Width = 250;
            this.pnlMapping.Controls.Add(this.cboAddRequestTemplate);
            // _btnResetCurrentMapString
            this._btnResetCurrentMapString.Name = "_btnResetCurrentMapString";
            this._btnResetCurrentMapString.Text = "កំណត់ឡើងវិញ";
            this._btnResetCurrentMapString.AutoSize = true;
            this._btnResetCurrentMapString.Enabled = false;
            this.pnlMapping.Controls.Add(this._btnResetCurrentMapString);
            // _btnRemoveMappingTemplate
            this._btnRemoveMappingTemplate.Name = "_btnRemoveMappingTemplate";
            this._btnRemoveMappingTemplate.Text = "លុបគំរូ";
            this._btnRemoveMappingTemplate.AutoSize = true;
            this._btnRemoveMappingTemplate.Enabled = false;
            this.pnlMapping.Controls.Add(this._btnRemoveMappingTemplate);
            // dgvBatchRequestAdding
            this.dgvBatchRequestAdding.Name = "dgvBatchRequestAdding";
            this.dgvBatchRequestAdding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBatchRequestAdding.AllowUserToAddRows = false;
            this.dgvBatchRequestAdding.AllowUserToDeleteRows = false;
            this.dgvBatchRequestAdding.RowHeadersVisible = false;
            this.dgvBatchRequestAdding.BackgroundColor = System.Drawing.Color.White;
            this.tabBatchRequestAdding.Controls.Add(this.dgvBatchRequestAdding);
            // dgvServiceStatus
            this.dgvServiceStatus.Name = "dgvServiceStatus";
            this.dgvServiceStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvServiceStatus.AllowUserToAddRows = false;
            this.dgvServiceStatus.AllowUserToDeleteRows = false;
            this.dgvServiceStatus.RowHeadersVisible = false;
            this.dgvServiceStatus.AutoGenerateColumns = false;
            this.dgvServiceStatus.BackgroundColor = System.Drawing.Color.White;
            this.dgvServiceStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvServiceStatus.MultiSelect = false;
            this.tabServiceStatus.Controls.Add(this.dgvServiceStatus);
            // pnlServiceStatus
            this.pnlServiceStatus.Name = "pnlServiceStatus";
            this.pnlServiceStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlServiceStatus.Height = 34;
            this.tabServiceStatus.Controls.Add(this.pnlServiceStatus);
            // txtServiceStatusSearch
            this.txtServiceStatusSearch.Name = "txtServiceStatusSearch";
            this.txtServiceStatusSearch.Width = 200;
            this.txtServiceStatusSearch.Enabled = false;
            this.pnlServiceStatus.Controls.Add(this.txtServiceStatusSearch);
            // cboMainStatus
            this.cboMainStatus.Name = "cboMainStatus";
            this.cboMainStatus.Width = 160;
            this.cboMainStatus.Enabled = false;
            this.pnlServiceStatus.Controls.Add(this.cboMainStatus);
            // cboMobileStatus
            this.cboMobileStatus.Name = "cboMobileStatus";
            this.cboMobileStatus.Width = 160;
            this.cboMobileStatus.Enabled = false;
            this.cboMobileStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlServiceStatus.Controls.Add(this.cboMobileStatus);
            // _btnAddServiceStatus
            this._btnAddServiceStatus.Name = "_btnAddServiceStatus";
            this._btnAddServiceStatus.Text = "បន្ថែម";
            this._btnAddServiceStatus.AutoSize = true;
            this._btnAddServiceStatus.Click += new System.EventHandler(this._btnAddServiceStatus_Click);
            this.pnlServiceStatus.Controls.Add(this._btnAddServiceStatus);
            // _btnUpdateServiceStatus
            this._btnUpdateServiceStatus.Name = "_btnUpdateServiceStatus";
            this._btnUpdateServiceStatus.Text = "កែប្រែ";
            this._btnUpdateServiceStatus.AutoSize = true;
            this._btnUpdateServiceStatus.Click += new System.EventHandler(this._btnUpdateServiceStatus_Click);
            this.pnlServiceStatus.Controls.Add(this._btnUpdateServiceStatus);
            // _btnRemoveServiceStatus
            this._btnRemoveServiceStatus.Name = "_btnRemoveServiceStatus";
            this._btnRemoveServiceStatus.Text = "លុប";
            this._btnRemoveServiceStatus.AutoSize = true;
            this._btnRemoveServiceStatus.Click += new System.EventHandler(this._btnRemoveServiceStatus_Click);
            this.pnlServiceStatus.Controls.Add(this._btnRemoveServiceStatus);
            // colServiceStatusOrder
            this.colServiceStatusOrder.Name = "colServiceStatusOrder";
            this.dgvServiceStatus.Columns.Add(this.colServiceStatusOrder);
            this.colServiceStatusOrder.DataPropertyName = "Order";
            this.colServiceStatusOrder.HeaderText = "លំដាប់";
            this.colServiceStatusOrder.Width = 60;
            // colDisplayStatus
            this.colDisplayStatus.Name = "colDisplayStatus";
            this.dgvServiceStatus.Columns.Add(this.colDisplayStatus);
            this.colDisplayStatus.DataPropertyName = "DisplayStatus";
            this.colDisplayStatus.HeaderText = "ស្ថានភាព";
            this.colDisplayStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // colMobileAppStatus_0
            this.colMobileAppStatus_0.Name = "colMobileAppStatus_0";
            this.dgvServiceStatus.Columns.Add(this.colMobileAppStatus_0);
            this.colMobileAppStatus_0.DataPropertyName = "MobileAppStatus";
            this.colMobileAppStatus_0.HeaderText = "ស្ថានភាពកម្មវិធី";
            this.colMobileAppStatus_0.Width = 150;
            // colServiceStatusNote
            this.colServiceStatusNote.Name = "colServiceStatusNote";
            this.dgvServiceStatus.Columns.Add(this.colServiceStatusNote);
            this.colServiceStatusNote.DataPropertyName = "Note";
            this.colServiceStatusNote.HeaderText = "សម្គាល់";
            this.colServiceStatusNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // dgvStatusTransiton
            this.dgvStatusTransiton.Name = "dgvStatusTransiton";
            this.dgvStatusTransiton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStatusTransiton.AllowUserToAddRows = false;
            this.dgvStatusTransiton.AllowUserToDeleteRows = false;
            this.dgvStatusTransiton.RowHeadersVisible = false;
            this.dgvStatusTransiton.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStatusTransiton.MultiSelect = false;
            this.dgvStatusTransiton.ImageList = this.dgvImageList;
            this.tabStatusTransition.Controls.Add(this.dgvStatusTransiton);
            // pnlStatusTransition
            this.pnlStatusTransition.Name = "pnlStatusTransition";
            this.pnlStatusTransition.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStatusTransition.Height = 34;
            this.tabStatusTransition.Controls.Add(this.pnlStatusTransition);
            // statusTransitionTextSearch
            this.statusTransitionTextSearch.Name = "statusTransitionTextSearch";
            this.statusTransitionTextSearch.Width = 200;
            this.statusTransitionTextSearch.Enabled = false;
            this.pnlStatusTransition.Controls.Add(this.statusTransitionTextSearch);
            // cboFromStation
            this.cboFromStation.Name = "cboFromStation";
            this.cboFromStation.Width = 160;
            this.cboFromStation.Enabled = false;
            this.pnlStatusTransition.Controls.Add(this.cboFromStation);
            // cboFromStatus
            this.cboFromStatus.Name = "cboFromStatus";
            this.cboFromStatus.Width = 160;
            this.cboFromStatus.Enabled = false;
            this.pnlStatusTransition.Controls.Add(this.cboFromStatus);
            // _btnAddStatusTransition
            this._btnAddStatusTransition.Name = "_btnAddStatusTransition";
            this._btnAddStatusTransition.Text = "បន្ថែម";
            this._btnAddStatusTransition.AutoSize = true;
            this._btnAddStatusTransition.Click += new System.EventHandler(this._btnAddStatusTransition_Click);
            this.pnlStatusTransition.Controls.Add(this._btnAddStatusTransition);
            // _btnUpdateStatusTransition
            this._btnUpdateStatusTransition.Name = "_btnUpdateStatusTransition";
            this._btnUpdateStatusTransition.Text = "កែប្រែ";
            this._btnUpdateStatusTransition.AutoSize = true;
            this._btnUpdateStatusTransition.Click += new System.EventHandler(this._btnUpdateStatusTransition_Click);
            this.pnlStatusTransition.Controls.Add(this._btnUpdateStatusTransition);
            // _btnRemoveStatusTransition
            this._btnRemoveStatusTransition.Name = "_btnRemoveStatusTransition";
            this._btnRemoveStatusTransition.Text = "លុប";
            this._btnRemoveStatusTransition.AutoSize = true;
            this._btnRemoveStatusTransition.Click += new System.EventHandler(this._btnRemoveStatusTransition_Click);
            this.pnlStatusTransition.Controls.Add(this._btnRemoveStatusTransition);
            // _btnExpandStatusTransition
            this._btnExpandStatusTransition.Name = "_btnExpandStatusTransition";
            this._btnExpandStatusTransition.Text = "+";
            this._btnExpandStatusTransition.AutoSize = true;
            this.pnlStatusTransition.Controls.Add(this._btnExpandStatusTransition);
            // btnVerifyPropertyName
            this.btnVerifyPropertyName.Name = "btnVerifyPropertyName";
            this.btnVerifyPropertyName.AutoSize = true;
            this.pnlStatusTransition.Controls.Add(this.btnVerifyPropertyName);
            // dgvImageList
            // colFromStation
            this.colFromStation.Name = "colFromStation";
            this.dgvStatusTransiton.Columns.Add(this.colFromStation);
            this.colFromStation.HeaderText = "ពីស្ថានីយ";
            this.colFromStation.Width = 180;
            // colTransitionId
            this.colTransitionId.Name = "colTransitionId";
            this.dgvStatusTransiton.Columns.Add(this.colTransitionId);
            this.colTransitionId.Visible = false;
            // colFromStatus
            this.colFromStatus.Name = "colFromStatus";
            this.dgvStatusTransiton.Columns.Add(this.colFromStatus);
            this.colFromStatus.HeaderText = "ពីស្ថានភាព";
            this.colFromStatus.Width = 140;
            // colToStation
            this.colToStation.Name = "colToStation";
            this.dgvStatusTransiton.Columns.Add(this.colToStation);
            this.colToStation.HeaderText = "ទៅស្ថានីយ";
            this.colToStation.Width = 140;
            // colMobileAppStation
            this.colMobileAppStation.Name = "colMobileAppStation";
            this.dgvStatusTransiton.Columns.Add(this.colMobileAppStation);
            this.colMobileAppStation.HeaderText = "ស្ថានីយកម្មវិធី";
            this.colMobileAppStation.Width = 120;
            // colToStatus
            this.colToStatus.Name = "colToStatus";
            this.dgvStatusTransiton.Columns.Add(this.colToStatus);
            this.colToStatus.HeaderText = "ទៅស្ថានភាព";
            this.colToStatus.Width = 140;
            // colMobileAppStatus
            this.colMobileAppStatus.Name = "colMobileAppStatus";
            this.dgvStatusTransiton.Columns.Add(this.colMobileAppStatus);
            this.colMobileAppStatus.HeaderText = "ស្ថានភាពកម្មវិធី";
            this.colMobileAppStatus.Width = 120;
            // colOrder1
            this.colOrder1.Name = "colOrder1";
            this.dgvStatusTransiton.Columns.Add(this.colOrder1);
            this.colOrder1.HeaderText = "លំដាប់";
            this.colOrder1.Width = 60;
            // colAction
            this.colAction.Name = "colAction";
            this.dgvStatusTransiton.Columns.Add(this.colAction);
            this.colAction.HeaderText = "សកម្មភាព";
            this.colAction.Width = 140;
            // colForm
            this.colForm.Name = "colForm";
            this.dgvStatusTransiton.Columns.Add(this.colForm);
            this.colForm.HeaderText = "ទម្រង់";
            this.colForm.Width = 120;
            // colCondition
            this.colCondition.Name = "colCondition";
            this.dgvStatusTransiton.Columns.Add(this.colCondition);
            this.colCondition.HeaderText = "លក្ខខណ្ឌ";
            this.colCondition.Width = 150;
            this.colCondition.Visible = false;
            // colDirectStatusTransition_Short
            this.colDirectStatusTransition_Short.Name = "colDirectStatusTransition_Short";
            this.dgvStatusTransiton.Columns.Add(this.colDirectStatusTransition_Short);
            this.colDirectStatusTransition_Short.HeaderText = "ផ្លាស់ប្តូរផ្ទាល់";
            this.colDirectStatusTransition_Short.Width = 150;
            this.colDirectStatusTransition_Short.Visible = false;
            // colStaffApp_
            this.colStaffApp_.Name = "colStaffApp_";
            this.dgvStatusTransiton.Columns.Add(this.colStaffApp_);
            this.colStaffApp_.HeaderText = "កម្មវិធីបុគ្គលិក";
            this.colStaffApp_.Width = 90;
            this.colStaffApp_.Visible = false;
            // colRequireParallelAction01
            this.colRequireParallelAction01.Name = "colRequireParallelAction01";
            this.dgvStatusTransiton.Columns.Add(this.colRequireParallelAction01);
            this.colRequireParallelAction01.HeaderText = "សកម្មភាពស្របគ្នា";
            this.colRequireParallelAction01.Width = 90;
            this.colRequireParallelAction01.Visible = false;
            // colTransitionBranchOperation
            this.colTransitionBranchOperation.Name = "colTransitionBranchOperation";
            this.dgvStatusTransiton.Columns.Add(this.colTransitionBranchOperation);
            this.colTransitionBranchOperation.HeaderText = "ប្រតិបត្តិការសាខា";
            this.colTransitionBranchOperation.Width = 90;
            this.colTransitionBranchOperation.Visible = false;
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabService;
        private System.Windows.Forms.FlowLayoutPanel pnlBottom;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.TabPage tabGeneralInformation;
        private System.Windows.Forms.TabPage tabServiceStatus;
        private System.Windows.Forms.TabPage tabStatusTransition;
        private System.Windows.Forms.TabControl tabServiceDetail;
        private System.Windows.Forms.Panel pnlGeneral;
        private Zentalia.Component.ExLabel lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private Zentalia.Component.ExLabel lblName;
        private System.Windows.Forms.TextBox txtName;
        private Zentalia.Component.ExLabel lblCompany;
        private Zentalia.Component.ExSearchCombo cboCompany;
        private Zentalia.Component.ExLabel lblPriority;
        private System.Windows.Forms.ComboBox cboPriority;
        private Zentalia.Component.ExLabel lblSelectConsumerLevel;
        private System.Windows.Forms.ComboBox cboSelectConsumerLevel;
        private Zentalia.Component.ExLabel lblServiceCheckDuplicateRequest;
        private System.Windows.Forms.ComboBox cboServiceCheckDuplicateRequest;
        private Zentalia.Component.ExLabel lblDuplicateRequestOperation;
        private System.Windows.Forms.ComboBox cboDuplicateRequestOperation;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.CheckBox chkVisible;
        private System.Windows.Forms.CheckBox chkCanAddBatchRequest;
        private System.Windows.Forms.CheckBox chkCantEditFinisedRequest;
        private System.Windows.Forms.TabPage tabReportSource;
        private System.Windows.Forms.TabPage tabSequence;
        private System.Windows.Forms.TabPage tabDisplayForm;
        private System.Windows.Forms.TabPage tabStaffApp;
        private System.Windows.Forms.TabPage tabAddRequestMapping;
        private System.Windows.Forms.TabPage tabBatchRequestAdding;
        private Zentalia.Component.ExDataGridView dgvReportSource;
        private System.Windows.Forms.FlowLayoutPanel ReportSourceTopPanel;
        private Zentalia.Component.ExButtonLoading btnAdd_1;
        private Zentalia.Component.ExButtonLoading btnRemove_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportSourceServiceId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportSourceId;
        private Zentalia.Component.ExSearchComboColumn colReportSourceName;
        private Zentalia.Component.ExDataGridView dgvSequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBranchId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSequenceId;
        private Zentalia.Component.ExSearchComboColumn colBranch;
        private Zentalia.Component.ExSearchComboColumn colSequence;
        private System.Windows.Forms.DataGridViewRow seqAllBranch;
        private System.Windows.Forms.DataGridViewRow seqNoBranch;
        private Zentalia.Component.ExDataGridView dgvDisplayFormConfig;
        private System.Windows.Forms.FlowLayoutPanel pnlDisplayForm;
        private Zentalia.Component.ExSearchCombo cboDisplayForm;
        private Zentalia.Component.ExButtonLoading btnResetDisplayFormConfig_;
        private Zentalia.Component.ExTextbox txtDisplayFormSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataPropertyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisplayLabel;
        private System.Windows.Forms.DataGridViewLinkColumn _colAction;
        private Zentalia.Component.ExDataGridView dgvSolrazoAppStatusTransition;
        private Zentalia.Component.ExDataGridView dgvStaffAppRequestListModelMapping;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataPropertyName_1;
        private System.Windows.Forms.DataGridViewLinkColumn _colSearchDataPropertyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusTransitionType;
        private Zentalia.Component.ExSearchComboColumn colStatusTransition_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusTransitionId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToStation_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobileAppStation_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToStatus_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobileStatus_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreviousId_1;
        private System.Windows.Forms.DataGridViewLinkColumn _colClear;
        private MelneDor.Components.Components.CCMapStringTreeGrid dgvMapping;
        private System.Windows.Forms.FlowLayoutPanel pnlMapping;
        private Zentalia.Component.ExSearchCombo cboAddRequestTemplate;
        private Zentalia.Component.ExButtonLoading _btnResetCurrentMapString;
        private Zentalia.Component.ExButtonLoading _btnRemoveMappingTemplate;
        private Zentalia.Component.ExDataGridView dgvBatchRequestAdding;
        private Zentalia.Component.ExDataGridView dgvServiceStatus;
        private System.Windows.Forms.FlowLayoutPanel pnlServiceStatus;
        private Zentalia.Component.ExTextbox txtServiceStatusSearch;
        private Zentalia.Component.ExSearchCombo cboMainStatus;
        private System.Windows.Forms.ComboBox cboMobileStatus;
        private Zentalia.Component.ExButtonLoading _btnAddServiceStatus;
        private Zentalia.Component.ExButtonLoading _btnUpdateServiceStatus;
        private Zentalia.Component.ExButtonLoading _btnRemoveServiceStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colServiceStatusOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisplayStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobileAppStatus_0;
        private System.Windows.Forms.DataGridViewTextBoxColumn colServiceStatusNote;
        private Zentalia.Component.TreeGridView dgvStatusTransiton;
        private System.Windows.Forms.FlowLayoutPanel pnlStatusTransition;
        private Zentalia.Component.ExTextbox statusTransitionTextSearch;
        private Zentalia.Component.ExSearchCombo cboFromStation;
        private Zentalia.Component.ExSearchCombo cboFromStatus;
        private Zentalia.Component.ExButtonLoading _btnAddStatusTransition;
        private Zentalia.Component.ExButtonLoading _btnUpdateStatusTransition;
        private Zentalia.Component.ExButtonLoading _btnRemoveStatusTransition;
        private Zentalia.Component.ExButtonLoading _btnExpandStatusTransition;
        private Zentalia.Component.ExButtonLoading btnVerifyPropertyName;
        private System.Windows.Forms.ImageList dgvImageList;
        private Zentalia.Component.TreeGridColumn colFromStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransitionId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFromStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobileAppStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobileAppStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colForm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCondition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirectStatusTransition_Short;
        private System.Windows.Forms.DataGridViewLinkColumn colStaffApp_;
        private System.Windows.Forms.DataGridViewLinkColumn colRequireParallelAction01;
        private System.Windows.Forms.DataGridViewLinkColumn colTransitionBranchOperation;
    }
}
