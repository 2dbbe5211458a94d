namespace MelneDor.Interfaces
{
    partial class StatusTransitionDialog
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
            this.tabMain = new System.Windows.Forms.TabControl();
            this.pnlBottom = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.tabGeneralInformation = new System.Windows.Forms.TabPage();
            this.tabDirect = new System.Windows.Forms.TabPage();
            this.tabRequiredParallel = new System.Windows.Forms.TabPage();
            this.tabInformation = new System.Windows.Forms.TabPage();
            this.tabReportSource = new System.Windows.Forms.TabPage();
            this.tabStaffApp_1 = new System.Windows.Forms.TabPage();
            this.tabMobileMapping = new System.Windows.Forms.TabPage();
            this.tabExternalAction = new System.Windows.Forms.TabPage();
            this.tabStationNotification = new System.Windows.Forms.TabPage();
            this.tabOtherInformation = new System.Windows.Forms.TabPage();
            this.tabBranchOperation = new System.Windows.Forms.TabPage();
            this.tabForms = new System.Windows.Forms.TabControl();
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.tabForm = new System.Windows.Forms.TabPage();
            this.tabDisplayForm = new System.Windows.Forms.TabPage();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.pnl_dgv = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvDisplayFormConfig = new Zentalia.Component.ExDataGridView();
            this.pnl_dgvDisplayFormConfig = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvDirectStatusTransition = new Zentalia.Component.ExDataGridView();
            this.pnl_dgvDirectStatusTransition = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvRequiredParallelAction = new Zentalia.Component.ExDataGridView();
            this.pnl_dgvRequiredParallelAction = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvInformationBeforeStatusTransition = new Zentalia.Component.ExDataGridView();
            this.pnl_dgvInformationBeforeStatusTransition = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvReportSource = new Zentalia.Component.ExDataGridView();
            this.pnl_dgvReportSource = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvListProperty = new Zentalia.Component.ExDataGridView();
            this.pnl_dgvListProperty = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvMobileStatusTransitions = new Zentalia.Component.ExDataGridView();
            this.pnl_dgvMobileStatusTransitions = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvMapping = new MelneDor.Components.Components.CCMapStringTreeGrid();
            this.pnl_dgvMapping = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvExternalAction = new Zentalia.Component.ExDataGridView();
            this.pnl_dgvExternalAction = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvNotification = new Zentalia.Component.ExDataGridView();
            this.pnl_dgvNotification = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvWarningMessageSetup = new Zentalia.Component.ExDataGridView();
            this.pnl_dgvWarningMessageSetup = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvBranchOperations = new Zentalia.Component.ExDataGridView();
            this.pnl_dgvBranchOperations = new System.Windows.Forms.FlowLayoutPanel();
            this._colVerifyData = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnRemove = new Zentalia.Component.ExButtonLoading();
            this.btnUpdate = new Zentalia.Component.ExButtonLoading();
            this.btnAdd = new Zentalia.Component.ExButtonLoading();
            this.btnRemove_1 = new Zentalia.Component.ExButtonLoading();
            this.btnAdd_1 = new Zentalia.Component.ExButtonLoading();
            this._btnRemoveDisplayForm = new Zentalia.Component.ExButtonLoading();
            this._btnRemoveCondition = new Zentalia.Component.ExButtonLoading();
            this.btnRemove_5 = new Zentalia.Component.ExButtonLoading();
            this.btnUpdate_5 = new Zentalia.Component.ExButtonLoading();
            this.btnAdd_5 = new Zentalia.Component.ExButtonLoading();
            this.colStationCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAutomationPriority = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMove_ = new System.Windows.Forms.DataGridViewImageColumn();
            this._colRemoveCondition = new System.Windows.Forms.DataGridViewImageColumn();
            this._colMetaData = new System.Windows.Forms.DataGridViewImageColumn();
            this._colRemove_90 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRemove_3 = new Zentalia.Component.Components.ExLinkLabel();
            this.btnUpdate_3 = new Zentalia.Component.Components.ExLinkLabel();
            this.btnAdd_3 = new Zentalia.Component.Components.ExLinkLabel();
            this._btnResetCurrentMapString = new Zentalia.Component.ExButtonLoading();
            this._btnRemoveMappingTemplate = new Zentalia.Component.ExButtonLoading();
            this.colReportSourceName = new Zentalia.Component.ExSearchComboColumn();
            this.colCondition_1 = new Zentalia.Component.ExSearchComboColumn();
            this.colRemoveCondition_ = new System.Windows.Forms.DataGridViewImageColumn();
            this.colReportMove_ = new System.Windows.Forms.DataGridViewImageColumn();
            this.colShowOnGeneralRequest = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colShowOnStatusTransition = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colShowOnForm = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDataPropertyName_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisplayLabel_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAdd = new Zentalia.Component.ExLabel();
            this.lblRemove = new Zentalia.Component.ExLabel();
            this.colStatusTransition = new Zentalia.Component.ExSearchComboColumn();
            this.colCondition = new Zentalia.Component.ExSearchComboColumn();
            this.colActionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActionNameShort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirectTransitionType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colStatusTransition_1 = new Zentalia.Component.ExSearchComboColumn();
            this._colClear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParallelTransitionAction = new Zentalia.Component.ExSearchComboColumn();
            this.colFormConfig = new Zentalia.Component.ExSearchComboColumn();
            this.mobileMappingToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblMappingData = new Zentalia.Component.ExLabel();
            this.colDataPropertyName_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWarningMessageSetup = new Zentalia.Component.ExSearchComboColumn();
            this.cboFromStation = new Zentalia.Component.ExSearchCombo();
            this.cboToStation = new Zentalia.Component.ExSearchCombo();
            this.cboToServiceStatus = new Zentalia.Component.ExSearchCombo();
            this.txtMeetingDays = new System.Windows.Forms.NumericUpDown();
            this.txtOrder = new System.Windows.Forms.NumericUpDown();
            this.cboForm = new Zentalia.Component.ExSearchCombo();
            this.cboMobileMapTemplate = new Zentalia.Component.ExSearchCombo();
            this.txtFormSearch = new Zentalia.Component.ExTextbox();
            this.colDisplayLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataPropertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtDisplayFormSearch = new Zentalia.Component.ExTextbox();
            this.cboFromServiceStatus = new Zentalia.Component.ExSearchCombo();
            this.btnAdd100 = new Zentalia.Component.Components.ExLinkLabel();
            this.txtAction = new System.Windows.Forms.TextBox();
            this.btnRemove100 = new Zentalia.Component.Components.ExLinkLabel();
            this._colRowNo_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriority = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParallelTransitionActionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colAction_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencePropertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTabOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrder_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtActionNameShort = new System.Windows.Forms.TextBox();
            this.chkCanUndo = new System.Windows.Forms.CheckBox();
            this.cboDisplayForm = new Zentalia.Component.ExSearchCombo();
            this.btnResetFormConfig_ = new Zentalia.Component.ExButtonLoading();
            this.btnResetDisplayFormConfig_ = new Zentalia.Component.ExButtonLoading();
            this.imgExternalActionTip = new System.Windows.Forms.PictureBox();
            this.picDirectStatusTranstionToolTip = new System.Windows.Forms.PictureBox();
            this.txtMobileAppStatus = new System.Windows.Forms.TextBox();
            this.colPreviousId_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusTransitionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrder_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToStation_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobileAppStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToStatus_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobileStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtMobileStation = new System.Windows.Forms.TextBox();
            this.colStatusTranstitionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobileAppStation_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobileStatus_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreviousId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.externalActionToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.directStatusTransitionToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.colExternalAction = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbService = new Zentalia.Component.ExLabel();
            this.lblMessageBranchTransitionHistory = new Zentalia.Component.ExLabel();
            this.cboCondition = new Zentalia.Component.ExSearchCombo();
            this.cboUserActivityLogType = new System.Windows.Forms.ComboBox();
            this.chkCanChangeBranch = new System.Windows.Forms.CheckBox();
            this.chkCanCancelRequest = new System.Windows.Forms.CheckBox();
            this.colKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAction = new Zentalia.Component.ExLabel();
            this.lblFromStation = new Zentalia.Component.ExLabel();
            this.lblFromServiceStatus = new Zentalia.Component.ExLabel();
            this.lblToStation = new Zentalia.Component.ExLabel();
            this.lblToServiceStatus = new Zentalia.Component.ExLabel();
            this.lblForm = new Zentalia.Component.ExLabel();
            this.lblDisplayForm = new Zentalia.Component.ExLabel();
            this.lblOrder = new Zentalia.Component.ExLabel();
            this.lblMeetingDays = new Zentalia.Component.ExLabel();
            this.lblCondition = new Zentalia.Component.ExLabel();
            this.lblUserActivityLogType = new Zentalia.Component.ExLabel();
            this.lblActionNameShort = new Zentalia.Component.ExLabel();
            this.colTransitionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusTransitionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNoteOnTransition = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chkWaitForAllRequiredParallelActions = new System.Windows.Forms.CheckBox();
            this.colLoadOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFormConfigId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataPropertyName_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFieldId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRequired = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colReadOnly = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDefaultValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLogMapping = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colControlEditMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colDisplayFormConfigId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFieldId_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReportOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colField_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnResetField = new Zentalia.Component.ExButtonLoading();
            this.resetFieldMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnExportAsExcel_ = new Zentalia.Component.ExButtonLoading();
            this.colStatusTransitonExternalActionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId_90 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType_90 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote_90 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnResetAll = new Zentalia.Component.ExButtonLoading();
            this.colReportSourceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReportSourceTransitionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colParallelOnTransitionMessageId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNoteOnTransitionMetaData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colParallelOnTransition = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colNoteOnTransitionTypeMSG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNoteOnTransitionTargetServiceUrlMetaData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colListPropertyName_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtService = new System.Windows.Forms.TextBox();
            this._colCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colResultTransitionService = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisplayLabel_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblService = new Zentalia.Component.ExLabel();
            this.lblMobileStatusTransition = new Zentalia.Component.ExLabel();
            this.lblRequireParallelAction = new Zentalia.Component.ExLabel();
            this.SuspendLayout();
            // tabMain
            this.tabMain.Name = "tabMain";
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.container.Controls.Add(this.tabMain);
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
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnAdd_1.Click += new System.EventHandler(this.btnAdd_1_Click);
            this.btnRemove_1.Click += new System.EventHandler(this.btnRemove_1_Click);
            this.btnExportAsExcel_.Click += new System.EventHandler(this.btnExportAsExcel__Click);
            this.pnlBottom.Controls.Add(this.btnSave);
            // tabGeneralInformation
            this.tabGeneralInformation.Name = "tabGeneralInformation";
            this.tabGeneralInformation.Text = "ព័ត៌មានទូទៅ";
            this.tabMain.TabPages.Add(this.tabGeneralInformation);
            // tabDirect
            this.tabDirect.Name = "tabDirect";
            this.tabDirect.Text = "ផ្លាស់ប្តូរផ្ទាល់";
            this.tabMain.TabPages.Add(this.tabDirect);
            // tabRequiredParallel
            this.tabRequiredParallel.Name = "tabRequiredParallel";
            this.tabRequiredParallel.Text = "សកម្មភាពស្របគ្នា";
            this.tabMain.TabPages.Add(this.tabRequiredParallel);
            // tabInformation
            this.tabInformation.Name = "tabInformation";
            this.tabInformation.Text = "ព័ត៌មានមុនផ្លាស់ប្តូរ";
            this.tabMain.TabPages.Add(this.tabInformation);
            // tabReportSource
            this.tabReportSource.Name = "tabReportSource";
            this.tabReportSource.Text = "ប្រភពរបាយការណ៍";
            this.tabMain.TabPages.Add(this.tabReportSource);
            // tabStaffApp_1
            this.tabStaffApp_1.Name = "tabStaffApp_1";
            this.tabStaffApp_1.Text = "កម្មវិធីបុគ្គលិក";
            this.tabMain.TabPages.Add(this.tabStaffApp_1);
            // tabMobileMapping
            this.tabMobileMapping.Name = "tabMobileMapping";
            this.tabMobileMapping.Text = "ផែនទីទិន្នន័យ";
            this.tabMain.TabPages.Add(this.tabMobileMapping);
            // tabExternalAction
            this.tabExternalAction.Name = "tabExternalAction";
            this.tabExternalAction.Text = "សកម្មភាពខាងក្រៅ";
            this.tabMain.TabPages.Add(this.tabExternalAction);
            // tabStationNotification
            this.tabStationNotification.Name = "tabStationNotification";
            this.tabStationNotification.Text = "ការជូនដំណឹង";
            this.tabMain.TabPages.Add(this.tabStationNotification);
            // tabOtherInformation
            this.tabOtherInformation.Name = "tabOtherInformation";
            this.tabOtherInformation.Text = "ព័ត៌មានផ្សេងៗ";
            this.tabMain.TabPages.Add(this.tabOtherInformation);
            // tabBranchOperation
            this.tabBranchOperation.Name = "tabBranchOperation";
            this.tabBranchOperation.Text = "ប្រតិបត្តិការសាខា";
            this.tabMain.TabPages.Add(this.tabBranchOperation);
            // tabForms
            this.tabForms.Name = "tabForms";
            this.tabForms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGeneralInformation.Controls.Add(this.tabForms);
            // pnlGeneral
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGeneral.Height = 280;
            this.tabGeneralInformation.Controls.Add(this.pnlGeneral);
            // lblFromStation
            this.lblFromStation.Name = "lblFromStation";
            this.lblFromStation.Location = new System.Drawing.Point(10, 43);
            this.lblFromStation.Text = "ពីស្ថានីយ";
            this.lblFromStation.AutoSize = true;
            this.lblFromStation.Required = true;
            this.pnlGeneral.Controls.Add(this.lblFromStation);
            // lblFromServiceStatus
            this.lblFromServiceStatus.Name = "lblFromServiceStatus";
            this.lblFromServiceStatus.Location = new System.Drawing.Point(10, 73);
            this.lblFromServiceStatus.Text = "ពីស្ថានភាព";
            this.lblFromServiceStatus.AutoSize = true;
            this.lblFromServiceStatus.Required = true;
            this.pnlGeneral.Controls.Add(this.lblFromServiceStatus);
            // lblToStation
            this.lblToStation.Name = "lblToStation";
            this.lblToStation.Location = new System.Drawing.Point(10, 103);
            this.lblToStation.Text = "ទៅស្ថានីយ";
            this.lblToStation.AutoSize = true;
            this.lblToStation.Required = true;
            this.pnlGeneral.Controls.Add(this.lblToStation);
            // lblToServiceStatus
            this.lblToServiceStatus.Name = "lblToServiceStatus";
            this.lblToServiceStatus.Location = new System.Drawing.Point(10, 133);
            this.lblToServiceStatus.Text = "ទៅស្ថានភាព";
            this.lblToServiceStatus.AutoSize = true;
            this.lblToServiceStatus.Required = true;
            this.pnlGeneral.Controls.Add(this.lblToServiceStatus);
            // lblForm
            this.lblForm.Name = "lblForm";
            this.lblForm.Location = new System.Drawing.Point(10, 163);
            this.lblForm.Text = "ទម្រង់";
            this.lblForm.AutoSize = true;
            this.lblForm.Required = true;
            this.pnlGeneral.Controls.Add(this.lblForm);
            // lblDisplayForm
            this.lblDisplayForm.Name = "lblDisplayForm";
            this.lblDisplayForm.Location = new System.Drawing.Point(10, 193);
            this.lblDisplayForm.Text = "ទម្រង់បង្ហាញ";
            this.lblDisplayForm.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.lblDisplayForm);
            // lblOrder
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Location = new System.Drawing.Point(440, 73);
            this.lblOrder.Text = "លំដាប់";
            this.lblOrder.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.lblOrder);
            // lblMeetingDays
            this.lblMeetingDays.Name = "lblMeetingDays";
            this.lblMeetingDays.Location = new System.Drawing.Point(440, 103);
            this.lblMeetingDays.Text = "Meeting days";
            this.lblMeetingDays.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.lblMeetingDays);
            // lblCondition
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Location = new System.Drawing.Point(440, 133);
            this.lblCondition.Text = "លក្ខខណ្ឌ";
            this.lblCondition.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.lblCondition);
            // lblUserActivityLogType
            this.lblUserActivityLogType.Name = "lblUserActivityLogType";
            this.lblUserActivityLogType.Location = new System.Drawing.Point(440, 163);
            this.lblUserActivityLogType.Text = "Activity log";
            this.lblUserActivityLogType.AutoSize = true;
            this.pnlGeneral.Controls.Add(this.lblUserActivityLogType);
            // tabForm
            this.tabForm.Name = "tabForm";
            this.tabForm.Text = "ទម្រង់";
            this.tabForms.TabPages.Add(this.tabForm);
            // tabDisplayForm
            this.tabDisplayForm.Name = "tabDisplayForm";
            this.tabDisplayForm.Text = "ទម្រង់បង្ហាញ";
            this.tabForms.TabPages.Add(this.tabDisplayForm);
            // dgv
            this.dgv.Name = "dgv";
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.RowHeadersVisible = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.tabForm.Controls.Add(this.dgv);
            // pnl_dgv
            this.pnl_dgv.Name = "pnl_dgv";
            this.pnl_dgv.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_dgv.Height = 34;
            this.tabForm.Controls.Add(this.pnl_dgv);
            // dgvDisplayFormConfig
            this.dgvDisplayFormConfig.Name = "dgvDisplayFormConfig";
            this.dgvDisplayFormConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDisplayFormConfig.AllowUserToAddRows = false;
            this.dgvDisplayFormConfig.AllowUserToDeleteRows = false;
            this.dgvDisplayFormConfig.RowHeadersVisible = false;
            this.dgvDisplayFormConfig.AutoGenerateColumns = false;
            this.dgvDisplayFormConfig.BackgroundColor = System.Drawing.Color.White;
            this.tabDisplayForm.Controls.Add(this.dgvDisplayFormConfig);
            // pnl_dgvDisplayFormConfig
            this.pnl_dgvDisplayFormConfig.Name = "pnl_dgvDisplayFormConfig";
            this.pnl_dgvDisplayFormConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_dgvDisplayFormConfig.Height = 34;
            this.tabDisplayForm.Controls.Add(this.pnl_dgvDisplayFormConfig);
            // dgvDirectStatusTransition
            this.dgvDirectStatusTransition.Name = "dgvDirectStatusTransition";
            this.dgvDirectStatusTransition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDirectStatusTransition.AllowUserToAddRows = false;
            this.dgvDirectStatusTransition.AllowUserToDeleteRows = false;
            this.dgvDirectStatusTransition.RowHeadersVisible = false;
            this.dgvDirectStatusTransition.AutoGenerateColumns = false;
            this.dgvDirectStatusTransition.BackgroundColor = System.Drawing.Color.White;
            this.tabDirect.Controls.Add(this.dgvDirectStatusTransition);
            // pnl_dgvDirectStatusTransition
            this.pnl_dgvDirectStatusTransition.Name = "pnl_dgvDirectStatusTransition";
            this.pnl_dgvDirectStatusTransition.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_dgvDirectStatusTransition.Height = 34;
            this.tabDirect.Controls.Add(this.pnl_dgvDirectStatusTransition);
            // dgvRequiredParallelAction
            this.dgvRequiredParallelAction.Name = "dgvRequiredParallelAction";
            this.dgvRequiredParallelAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRequiredParallelAction.AllowUserToAddRows = false;
            this.dgvRequiredParallelAction.AllowUserToDeleteRows = false;
            this.dgvRequiredParallelAction.RowHeadersVisible = false;
            this.dgvRequiredParallelAction.AutoGenerateColumns = false;
            this.dgvRequiredParallelAction.BackgroundColor = System.Drawing.Color.White;
            this.tabRequiredParallel.Controls.Add(this.dgvRequiredParallelAction);
            // pnl_dgvRequiredParallelAction
            this.pnl_dgvRequiredParallelAction.Name = "pnl_dgvRequiredParallelAction";
            this.pnl_dgvRequiredParallelAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_dgvRequiredParallelAction.Height = 34;
            this.tabRequiredParallel.Controls.Add(this.pnl_dgvRequiredParallelAction);
            // dgvInformationBeforeStatusTransition
            this.dgvInformationBeforeStatusTransition.Name = "dgvInformationBeforeStatusTransition";
            this.dgvInformationBeforeStatusTransition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInformationBeforeStatusTransition.AllowUserToAddRows = false;
            this.dgvInformationBeforeStatusTransition.AllowUserToDeleteRows = false;
            this.dgvInformationBeforeStatusTransition.RowHeadersVisible = false;
            this.dgvInformationBeforeStatusTransition.AutoGenerateColumns = false;
            this.dgvInformationBeforeStatusTransition.BackgroundColor = System.Drawing.Color.White;
            this.tabInformation.Controls.Add(this.dgvInformationBeforeStatusTransition);
            // pnl_dgvInformationBeforeStatusTransition
            this.pnl_dgvInformationBeforeStatusTransition.Name = "pnl_dgvInformationBeforeStatusTransition";
            this.pnl_dgvInformationBeforeStatusTransition.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_dgvInformationBeforeStatusTransition.Height = 34;
            this.tabInformation.Controls.Add(this.pnl_dgvInformationBeforeStatusTransition);
            // dgvReportSource
            this.dgvReportSource.Name = "dgvReportSource";
            this.dgvReportSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReportSource.AllowUserToAddRows = false;
            this.dgvReportSource.AllowUserToDeleteRows = false;
            this.dgvReportSource.RowHeadersVisible = false;
            this.dgvReportSource.AutoGenerateColumns = false;
            this.dgvReportSource.BackgroundColor = System.Drawing.Color.White;
            this.tabReportSource.Controls.Add(this.dgvReportSource);
            // pnl_dgvReportSource
            this.pnl_dgvReportSource.Name = "pnl_dgvReportSource";
            this.pnl_dgvReportSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_dgvReportSource.Height = 34;
            this.tabReportSource.Controls.Add(this.pnl_dgvReportSource);
            // dgvListProperty
            this.dgvListProperty.Name = "dgvListProperty";
            this.dgvListProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListProperty.AllowUserToAddRows = false;
            this.dgvListProperty.AllowUserToDeleteRows = false;
            this.dgvListProperty.RowHeadersVisible = false;
            this.dgvListProperty.AutoGenerateColumns = false;
            this.dgvListProperty.BackgroundColor = System.Drawing.Color.White;
            this.tabStaffApp_1.Controls.Add(this.dgvListProperty);
            // pnl_dgvListProperty
            this.pnl_dgvListProperty.Name = "pnl_dgvListProperty";
            this.pnl_dgvListProperty.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_dgvListProperty.Height = 34;
            this.tabStaffApp_1.Controls.Add(this.pnl_dgvListProperty);
            // dgvMobileStatusTransitions
            this.dgvMobileStatusTransitions.Name = "dgvMobileStatusTransitions";
            this.dgvMobileStatusTransitions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvMobileStatusTransitions.Height = 150;
            this.dgvMobileStatusTransitions.AllowUserToAddRows = false;
            this.dgvMobileStatusTransitions.AllowUserToDeleteRows = false;
            this.dgvMobileStatusTransitions.RowHeadersVisible = false;
            this.dgvMobileStatusTransitions.AutoGenerateColumns = false;
            this.dgvMobileStatusTransitions.BackgroundColor = System.Drawing.Color.White;
            this.tabStaffApp_1.Controls.Add(this.dgvMobileStatusTransitions);
            // pnl_dgvMobileStatusTransitions
            this.pnl_dgvMobileStatusTransitions.Name = "pnl_dgvMobileStatusTransitions";
            this.pnl_dgvMobileStatusTransitions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_dgvMobileStatusTransitions.Height = 34;
            this.tabStaffApp_1.Controls.Add(this.pnl_dgvMobileStatusTransitions);
            // dgvMapping
            this.dgvMapping.Name = "dgvMapping";
            this.dgvMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMobileMapping.Controls.Add(this.dgvMapping);
            // pnl_dgvMapping
            this.pnl_dgvMapping.Name = "pnl_dgvMapping";
            this.pnl_dgvMapping.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_dgvMapping.Height = 34;
            this.tabMobileMapping.Controls.Add(this.pnl_dgvMapping);
            // dgvExternalAction
            this.dgvExternalAction.Name = "dgvExternalAction";
            this.dgvExternalAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExternalAction.AllowUserToAddRows = false;
            this.dgvExternalAction.AllowUserToDeleteRows = false;
            this.dgvExternalAction.RowHeadersVisible = false;
            this.dgvExternalAction.AutoGenerateColumns = false;
            this.dgvExternalAction.BackgroundColor = System.Drawing.Color.White;
            this.tabExternalAction.Controls.Add(this.dgvExternalAction);
            // pnl_dgvExternalAction
            this.pnl_dgvExternalAction.Name = "pnl_dgvExternalAction";
            this.pnl_dgvExternalAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_dgvExternalAction.Height = 34;
            this.tabExternalAction.Controls.Add(this.pnl_dgvExternalAction);
            // dgvNotification
            this.dgvNotification.Name = "dgvNotification";
            this.dgvNotification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNotification.AllowUserToAddRows = false;
            this.dgvNotification.AllowUserToDeleteRows = false;
            this.dgvNotification.RowHeadersVisible = false;
            this.dgvNotification.AutoGenerateColumns = false;
            this.dgvNotification.BackgroundColor = System.Drawing.Color.White;
            this.tabStationNotification.Controls.Add(this.dgvNotification);
            // pnl_dgvNotification
            this.pnl_dgvNotification.Name = "pnl_dgvNotification";
            this.pnl_dgvNotification.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_dgvNotification.Height = 34;
            this.tabStationNotification.Controls.Add(this.pnl_dgvNotification);
            // dgvWarningMessageSetup
            this.dgvWarningMessageSetup.Name = "dgvWarningMessageSetup";
            this.dgvWarningMessageSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWarningMessageSetup.AllowUserToAddRows = false;
            this.dgvWarningMessageSetup.AllowUserToDeleteRows = false;
            this.dgvWarningMessageSetup.RowHeadersVisible = false;
            this.dgvWarningMessageSetup.AutoGenerateColumns = false;
            this.dgvWarningMessageSetup.BackgroundColor = System.Drawing.Color.White;
            this.tabOtherInformation.Controls.Add(this.dgvWarningMessageSetup);
            // pnl_dgvWarningMessageSetup
            this.pnl_dgvWarningMessageSetup.Name = "pnl_dgvWarningMessageSetup";
            this.pnl_dgvWarningMessageSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_dgvWarningMessageSetup.Height = 34;
            this.tabOtherInformation.Controls.Add(this.pnl_dgvWarningMessageSetup);
            // dgvBranchOperations
            this.dgvBranchOperations.Name = "dgvBranchOperations";
            this.dgvBranchOperations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBranchOperations.AllowUserToAddRows = false;
            this.dgvBranchOperations.AllowUserToDeleteRows = false;
            this.dgvBranchOperations.RowHeadersVisible = false;
            this.dgvBranchOperations.AutoGenerateColumns = false;
            this.dgvBranchOperations.BackgroundColor = System.Drawing.Color.White;
            this.tabBranchOperation.Controls.Add(this.dgvBranchOperations);
            // pnl_dgvBranchOperations
            this.pnl_dgvBranchOperations.Name = "pnl_dgvBranchOperations";
            this.pnl_dgvBranchOperations.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_dgvBranchOperations.Height = 34;
            this.tabBranchOperation.Controls.Add(this.pnl_dgvBranchOperations);
            // _colVerifyData
            this._colVerifyData.Name = "_colVerifyData";
            this.dgvExternalAction.Columns.Add(this._colVerifyData);
            this._colVerifyData.HeaderText = "Verify data";
            this._colVerifyData.Width = 110;
            // btnRemove
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.AutoSize = true;
            this.btnRemove.Text = "Remove";
            this.pnl_dgvExternalAction.Controls.Add(this.btnRemove);
            // btnUpdate
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.AutoSize = true;
            this.btnUpdate.Text = "Update";
            this.pnl_dgvExternalAction.Controls.Add(this.btnUpdate);
            // btnAdd
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.AutoSize = true;
            this.btnAdd.Text = "Add";
            this.pnl_dgvExternalAction.Controls.Add(this.btnAdd);
            // btnRemove_1
            this.btnRemove_1.Name = "btnRemove_1";
            this.btnRemove_1.AutoSize = true;
            this.btnRemove_1.Text = "Remove";
            this.pnl_dgvReportSource.Controls.Add(this.btnRemove_1);
            // btnAdd_1
            this.btnAdd_1.Name = "btnAdd_1";
            this.btnAdd_1.AutoSize = true;
            this.btnAdd_1.Text = "Add";
            this.pnl_dgvReportSource.Controls.Add(this.btnAdd_1);
            // _btnRemoveDisplayForm
            this._btnRemoveDisplayForm.Name = "_btnRemoveDisplayForm";
            this._btnRemoveDisplayForm.AutoSize = true;
            this._btnRemoveDisplayForm.Text = "Remove display form";
            this.pnl_dgvDisplayFormConfig.Controls.Add(this._btnRemoveDisplayForm);
            // _btnRemoveCondition
            this._btnRemoveCondition.Name = "_btnRemoveCondition";
            this._btnRemoveCondition.AutoSize = true;
            this._btnRemoveCondition.Text = "Remove condition";
            this.pnl_dgvWarningMessageSetup.Controls.Add(this._btnRemoveCondition);
            // btnRemove_5
            this.btnRemove_5.Name = "btnRemove_5";
            this.btnRemove_5.AutoSize = true;
            this.btnRemove_5.Text = "Remove";
            this.pnl_dgvNotification.Controls.Add(this.btnRemove_5);
            // btnUpdate_5
            this.btnUpdate_5.Name = "btnUpdate_5";
            this.btnUpdate_5.AutoSize = true;
            this.btnUpdate_5.Text = "Update";
            this.pnl_dgvNotification.Controls.Add(this.btnUpdate_5);
            // btnAdd_5
            this.btnAdd_5.Name = "btnAdd_5";
            this.btnAdd_5.AutoSize = true;
            this.btnAdd_5.Text = "Add";
            this.pnl_dgvNotification.Controls.Add(this.btnAdd_5);
            // colStationCount
            this.colStationCount.Name = "colStationCount";
            this.dgvNotification.Columns.Add(this.colStationCount);
            this.colStationCount.HeaderText = "Station count";
            this.colStationCount.Width = 110;
            // colAutomationPriority
            this.colAutomationPriority.Name = "colAutomationPriority";
            this.dgvDirectStatusTransition.Columns.Add(this.colAutomationPriority);
            this.colAutomationPriority.HeaderText = "Automation priority";
            this.colAutomationPriority.Width = 110;
            // colMove_
            this.colMove_.Name = "colMove_";
            this.dgvInformationBeforeStatusTransition.Columns.Add(this.colMove_);
            this.colMove_.HeaderText = "Move";
            this.colMove_.Width = 110;
            // _colRemoveCondition
            this._colRemoveCondition.Name = "_colRemoveCondition";
            this.dgvDirectStatusTransition.Columns.Add(this._colRemoveCondition);
            this._colRemoveCondition.HeaderText = "Remove condition";
            this._colRemoveCondition.Width = 110;
            // _colMetaData
            this._colMetaData.Name = "_colMetaData";
            this.dgv.Columns.Add(this._colMetaData);
            this._colMetaData.HeaderText = "Meta data";
            this._colMetaData.Width = 110;
            // _colRemove_90
            this._colRemove_90.Name = "_colRemove_90";
            this.dgvWarningMessageSetup.Columns.Add(this._colRemove_90);
            this._colRemove_90.HeaderText = "Remove";
            this._colRemove_90.Width = 110;
            // btnRemove_3
            this.btnRemove_3.Name = "btnRemove_3";
            this.btnRemove_3.AutoSize = true;
            this.btnRemove_3.Text = "Remove";
            this.pnl_dgvBranchOperations.Controls.Add(this.btnRemove_3);
            // btnUpdate_3
            this.btnUpdate_3.Name = "btnUpdate_3";
            this.btnUpdate_3.AutoSize = true;
            this.btnUpdate_3.Text = "Update";
            this.pnl_dgvBranchOperations.Controls.Add(this.btnUpdate_3);
            // btnAdd_3
            this.btnAdd_3.Name = "btnAdd_3";
            this.btnAdd_3.AutoSize = true;
            this.btnAdd_3.Text = "Add";
            this.pnl_dgvBranchOperations.Controls.Add(this.btnAdd_3);
            // _btnResetCurrentMapString
            this._btnResetCurrentMapString.Name = "_btnResetCurrentMapString";
            this._btnResetCurrentMapString.AutoSize = true;
            this._btnResetCurrentMapString.Text = "Reset current map string";
            this.pnl_dgvMapping.Controls.Add(this._btnResetCurrentMapString);
            // _btnRemoveMappingTemplate
            this._btnRemoveMappingTemplate.Name = "_btnRemoveMappingTemplate";
            this._btnRemoveMappingTemplate.AutoSize = true;
            this._btnRemoveMappingTemplate.Text = "Remove mapping template";
            this.pnl_dgvMapping.Controls.Add(this._btnRemoveMappingTemplate);
            // colReportSourceName
            this.colReportSourceName.Name = "colReportSourceName";
            this.dgvReportSource.Columns.Add(this.colReportSourceName);
            this.colReportSourceName.HeaderText = "Report source name";
            this.colReportSourceName.Width = 110;
            // colCondition_1
            this.colCondition_1.Name = "colCondition_1";
            this.dgvReportSource.Columns.Add(this.colCondition_1);
            this.colCondition_1.HeaderText = "Condition";
            this.colCondition_1.Width = 110;
            // colRemoveCondition_
            this.colRemoveCondition_.Name = "colRemoveCondition_";
            this.dgvReportSource.Columns.Add(this.colRemoveCondition_);
            this.colRemoveCondition_.HeaderText = "Remove condition";
            this.colRemoveCondition_.Width = 110;
            // colReportMove_
            this.colReportMove_.Name = "colReportMove_";
            this.dgvReportSource.Columns.Add(this.colReportMove_);
            this.colReportMove_.HeaderText = "Report move";
            this.colReportMove_.Width = 110;
            // colShowOnGeneralRequest
            this.colShowOnGeneralRequest.Name = "colShowOnGeneralRequest";
            this.dgvReportSource.Columns.Add(this.colShowOnGeneralRequest);
            this.colShowOnGeneralRequest.HeaderText = "Show on general request";
            this.colShowOnGeneralRequest.Width = 110;
            // colShowOnStatusTransition
            this.colShowOnStatusTransition.Name = "colShowOnStatusTransition";
            this.dgvReportSource.Columns.Add(this.colShowOnStatusTransition);
            this.colShowOnStatusTransition.HeaderText = "Show on status transition";
            this.colShowOnStatusTransition.Width = 110;
            // colShowOnForm
            this.colShowOnForm.Name = "colShowOnForm";
            this.dgvReportSource.Columns.Add(this.colShowOnForm);
            this.colShowOnForm.HeaderText = "Show on form";
            this.colShowOnForm.Width = 110;
            // colDataPropertyName_1
            this.colDataPropertyName_1.Name = "colDataPropertyName_1";
            this.dgvDisplayFormConfig.Columns.Add(this.colDataPropertyName_1);
            this.colDataPropertyName_1.HeaderText = "Data property name";
            this.colDataPropertyName_1.Width = 110;
            // colDisplayLabel_1
            this.colDisplayLabel_1.Name = "colDisplayLabel_1";
            this.dgvDisplayFormConfig.Columns.Add(this.colDisplayLabel_1);
            this.colDisplayLabel_1.HeaderText = "Display label";
            this.colDisplayLabel_1.Width = 110;
            // lblAdd
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.AutoSize = true;
            this.lblAdd.Text = "Add";
            this.pnl_dgvInformationBeforeStatusTransition.Controls.Add(this.lblAdd);
            // lblRemove
            this.lblRemove.Name = "lblRemove";
            this.lblRemove.AutoSize = true;
            this.lblRemove.Text = "Remove";
            this.pnl_dgvInformationBeforeStatusTransition.Controls.Add(this.lblRemove);
            // colStatusTransition
            this.colStatusTransition.Name = "colStatusTransition";
            this.dgvDirectStatusTransition.Columns.Add(this.colStatusTransition);
            this.colStatusTransition.HeaderText = "Status transition";
            this.colStatusTransition.Width = 110;
            // colCondition
            this.colCondition.Name = "colCondition";
            this.dgvDirectStatusTransition.Columns.Add(this.colCondition);
            this.colCondition.HeaderText = "Condition";
            this.colCondition.Width = 110;
            // colActionName
            this.colActionName.Name = "colActionName";
            this.dgvDirectStatusTransition.Columns.Add(this.colActionName);
            this.colActionName.HeaderText = "Action name";
            this.colActionName.Width = 110;
            // colActionNameShort
            this.colActionNameShort.Name = "colActionNameShort";
            this.dgvDirectStatusTransition.Columns.Add(this.colActionNameShort);
            this.colActionNameShort.HeaderText = "Action name short";
            this.colActionNameShort.Width = 110;
            // colDirectTransitionType
            this.colDirectTransitionType.Name = "colDirectTransitionType";
            this.dgvDirectStatusTransition.Columns.Add(this.colDirectTransitionType);
            this.colDirectTransitionType.HeaderText = "Direct transition type";
            this.colDirectTransitionType.Width = 110;
            // colStatusTransition_1
            this.colStatusTransition_1.Name = "colStatusTransition_1";
            this.dgvMobileStatusTransitions.Columns.Add(this.colStatusTransition_1);
            this.colStatusTransition_1.HeaderText = "Status transition";
            this.colStatusTransition_1.Width = 110;
            // _colClear
            this._colClear.Name = "_colClear";
            this.dgvMobileStatusTransitions.Columns.Add(this._colClear);
            this._colClear.HeaderText = "Clear";
            this._colClear.Width = 110;
            // colParallelTransitionAction
            this.colParallelTransitionAction.Name = "colParallelTransitionAction";
            this.dgvRequiredParallelAction.Columns.Add(this.colParallelTransitionAction);
            this.colParallelTransitionAction.HeaderText = "Parallel transition action";
            this.colParallelTransitionAction.Width = 110;
            // colFormConfig
            this.colFormConfig.Name = "colFormConfig";
            this.dgvInformationBeforeStatusTransition.Columns.Add(this.colFormConfig);
            this.colFormConfig.HeaderText = "Form config";
            this.colFormConfig.Width = 110;
            // mobileMappingToolTip
            // lblMappingData
            this.lblMappingData.Name = "lblMappingData";
            this.lblMappingData.AutoSize = true;
            this.lblMappingData.Text = "Mapping data";
            this.pnl_dgvListProperty.Controls.Add(this.lblMappingData);
            // colDataPropertyName_2
            this.colDataPropertyName_2.Name = "colDataPropertyName_2";
            this.dgvListProperty.Columns.Add(this.colDataPropertyName_2);
            this.colDataPropertyName_2.HeaderText = "Data property name";
            this.colDataPropertyName_2.Width = 110;
            // colWarningMessageSetup
            this.colWarningMessageSetup.Name = "colWarningMessageSetup";
            this.dgvWarningMessageSetup.Columns.Add(this.colWarningMessageSetup);
            this.colWarningMessageSetup.HeaderText = "Warning message setup";
            this.colWarningMessageSetup.Width = 110;
            // cboFromStation
            this.cboFromStation.Name = "cboFromStation";
            this.cboFromStation.Location = new System.Drawing.Point(130, 40);
            this.cboFromStation.Width = 250;
            this.pnlGeneral.Controls.Add(this.cboFromStation);
            // cboToStation
            this.cboToStation.Name = "cboToStation";
            this.cboToStation.Location = new System.Drawing.Point(130, 100);
            this.cboToStation.Width = 250;
            this.pnlGeneral.Controls.Add(this.cboToStation);
            // cboToServiceStatus
            this.cboToServiceStatus.Name = "cboToServiceStatus";
            this.cboToServiceStatus.Location = new System.Drawing.Point(130, 130);
            this.cboToServiceStatus.Width = 250;
            this.pnlGeneral.Controls.Add(this.cboToServiceStatus);
            // txtMeetingDays
            this.txtMeetingDays.Name = "txtMeetingDays";
            this.txtMeetingDays.Location = new System.Drawing.Point(560, 100);
            this.txtMeetingDays.Width = 250;
            this.pnlGeneral.Controls.Add(this.txtMeetingDays);
            // txtOrder
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.Location = new System.Drawing.Point(560, 70);
            this.txtOrder.Width = 250;
            this.pnlGeneral.Controls.Add(this.txtOrder);
            // cboForm
            this.cboForm.Name = "cboForm";
            this.cboForm.Location = new System.Drawing.Point(130, 160);
            this.cboForm.Width = 250;
            this.pnlGeneral.Controls.Add(this.cboForm);
            // cboMobileMapTemplate
            this.cboMobileMapTemplate.Name = "cboMobileMapTemplate";
            this.cboMobileMapTemplate.Width = 180;
            this.pnl_dgvListProperty.Controls.Add(this.cboMobileMapTemplate);
            // txtFormSearch
            this.txtFormSearch.Name = "txtFormSearch";
            this.txtFormSearch.Width = 180;
            this.pnl_dgv.Controls.Add(this.txtFormSearch);
            // colDisplayLabel
            this.colDisplayLabel.Name = "colDisplayLabel";
            this.dgv.Columns.Add(this.colDisplayLabel);
            this.colDisplayLabel.HeaderText = "Display label";
            this.colDisplayLabel.Width = 110;
            // colDataPropertyName
            this.colDataPropertyName.Name = "colDataPropertyName";
            this.dgv.Columns.Add(this.colDataPropertyName);
            this.colDataPropertyName.HeaderText = "Data property name";
            this.colDataPropertyName.Width = 110;
            // txtDisplayFormSearch
            this.txtDisplayFormSearch.Name = "txtDisplayFormSearch";
            this.txtDisplayFormSearch.Width = 180;
            this.pnl_dgvDisplayFormConfig.Controls.Add(this.txtDisplayFormSearch);
            // cboFromServiceStatus
            this.cboFromServiceStatus.Name = "cboFromServiceStatus";
            this.cboFromServiceStatus.Location = new System.Drawing.Point(130, 70);
            this.cboFromServiceStatus.Width = 250;
            this.pnlGeneral.Controls.Add(this.cboFromServiceStatus);
            // btnAdd100
            this.btnAdd100.Name = "btnAdd100";
            this.btnAdd100.AutoSize = true;
            this.btnAdd100.Text = "Add";
            this.pnl_dgvDirectStatusTransition.Controls.Add(this.btnAdd100);
            // txtAction
            this.txtAction.Name = "txtAction";
            this.txtAction.Location = new System.Drawing.Point(560, 10);
            this.txtAction.Width = 250;
            this.pnlGeneral.Controls.Add(this.txtAction);
            // btnRemove100
            this.btnRemove100.Name = "btnRemove100";
            this.btnRemove100.AutoSize = true;
            this.btnRemove100.Text = "Remove";
            this.pnl_dgvDirectStatusTransition.Controls.Add(this.btnRemove100);
            // _colRowNo_3
            this._colRowNo_3.Name = "_colRowNo_3";
            this.dgvBranchOperations.Columns.Add(this._colRowNo_3);
            this._colRowNo_3.HeaderText = "Row no";
            this._colRowNo_3.Width = 110;
            // colPriority
            this.colPriority.Name = "colPriority";
            this.dgvBranchOperations.Columns.Add(this.colPriority);
            this.colPriority.HeaderText = "Priority";
            this.colPriority.Width = 110;
            // _colAction
            this._colAction.Name = "_colAction";
            this.dgv.Columns.Add(this._colAction);
            this._colAction.HeaderText = "Action";
            this._colAction.Width = 110;
            // colParallelTransitionActionId
            this.colParallelTransitionActionId.Name = "colParallelTransitionActionId";
            this.dgvRequiredParallelAction.Columns.Add(this.colParallelTransitionActionId);
            this.colParallelTransitionActionId.HeaderText = "Parallel transition action id";
            this.colParallelTransitionActionId.Width = 110;
            // _colAction_1
            this._colAction_1.Name = "_colAction_1";
            this.dgvDisplayFormConfig.Columns.Add(this._colAction_1);
            this._colAction_1.HeaderText = "Action";
            this._colAction_1.Width = 110;
            // colReferencePropertyName
            this.colReferencePropertyName.Name = "colReferencePropertyName";
            this.dgv.Columns.Add(this.colReferencePropertyName);
            this.colReferencePropertyName.HeaderText = "Reference property name";
            this.colReferencePropertyName.Width = 110;
            // colTabOrder
            this.colTabOrder.Name = "colTabOrder";
            this.dgv.Columns.Add(this.colTabOrder);
            this.colTabOrder.HeaderText = "Tab order";
            this.colTabOrder.Width = 110;
            // colOrder_1
            this.colOrder_1.Name = "colOrder_1";
            this.dgvDirectStatusTransition.Columns.Add(this.colOrder_1);
            this.colOrder_1.HeaderText = "Order";
            this.colOrder_1.Width = 110;
            // txtActionNameShort
            this.txtActionNameShort.Name = "txtActionNameShort";
            this.txtActionNameShort.Location = new System.Drawing.Point(560, 40);
            this.txtActionNameShort.Width = 250;
            this.pnlGeneral.Controls.Add(this.txtActionNameShort);
            // chkCanUndo
            this.chkCanUndo.Name = "chkCanUndo";
            this.chkCanUndo.Location = new System.Drawing.Point(130, 224);
            this.chkCanUndo.AutoSize = true;
            this.chkCanUndo.Text = "Can undo";
            this.pnlGeneral.Controls.Add(this.chkCanUndo);
            // cboDisplayForm
            this.cboDisplayForm.Name = "cboDisplayForm";
            this.cboDisplayForm.Location = new System.Drawing.Point(130, 190);
            this.cboDisplayForm.Width = 250;
            this.pnlGeneral.Controls.Add(this.cboDisplayForm);
            // btnResetFormConfig_
            this.btnResetFormConfig_.Name = "btnResetFormConfig_";
            this.btnResetFormConfig_.AutoSize = true;
            this.btnResetFormConfig_.Text = "Reset form config";
            this.pnl_dgv.Controls.Add(this.btnResetFormConfig_);
            // btnResetDisplayFormConfig_
            this.btnResetDisplayFormConfig_.Name = "btnResetDisplayFormConfig_";
            this.btnResetDisplayFormConfig_.AutoSize = true;
            this.btnResetDisplayFormConfig_.Text = "Reset display form config";
            this.pnl_dgvDisplayFormConfig.Controls.Add(this.btnResetDisplayFormConfig_);
            // imgExternalActionTip
            this.imgExternalActionTip.Name = "imgExternalActionTip";
            this.imgExternalActionTip.Width = 180;
            this.pnl_dgvExternalAction.Controls.Add(this.imgExternalActionTip);
            // picDirectStatusTranstionToolTip
            this.picDirectStatusTranstionToolTip.Name = "picDirectStatusTranstionToolTip";
            this.picDirectStatusTranstionToolTip.Width = 180;
            this.pnl_dgvDirectStatusTransition.Controls.Add(this.picDirectStatusTranstionToolTip);
            // txtMobileAppStatus
            this.txtMobileAppStatus.Name = "txtMobileAppStatus";
            this.txtMobileAppStatus.Width = 180;
            this.pnl_dgvListProperty.Controls.Add(this.txtMobileAppStatus);
            // colPreviousId_1
            this.colPreviousId_1.Name = "colPreviousId_1";
            this.dgvMobileStatusTransitions.Columns.Add(this.colPreviousId_1);
            this.colPreviousId_1.HeaderText = "Previous id";
            this.colPreviousId_1.Width = 110;
            // colStatusTransitionId
            this.colStatusTransitionId.Name = "colStatusTransitionId";
            this.dgvMobileStatusTransitions.Columns.Add(this.colStatusTransitionId);
            this.colStatusTransitionId.HeaderText = "Status transition id";
            this.colStatusTransitionId.Width = 110;
            // colOrder_2
            this.colOrder_2.Name = "colOrder_2";
            this.dgvMobileStatusTransitions.Columns.Add(this.colOrder_2);
            this.colOrder_2.HeaderText = "Order";
            this.colOrder_2.Width = 110;
            // colToStation_1
            this.colToStation_1.Name = "colToStation_1";
            this.dgvMobileStatusTransitions.Columns.Add(this.colToStation_1);
            this.colToStation_1.HeaderText = "To station";
            this.colToStation_1.Width = 110;
            // colMobileAppStation
            this.colMobileAppStation.Name = "colMobileAppStation";
            this.dgvMobileStatusTransitions.Columns.Add(this.colMobileAppStation);
            this.colMobileAppStation.HeaderText = "Mobile app station";
            this.colMobileAppStation.Width = 110;
            // colToStatus_1
            this.colToStatus_1.Name = "colToStatus_1";
            this.dgvMobileStatusTransitions.Columns.Add(this.colToStatus_1);
            this.colToStatus_1.HeaderText = "To status";
            this.colToStatus_1.Width = 110;
            // colMobileStatus
            this.colMobileStatus.Name = "colMobileStatus";
            this.dgvMobileStatusTransitions.Columns.Add(this.colMobileStatus);
            this.colMobileStatus.HeaderText = "Mobile status";
            this.colMobileStatus.Width = 110;
            // txtMobileStation
            this.txtMobileStation.Name = "txtMobileStation";
            this.txtMobileStation.Width = 180;
            this.pnl_dgvListProperty.Controls.Add(this.txtMobileStation);
            // colStatusTranstitionId
            this.colStatusTranstitionId.Name = "colStatusTranstitionId";
            this.dgvDirectStatusTransition.Columns.Add(this.colStatusTranstitionId);
            this.colStatusTranstitionId.HeaderText = "Status transtition id";
            this.colStatusTranstitionId.Width = 110;
            // colToStation
            this.colToStation.Name = "colToStation";
            this.dgvDirectStatusTransition.Columns.Add(this.colToStation);
            this.colToStation.HeaderText = "To station";
            this.colToStation.Width = 110;
            // colMobileAppStation_1
            this.colMobileAppStation_1.Name = "colMobileAppStation_1";
            this.dgvDirectStatusTransition.Columns.Add(this.colMobileAppStation_1);
            this.colMobileAppStation_1.HeaderText = "Mobile app station";
            this.colMobileAppStation_1.Width = 110;
            // colToStatus
            this.colToStatus.Name = "colToStatus";
            this.dgvDirectStatusTransition.Columns.Add(this.colToStatus);
            this.colToStatus.HeaderText = "To status";
            this.colToStatus.Width = 110;
            // colMobileStatus_1
            this.colMobileStatus_1.Name = "colMobileStatus_1";
            this.dgvDirectStatusTransition.Columns.Add(this.colMobileStatus_1);
            this.colMobileStatus_1.HeaderText = "Mobile status";
            this.colMobileStatus_1.Width = 110;
            // colPreviousId
            this.colPreviousId.Name = "colPreviousId";
            this.dgvDirectStatusTransition.Columns.Add(this.colPreviousId);
            this.colPreviousId.HeaderText = "Previous id";
            this.colPreviousId.Width = 110;
            // externalActionToolTip
            // directStatusTransitionToolTip
            // colExternalAction
            this.colExternalAction.Name = "colExternalAction";
            this.dgvExternalAction.Columns.Add(this.colExternalAction);
            this.colExternalAction.HeaderText = "External action";
            this.colExternalAction.Width = 110;
            // colOrder
            this.colOrder.Name = "colOrder";
            this.dgvExternalAction.Columns.Add(this.colOrder);
            this.colOrder.HeaderText = "Order";
            this.colOrder.Width = 110;
            // lbService
            this.lbService.Name = "lbService";
            this.lbService.Location = new System.Drawing.Point(10, 250);
            this.lbService.AutoSize = true;
            this.lbService.Text = "";
            this.pnlGeneral.Controls.Add(this.lbService);
            // lblMessageBranchTransitionHistory
            this.lblMessageBranchTransitionHistory.Name = "lblMessageBranchTransitionHistory";
            this.lblMessageBranchTransitionHistory.Location = new System.Drawing.Point(560, 250);
            this.lblMessageBranchTransitionHistory.AutoSize = true;
            this.lblMessageBranchTransitionHistory.Text = "";
            this.pnlGeneral.Controls.Add(this.lblMessageBranchTransitionHistory);
            // cboCondition
            this.cboCondition.Name = "cboCondition";
            this.cboCondition.Location = new System.Drawing.Point(560, 130);
            this.cboCondition.Width = 250;
            this.pnlGeneral.Controls.Add(this.cboCondition);
            // cboUserActivityLogType
            this.cboUserActivityLogType.Name = "cboUserActivityLogType";
            this.cboUserActivityLogType.Location = new System.Drawing.Point(560, 160);
            this.cboUserActivityLogType.Width = 250;
            this.pnlGeneral.Controls.Add(this.cboUserActivityLogType);
            // chkCanChangeBranch
            this.chkCanChangeBranch.Name = "chkCanChangeBranch";
            this.chkCanChangeBranch.Location = new System.Drawing.Point(300, 224);
            this.chkCanChangeBranch.AutoSize = true;
            this.chkCanChangeBranch.Text = "Can change branch";
            this.pnlGeneral.Controls.Add(this.chkCanChangeBranch);
            // chkCanCancelRequest
            this.chkCanCancelRequest.Name = "chkCanCancelRequest";
            this.chkCanCancelRequest.Location = new System.Drawing.Point(560, 224);
            this.chkCanCancelRequest.AutoSize = true;
            this.chkCanCancelRequest.Text = "Can cancel request";
            this.pnlGeneral.Controls.Add(this.chkCanCancelRequest);
            // colKey
            this.colKey.Name = "colKey";
            this.dgvListProperty.Columns.Add(this.colKey);
            this.colKey.HeaderText = "Key";
            this.colKey.Width = 110;
            // lblAction
            this.lblAction.Name = "lblAction";
            this.lblAction.Location = new System.Drawing.Point(440, 13);
            this.lblAction.AutoSize = true;
            this.lblAction.Required = true;
            this.lblAction.Text = "Action";
            this.pnlGeneral.Controls.Add(this.lblAction);
            // lblActionNameShort
            this.lblActionNameShort.Name = "lblActionNameShort";
            this.lblActionNameShort.Location = new System.Drawing.Point(440, 43);
            this.lblActionNameShort.AutoSize = true;
            this.lblActionNameShort.Required = true;
            this.lblActionNameShort.Text = "Action name short";
            this.pnlGeneral.Controls.Add(this.lblActionNameShort);
            // colTransitionType
            this.colTransitionType.Name = "colTransitionType";
            this.dgvMobileStatusTransitions.Columns.Add(this.colTransitionType);
            this.colTransitionType.HeaderText = "Transition type";
            this.colTransitionType.Width = 110;
            // colStatusTransitionType
            this.colStatusTransitionType.Name = "colStatusTransitionType";
            this.dgvMobileStatusTransitions.Columns.Add(this.colStatusTransitionType);
            this.colStatusTransitionType.HeaderText = "Status transition type";
            this.colStatusTransitionType.Width = 110;
            // colNoteOnTransition
            this.colNoteOnTransition.Name = "colNoteOnTransition";
            this.dgv.Columns.Add(this.colNoteOnTransition);
            this.colNoteOnTransition.HeaderText = "Note on transition";
            this.colNoteOnTransition.Width = 110;
            // chkWaitForAllRequiredParallelActions
            this.chkWaitForAllRequiredParallelActions.Name = "chkWaitForAllRequiredParallelActions";
            this.chkWaitForAllRequiredParallelActions.Location = new System.Drawing.Point(130, 250);
            this.chkWaitForAllRequiredParallelActions.AutoSize = true;
            this.chkWaitForAllRequiredParallelActions.Text = "Wait for all required parallel actions";
            this.pnlGeneral.Controls.Add(this.chkWaitForAllRequiredParallelActions);
            // colLoadOrder
            this.colLoadOrder.Name = "colLoadOrder";
            this.dgv.Columns.Add(this.colLoadOrder);
            this.colLoadOrder.HeaderText = "Load order";
            this.colLoadOrder.Width = 110;
            // colFormConfigId
            this.colFormConfigId.Name = "colFormConfigId";
            this.dgvInformationBeforeStatusTransition.Columns.Add(this.colFormConfigId);
            this.colFormConfigId.HeaderText = "Form config id";
            this.colFormConfigId.Width = 110;
            // colDataPropertyName_3
            this.colDataPropertyName_3.Name = "colDataPropertyName_3";
            this.dgvInformationBeforeStatusTransition.Columns.Add(this.colDataPropertyName_3);
            this.colDataPropertyName_3.HeaderText = "Data property name";
            this.colDataPropertyName_3.Width = 110;
            // colId
            this.colId.Name = "colId";
            this.dgv.Columns.Add(this.colId);
            this.colId.HeaderText = "Id";
            this.colId.Width = 110;
            // colFieldId
            this.colFieldId.Name = "colFieldId";
            this.dgv.Columns.Add(this.colFieldId);
            this.colFieldId.HeaderText = "Field id";
            this.colFieldId.Width = 110;
            // colRequired
            this.colRequired.Name = "colRequired";
            this.dgv.Columns.Add(this.colRequired);
            this.colRequired.HeaderText = "Required";
            this.colRequired.Width = 110;
            // colReadOnly
            this.colReadOnly.Name = "colReadOnly";
            this.dgv.Columns.Add(this.colReadOnly);
            this.colReadOnly.HeaderText = "Read only";
            this.colReadOnly.Width = 110;
            // colDefaultValue
            this.colDefaultValue.Name = "colDefaultValue";
            this.dgv.Columns.Add(this.colDefaultValue);
            this.colDefaultValue.HeaderText = "Default value";
            this.colDefaultValue.Width = 110;
            // colLogMapping
            this.colLogMapping.Name = "colLogMapping";
            this.dgv.Columns.Add(this.colLogMapping);
            this.colLogMapping.HeaderText = "Log mapping";
            this.colLogMapping.Width = 110;
            // colControlEditMode
            this.colControlEditMode.Name = "colControlEditMode";
            this.dgv.Columns.Add(this.colControlEditMode);
            this.colControlEditMode.HeaderText = "Control edit mode";
            this.colControlEditMode.Width = 110;
            // colDisplayFormConfigId
            this.colDisplayFormConfigId.Name = "colDisplayFormConfigId";
            this.dgvDisplayFormConfig.Columns.Add(this.colDisplayFormConfigId);
            this.colDisplayFormConfigId.HeaderText = "Display form config id";
            this.colDisplayFormConfigId.Width = 110;
            // colFieldId_1
            this.colFieldId_1.Name = "colFieldId_1";
            this.dgvDisplayFormConfig.Columns.Add(this.colFieldId_1);
            this.colFieldId_1.HeaderText = "Field id";
            this.colFieldId_1.Width = 110;
            // colReportOrder
            this.colReportOrder.Name = "colReportOrder";
            this.dgvReportSource.Columns.Add(this.colReportOrder);
            this.colReportOrder.HeaderText = "Report order";
            this.colReportOrder.Width = 110;
            // colField_1
            this.colField_1.Name = "colField_1";
            this.dgvDisplayFormConfig.Columns.Add(this.colField_1);
            this.colField_1.HeaderText = "Field";
            this.colField_1.Width = 110;
            // colDescription_1
            this.colDescription_1.Name = "colDescription_1";
            this.dgvDisplayFormConfig.Columns.Add(this.colDescription_1);
            this.colDescription_1.HeaderText = "Description";
            this.colDescription_1.Width = 110;
            // colField
            this.colField.Name = "colField";
            this.dgv.Columns.Add(this.colField);
            this.colField.HeaderText = "Field";
            this.colField.Width = 110;
            // colDescription
            this.colDescription.Name = "colDescription";
            this.dgv.Columns.Add(this.colDescription);
            this.colDescription.HeaderText = "Description";
            this.colDescription.Width = 110;
            // btnResetField
            this.btnResetField.Name = "btnResetField";
            this.btnResetField.AutoSize = true;
            this.btnResetField.Text = "Reset field";
            this.pnl_dgv.Controls.Add(this.btnResetField);
            // resetFieldMenuStrip
            // btnExportAsExcel_
            this.btnExportAsExcel_.Name = "btnExportAsExcel_";
            this.btnExportAsExcel_.AutoSize = true;
            this.btnExportAsExcel_.Text = "Export as excel";
            this.pnl_dgvExternalAction.Controls.Add(this.btnExportAsExcel_);
            // colStatusTransitonExternalActionId
            this.colStatusTransitonExternalActionId.Name = "colStatusTransitonExternalActionId";
            this.dgvExternalAction.Columns.Add(this.colStatusTransitonExternalActionId);
            this.colStatusTransitonExternalActionId.HeaderText = "Status transiton external action id";
            this.colStatusTransitonExternalActionId.Width = 110;
            // colId_90
            this.colId_90.Name = "colId_90";
            this.dgvWarningMessageSetup.Columns.Add(this.colId_90);
            this.colId_90.HeaderText = "Id";
            this.colId_90.Width = 110;
            // colType_90
            this.colType_90.Name = "colType_90";
            this.dgvWarningMessageSetup.Columns.Add(this.colType_90);
            this.colType_90.HeaderText = "Type";
            this.colType_90.Width = 110;
            // colNote_90
            this.colNote_90.Name = "colNote_90";
            this.dgvWarningMessageSetup.Columns.Add(this.colNote_90);
            this.colNote_90.HeaderText = "Note";
            this.colNote_90.Width = 110;
            // colId_5
            this.colId_5.Name = "colId_5";
            this.dgvNotification.Columns.Add(this.colId_5);
            this.colId_5.HeaderText = "Id";
            this.colId_5.Width = 110;
            // btnResetAll
            this.btnResetAll.Name = "btnResetAll";
            this.btnResetAll.Location = new System.Drawing.Point(560, 188);
            this.btnResetAll.AutoSize = true;
            this.btnResetAll.Text = "Reset all";
            this.pnlGeneral.Controls.Add(this.btnResetAll);
            // colReportSourceId
            this.colReportSourceId.Name = "colReportSourceId";
            this.dgvReportSource.Columns.Add(this.colReportSourceId);
            this.colReportSourceId.HeaderText = "Report source id";
            this.colReportSourceId.Width = 110;
            // colReportSourceTransitionId
            this.colReportSourceTransitionId.Name = "colReportSourceTransitionId";
            this.dgvReportSource.Columns.Add(this.colReportSourceTransitionId);
            this.colReportSourceTransitionId.HeaderText = "Report source transition id";
            this.colReportSourceTransitionId.Width = 110;
            // _colParallelOnTransitionMessageId
            this._colParallelOnTransitionMessageId.Name = "_colParallelOnTransitionMessageId";
            this.dgv.Columns.Add(this._colParallelOnTransitionMessageId);
            this._colParallelOnTransitionMessageId.HeaderText = "Parallel on transition message id";
            this._colParallelOnTransitionMessageId.Width = 110;
            // colNoteOnTransitionMetaData
            this.colNoteOnTransitionMetaData.Name = "colNoteOnTransitionMetaData";
            this.dgv.Columns.Add(this.colNoteOnTransitionMetaData);
            this.colNoteOnTransitionMetaData.HeaderText = "Note on transition meta data";
            this.colNoteOnTransitionMetaData.Width = 110;
            // _colParallelOnTransition
            this._colParallelOnTransition.Name = "_colParallelOnTransition";
            this.dgv.Columns.Add(this._colParallelOnTransition);
            this._colParallelOnTransition.HeaderText = "Parallel on transition";
            this._colParallelOnTransition.Width = 110;
            // colNoteOnTransitionTypeMSG
            this.colNoteOnTransitionTypeMSG.Name = "colNoteOnTransitionTypeMSG";
            this.dgvDirectStatusTransition.Columns.Add(this.colNoteOnTransitionTypeMSG);
            this.colNoteOnTransitionTypeMSG.HeaderText = "Note on transition type msg";
            this.colNoteOnTransitionTypeMSG.Width = 110;
            // colNoteOnTransitionTargetServiceUrlMetaData
            this.colNoteOnTransitionTargetServiceUrlMetaData.Name = "colNoteOnTransitionTargetServiceUrlMetaData";
            this.dgvDirectStatusTransition.Columns.Add(this.colNoteOnTransitionTargetServiceUrlMetaData);
            this.colNoteOnTransitionTargetServiceUrlMetaData.HeaderText = "Note on transition target service url meta data";
            this.colNoteOnTransitionTargetServiceUrlMetaData.Width = 110;
            // colListPropertyName_2
            this.colListPropertyName_2.Name = "colListPropertyName_2";
            this.dgvListProperty.Columns.Add(this.colListPropertyName_2);
            this.colListPropertyName_2.HeaderText = "List property name";
            this.colListPropertyName_2.Width = 110;
            // txtService
            this.txtService.Name = "txtService";
            this.txtService.Location = new System.Drawing.Point(130, 10);
            this.txtService.Width = 250;
            this.pnlGeneral.Controls.Add(this.txtService);
            // _colCategory
            this._colCategory.Name = "_colCategory";
            this.dgvDirectStatusTransition.Columns.Add(this._colCategory);
            this._colCategory.HeaderText = "Category";
            this._colCategory.Width = 110;
            // _colResultTransitionService
            this._colResultTransitionService.Name = "_colResultTransitionService";
            this.dgvDirectStatusTransition.Columns.Add(this._colResultTransitionService);
            this._colResultTransitionService.HeaderText = "Result transition service";
            this._colResultTransitionService.Width = 110;
            // colDisplayLabel_2
            this.colDisplayLabel_2.Name = "colDisplayLabel_2";
            this.dgvListProperty.Columns.Add(this.colDisplayLabel_2);
            this.colDisplayLabel_2.HeaderText = "Display label";
            this.colDisplayLabel_2.Width = 110;
            // lblService
            this.lblService.Name = "lblService";
            this.lblService.Location = new System.Drawing.Point(10, 13);
            this.lblService.AutoSize = true;
            this.lblService.Text = "Service";
            this.pnlGeneral.Controls.Add(this.lblService);
            // lblMobileStatusTransition
            this.lblMobileStatusTransition.Name = "lblMobileStatusTransition";
            this.lblMobileStatusTransition.AutoSize = true;
            this.lblMobileStatusTransition.Text = "Mobile status transition";
            this.pnl_dgvListProperty.Controls.Add(this.lblMobileStatusTransition);
            // lblRequireParallelAction
            this.lblRequireParallelAction.Name = "lblRequireParallelAction";
            this.lblRequireParallelAction.AutoSize = true;
            this.lblRequireParallelAction.Text = "Require parallel action";
            this.pnl_dgvRequiredParallelAction.Controls.Add(this.lblRequireParallelAction);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.FlowLayoutPanel pnlBottom;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.TabPage tabGeneralInformation;
        private System.Windows.Forms.TabPage tabDirect;
        private System.Windows.Forms.TabPage tabRequiredParallel;
        private System.Windows.Forms.TabPage tabInformation;
        private System.Windows.Forms.TabPage tabReportSource;
        private System.Windows.Forms.TabPage tabStaffApp_1;
        private System.Windows.Forms.TabPage tabMobileMapping;
        private System.Windows.Forms.TabPage tabExternalAction;
        private System.Windows.Forms.TabPage tabStationNotification;
        private System.Windows.Forms.TabPage tabOtherInformation;
        private System.Windows.Forms.TabPage tabBranchOperation;
        private System.Windows.Forms.TabControl tabForms;
        private System.Windows.Forms.Panel pnlGeneral;
        private System.Windows.Forms.TabPage tabForm;
        private System.Windows.Forms.TabPage tabDisplayForm;
        private Zentalia.Component.ExDataGridView dgv;
        private System.Windows.Forms.FlowLayoutPanel pnl_dgv;
        private Zentalia.Component.ExDataGridView dgvDisplayFormConfig;
        private System.Windows.Forms.FlowLayoutPanel pnl_dgvDisplayFormConfig;
        private Zentalia.Component.ExDataGridView dgvDirectStatusTransition;
        private System.Windows.Forms.FlowLayoutPanel pnl_dgvDirectStatusTransition;
        private Zentalia.Component.ExDataGridView dgvRequiredParallelAction;
        private System.Windows.Forms.FlowLayoutPanel pnl_dgvRequiredParallelAction;
        private Zentalia.Component.ExDataGridView dgvInformationBeforeStatusTransition;
        private System.Windows.Forms.FlowLayoutPanel pnl_dgvInformationBeforeStatusTransition;
        private Zentalia.Component.ExDataGridView dgvReportSource;
        private System.Windows.Forms.FlowLayoutPanel pnl_dgvReportSource;
        private Zentalia.Component.ExDataGridView dgvListProperty;
        private System.Windows.Forms.FlowLayoutPanel pnl_dgvListProperty;
        private Zentalia.Component.ExDataGridView dgvMobileStatusTransitions;
        private System.Windows.Forms.FlowLayoutPanel pnl_dgvMobileStatusTransitions;
        private MelneDor.Components.Components.CCMapStringTreeGrid dgvMapping;
        private System.Windows.Forms.FlowLayoutPanel pnl_dgvMapping;
        private Zentalia.Component.ExDataGridView dgvExternalAction;
        private System.Windows.Forms.FlowLayoutPanel pnl_dgvExternalAction;
        private Zentalia.Component.ExDataGridView dgvNotification;
        private System.Windows.Forms.FlowLayoutPanel pnl_dgvNotification;
        private Zentalia.Component.ExDataGridView dgvWarningMessageSetup;
        private System.Windows.Forms.FlowLayoutPanel pnl_dgvWarningMessageSetup;
        private Zentalia.Component.ExDataGridView dgvBranchOperations;
        private System.Windows.Forms.FlowLayoutPanel pnl_dgvBranchOperations;
        private System.Windows.Forms.DataGridViewImageColumn _colVerifyData;
        private Zentalia.Component.ExButtonLoading btnRemove;
        private Zentalia.Component.ExButtonLoading btnUpdate;
        private Zentalia.Component.ExButtonLoading btnAdd;
        private Zentalia.Component.ExButtonLoading btnRemove_1;
        private Zentalia.Component.ExButtonLoading btnAdd_1;
        private Zentalia.Component.ExButtonLoading _btnRemoveDisplayForm;
        private Zentalia.Component.ExButtonLoading _btnRemoveCondition;
        private Zentalia.Component.ExButtonLoading btnRemove_5;
        private Zentalia.Component.ExButtonLoading btnUpdate_5;
        private Zentalia.Component.ExButtonLoading btnAdd_5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStationCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAutomationPriority;
        private System.Windows.Forms.DataGridViewImageColumn colMove_;
        private System.Windows.Forms.DataGridViewImageColumn _colRemoveCondition;
        private System.Windows.Forms.DataGridViewImageColumn _colMetaData;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colRemove_90;
        private Zentalia.Component.Components.ExLinkLabel btnRemove_3;
        private Zentalia.Component.Components.ExLinkLabel btnUpdate_3;
        private Zentalia.Component.Components.ExLinkLabel btnAdd_3;
        private Zentalia.Component.ExButtonLoading _btnResetCurrentMapString;
        private Zentalia.Component.ExButtonLoading _btnRemoveMappingTemplate;
        private Zentalia.Component.ExSearchComboColumn colReportSourceName;
        private Zentalia.Component.ExSearchComboColumn colCondition_1;
        private System.Windows.Forms.DataGridViewImageColumn colRemoveCondition_;
        private System.Windows.Forms.DataGridViewImageColumn colReportMove_;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colShowOnGeneralRequest;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colShowOnStatusTransition;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colShowOnForm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataPropertyName_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisplayLabel_1;
        private Zentalia.Component.ExLabel lblAdd;
        private Zentalia.Component.ExLabel lblRemove;
        private Zentalia.Component.ExSearchComboColumn colStatusTransition;
        private Zentalia.Component.ExSearchComboColumn colCondition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActionNameShort;
        private System.Windows.Forms.DataGridViewComboBoxColumn colDirectTransitionType;
        private Zentalia.Component.ExSearchComboColumn colStatusTransition_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colClear;
        private Zentalia.Component.ExSearchComboColumn colParallelTransitionAction;
        private Zentalia.Component.ExSearchComboColumn colFormConfig;
        private System.Windows.Forms.ToolTip mobileMappingToolTip;
        private Zentalia.Component.ExLabel lblMappingData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataPropertyName_2;
        private Zentalia.Component.ExSearchComboColumn colWarningMessageSetup;
        private Zentalia.Component.ExSearchCombo cboFromStation;
        private Zentalia.Component.ExSearchCombo cboToStation;
        private Zentalia.Component.ExSearchCombo cboToServiceStatus;
        private System.Windows.Forms.NumericUpDown txtMeetingDays;
        private System.Windows.Forms.NumericUpDown txtOrder;
        private Zentalia.Component.ExSearchCombo cboForm;
        private Zentalia.Component.ExSearchCombo cboMobileMapTemplate;
        private Zentalia.Component.ExTextbox txtFormSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisplayLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataPropertyName;
        private Zentalia.Component.ExTextbox txtDisplayFormSearch;
        private Zentalia.Component.ExSearchCombo cboFromServiceStatus;
        private Zentalia.Component.Components.ExLinkLabel btnAdd100;
        private System.Windows.Forms.TextBox txtAction;
        private Zentalia.Component.Components.ExLinkLabel btnRemove100;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colRowNo_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPriority;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParallelTransitionActionId;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colAction_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencePropertyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTabOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder_1;
        private System.Windows.Forms.TextBox txtActionNameShort;
        private System.Windows.Forms.CheckBox chkCanUndo;
        private Zentalia.Component.ExSearchCombo cboDisplayForm;
        private Zentalia.Component.ExButtonLoading btnResetFormConfig_;
        private Zentalia.Component.ExButtonLoading btnResetDisplayFormConfig_;
        private System.Windows.Forms.PictureBox imgExternalActionTip;
        private System.Windows.Forms.PictureBox picDirectStatusTranstionToolTip;
        private System.Windows.Forms.TextBox txtMobileAppStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreviousId_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusTransitionId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToStation_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobileAppStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToStatus_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobileStatus;
        private System.Windows.Forms.TextBox txtMobileStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusTranstitionId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobileAppStation_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobileStatus_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreviousId;
        private System.Windows.Forms.ToolTip externalActionToolTip;
        private System.Windows.Forms.ToolTip directStatusTransitionToolTip;
        private System.Windows.Forms.DataGridViewComboBoxColumn colExternalAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder;
        private Zentalia.Component.ExLabel lbService;
        private Zentalia.Component.ExLabel lblMessageBranchTransitionHistory;
        private Zentalia.Component.ExSearchCombo cboCondition;
        private System.Windows.Forms.ComboBox cboUserActivityLogType;
        private System.Windows.Forms.CheckBox chkCanChangeBranch;
        private System.Windows.Forms.CheckBox chkCanCancelRequest;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKey;
        private Zentalia.Component.ExLabel lblAction;
        private Zentalia.Component.ExLabel lblFromStation;
        private Zentalia.Component.ExLabel lblFromServiceStatus;
        private Zentalia.Component.ExLabel lblToStation;
        private Zentalia.Component.ExLabel lblToServiceStatus;
        private Zentalia.Component.ExLabel lblForm;
        private Zentalia.Component.ExLabel lblDisplayForm;
        private Zentalia.Component.ExLabel lblOrder;
        private Zentalia.Component.ExLabel lblMeetingDays;
        private Zentalia.Component.ExLabel lblCondition;
        private Zentalia.Component.ExLabel lblUserActivityLogType;
        private Zentalia.Component.ExLabel lblActionNameShort;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransitionType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusTransitionType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colNoteOnTransition;
        private System.Windows.Forms.CheckBox chkWaitForAllRequiredParallelActions;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoadOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormConfigId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataPropertyName_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFieldId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colRequired;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colReadOnly;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDefaultValue;
        private System.Windows.Forms.DataGridViewComboBoxColumn colLogMapping;
        private System.Windows.Forms.DataGridViewComboBoxColumn colControlEditMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisplayFormConfigId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFieldId_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colField_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colField;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private Zentalia.Component.ExButtonLoading btnResetField;
        private System.Windows.Forms.ContextMenuStrip resetFieldMenuStrip;
        private Zentalia.Component.ExButtonLoading btnExportAsExcel_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusTransitonExternalActionId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId_90;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType_90;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote_90;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId_5;
        private Zentalia.Component.ExButtonLoading btnResetAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportSourceId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportSourceTransitionId;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colParallelOnTransitionMessageId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNoteOnTransitionMetaData;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _colParallelOnTransition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNoteOnTransitionTypeMSG;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNoteOnTransitionTargetServiceUrlMetaData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colListPropertyName_2;
        private System.Windows.Forms.TextBox txtService;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn _colResultTransitionService;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisplayLabel_2;
        private Zentalia.Component.ExLabel lblService;
        private Zentalia.Component.ExLabel lblMobileStatusTransition;
        private Zentalia.Component.ExLabel lblRequireParallelAction;
    }
}
