/*
 * Shows one status transition and its direct transitions in a read-only dialog. When the dialog
 * loads, Bind styles the grid and heading. ReadAsync then copies the Model's fields into read-only
 * text boxes and builds one grid row for each entry in Model.Setting.DirectStatusTranstions. For
 * each entry it looks up the transition, its target station, its target service status and its
 * condition through the API logic singletons, and caches the results in three lists so a repeated
 * id is fetched once. Save, Write, ViewChangeLog and InitEvent have empty bodies, and InValid
 * always returns false.
 */
#region

using Zentalia.Component;
using MelneDor.Domain.ListModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Component.Components;
using Zentalia.Domain;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Logics;

#endregion

namespace MelneDor.Interfaces
{
    public class StatusTransitionDirectTransitionViewDialog : ExDialog, Zentalia.Component.Helpers.IDialog
    {
        public StatusTransitionDirectTransitionViewDialog(ServiceStatusTransitionListModel Model)
        {
            InitializeComponent();
            // Flag is always View here, so the SetEnabled argument below works out to false: Flag
            // != Update is true, but Flag != View is false.
            Flag = GeneralProcess.View; 
            this.Model = Model;
            this.SetEnabled(Flag != GeneralProcess.Update && Flag != GeneralProcess.View);
            // The title is built from the fixed View flag and the direct-transition resource text.
            Text = ControlExt.GetTextDialog(Flag, MelneDor.Domain.Resources.DirectStatusTranstion);
            // This runs after InitializeComponent, so it overrides the designer's MaximizeBox =
            // false.
            MaximizeBox = true;
        }

        #region Properties
        public ServiceStatusTransitionListModel Model { get; set; }
        public GeneralProcess Flag { get; set; }
        /// <summary>
        /// These caches are kept for the dialog's lifetime and never cleared, so a later Read
        /// reuses lookups from earlier reads.
        /// </summary>
        private List<Station> _stations = new List<Station>();
        private List<ServiceStatus> _serviceStatuses = new List<ServiceStatus>();
        private List<ConditionSetup> _conditionSetups = new List<ConditionSetup>();
        #endregion

        #region Private Methods
        /// <summary>
        /// Anchoring on all four sides lets the grid grow with the dialog when it is maximized.
        /// </summary>
        public void Bind()
        {
            dgvDirectStatusTransition.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            lblDirectStatusTranstion.ForeColor = System.Drawing.ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
        }

        public void InitEvent()
        {
        }

        /// <summary>
        /// Check if Input Invalid
        /// </summary>
        public bool InValid()
        {
            // No input is checked, so the result is always false.
            var resutl = false;
            return resutl;
        }

        /// <summary>
        /// Read
        /// </summary>
        public async Task ReadAsync()
        {
            txtFromStation.Text = Model.FromStation;
            txtFromServiceStatus.Text = Model.FromServiceStatus;
            txtToServiceStatus.Text = Model.ToServiceStatus;
            txtToStation.Text = Model.ToStation;
            txtService.Text = Model.Service;
            txtOrder.Text = $"{Model.Order}";
            txtActionName.Text = Model.ActionName;
            txtMobileAppStatus.Text = Model.DisplayMobileAppStatus;
            txtMobileStation.Text = Model.DisplayMobileAppStation;

            // Both mobile columns are hidden before the rows are rebuilt, and they reappear only
            // if some row has a value for them.
            colMobileAppStation.Visible = false;
            colMobileStatus.Visible = false;
            // Clearing first keeps a repeated Read from adding duplicate rows.
            dgvDirectStatusTransition.Rows.Clear();

            foreach (var direct in Model.Setting.DirectStatusTranstions)
            {
                // The lambda passed to RunAsync assigns this variable, and the row below is built
                // from it only after the await completes.
                StatusTransition statusTransition = null;
                int conditionId = direct.ConditionSetupId;
                await dgvDirectStatusTransition.RunAsync(() =>
                {
                    statusTransition = TBaseAPILogic<StatusTransition, int, StatusTransitionAPI>.Instance.Find(direct.StatusTranstionId);
                    if (!_stations.Any(s => s.Id == statusTransition.ToStationId))
                    {
                        var station = TBaseAPILogic<Station, int, StationAPI>.Instance.Find(statusTransition.ToStationId);
                        if (station != null)
                            _stations.Add(station);
                    }
                    if (!_serviceStatuses.Any(s => s.Id == statusTransition.ToServiceStatusId))
                    {
                        var serviceStatus = TBaseAPILogic<ServiceStatus, int, ServiceStatusAPI>.Instance.Find(statusTransition.ToServiceStatusId);
                        if (serviceStatus != null)
                            _serviceStatuses.Add(serviceStatus);
                    }
                    // A conditionId of 0 means the entry has no condition, so no lookup is made.
                    if (!_conditionSetups.Any(c => c.Id == conditionId) && conditionId != 0)
                    {
                        var conditionSetup = TBaseAPILogic<ConditionSetup, int, ConditionSetupAPI>.Instance.Find(conditionId);
                        if (conditionSetup != null)
                            _conditionSetups.Add(conditionSetup);
                    }
                    return true;
                });

                // An entry whose transition lookup returns null gets no row.
                if (statusTransition != null)
                {
                    // Rows.Add returns the new row's index, which is used to fetch the row and
                    // fill its cells by column Name.
                    int i = dgvDirectStatusTransition.Rows.Add();
                    var row = dgvDirectStatusTransition.Rows[i];

                    row.Cells[colStatusTranstitionId.Name].Value = direct.StatusTranstionId;
                    row.Cells[colStatusTransition.Name].Value = statusTransition.ToString();
                    row.Cells[colActionName.Name].Value = direct.ActionName;
                    row.Cells[colOrder.Name].Value = statusTransition.Order;
                    row.Cells[colToStation.Name].Value = _stations.FirstOrDefault(s => s.Id == statusTransition.ToStationId)?.ToString() ?? string.Empty;
                    // If the station is not in the cache, the ?? gives the enum value 0.
                    MobileAppStation mobileStation = _stations.FirstOrDefault(s => s.Id == statusTransition.ToStationId)?.MobileAppStation ?? 0;
                    // One row with a mobile station makes the column visible for all rows, and
                    // rows whose value is None leave that cell empty.
                    if (mobileStation != MobileAppStation.None)
                    {
                        colMobileAppStation.Visible = true;
                        row.Cells[colMobileAppStation.Name].Value = mobileStation;
                    }
                    row.Cells[colToStatus.Name].Value = _serviceStatuses.FirstOrDefault(s => s.Id == statusTransition.ToServiceStatusId)?.ToString() ?? string.Empty;
                    MobileAppRequestStatus mobileAppStatus = _serviceStatuses.FirstOrDefault(s => s.Id == statusTransition.ToServiceStatusId)?.MobileAppStatus ?? 0;
                    if (mobileAppStatus != MobileAppRequestStatus.None)
                    {
                        colMobileStatus.Visible = true;
                        row.Cells[colMobileStatus.Name].Value = mobileAppStatus;
                    }
                    row.Cells[colDirectTransitionType.Name].Value = direct.TransitionType;
                    row.Cells[colAutomationPriority.Name].Value = direct.AutomationPriority;
                    // For example, ConditionSetupId 0 gives an empty cell, and ConditionSetupId 7
                    // with no cached match also gives an empty cell.
                    row.Cells[colCondition.Name].Value = direct.ConditionSetupId == 0 ? string.Empty : _conditionSetups.FirstOrDefault(c => c.Id == direct.ConditionSetupId)?.Name ?? string.Empty;
                }
            }
        }

        /// <summary>
        /// The body is empty, so btnSave_Click does nothing.
        /// </summary>
        public async void Save()
        {
        }

        public void ViewChangeLog()
        {

        }

        public void Write()
        {

        }
        #endregion

        #region Event Methods
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the dialog without saving anything.
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Called when Dialog is loaded
        /// </summary>
        private async void MainStatusDialog_Load(object sender, EventArgs e)
        {
            // Bind runs before ReadAsync so the grid anchor and heading colour are set before rows
            // are added, and InitEvent runs last.
            Bind();
            await ReadAsync();
            InitEvent();
        }

        /// <summary>
        /// This explicit IDialog implementation is async void, so its caller cannot await the read
        /// or catch its exceptions.
        /// </summary>
        async void Zentalia.Component.Helpers.IDialog.Read()
        {
            await ReadAsync();
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the designer components, which are released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox txtService;
        private ExLabel lblService;
        private TextBox txtFromStation;
        private TextBox txtToServiceStatus;
        private TextBox txtToStation;
        private TextBox txtFromServiceStatus;
        private ExLabel lblToStatus;
        private ExLabel lblToStation;
        private ExLabel lblFromStatus;
        private ExLabel lblFromStation;
        private TextBox txtActionName;
        private TextBox txtOrder;
        private ExLabel lblActionName;
        private ExLabel lblOrder;
        private ExLabel lblDirectStatusTranstion;
        private TextBox txtMobileStation;
        private ExLabel lblMobileAppStation;
        private TextBox txtMobileAppStatus;
        private ExLabel lblMobileAppStatus;
        private ExDataGridView dgvDirectStatusTransition;
        private DataGridViewTextBoxColumn colStatusTranstitionId;
        private DataGridViewTextBoxColumn colPreviousId;
        private DataGridViewTextBoxColumn colStatusTransition;
        private DataGridViewTextBoxColumn colOrder;
        private DataGridViewTextBoxColumn colToStation;
        private DataGridViewTextImageColumn colMobileAppStation;
        private DataGridViewTextBoxColumn colToStatus;
        private DataGridViewTextImageColumn colMobileStatus;
        private DataGridViewTextImageColumn colDirectTransitionType;
        private DataGridViewTextBoxColumn colAutomationPriority;
        private DataGridViewTextBoxColumn colCondition;
        private DataGridViewTextBoxColumn colActionName;

        /// <summary>
        /// The components are disposed only on an explicit dispose (disposing true), and the base
        /// dialog is disposed in every case.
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
        /// Designer layout with read-only, non-tab-stop text boxes on the left and right, the close
        /// button in the bottom panel, and a read-only full-row-select grid whose id and
        /// previous-id columns are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtFromStation = new System.Windows.Forms.TextBox();
            this.txtService = new System.Windows.Forms.TextBox();
            this.lblService = new Zentalia.Component.ExLabel();
            this.lblToStatus = new Zentalia.Component.ExLabel();
            this.lblToStation = new Zentalia.Component.ExLabel();
            this.lblFromStatus = new Zentalia.Component.ExLabel();
            this.lblFromStation = new Zentalia.Component.ExLabel();
            this.txtFromServiceStatus = new System.Windows.Forms.TextBox();
            this.txtToStation = new System.Windows.Forms.TextBox();
            this.txtToServiceStatus = new System.Windows.Forms.TextBox();
            this.txtActionName = new System.Windows.Forms.TextBox();
            this.txtOrder = new System.Windows.Forms.TextBox();
            this.lblActionName = new Zentalia.Component.ExLabel();
            this.lblOrder = new Zentalia.Component.ExLabel();
            this.lblDirectStatusTranstion = new Zentalia.Component.ExLabel();
            this.txtMobileStation = new System.Windows.Forms.TextBox();
            this.lblMobileAppStation = new Zentalia.Component.ExLabel();
            this.txtMobileAppStatus = new System.Windows.Forms.TextBox();
            this.lblMobileAppStatus = new Zentalia.Component.ExLabel();
            this.dgvDirectStatusTransition = new Zentalia.Component.ExDataGridView();
            this.colStatusTranstitionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreviousId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusTransition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobileAppStation = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colToStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobileStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colDirectTransitionType = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colAutomationPriority = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCondition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirectStatusTransition)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.dgvDirectStatusTransition);
            this.container.Controls.Add(this.txtMobileAppStatus);
            this.container.Controls.Add(this.lblMobileAppStatus);
            this.container.Controls.Add(this.txtMobileStation);
            this.container.Controls.Add(this.lblMobileAppStation);
            this.container.Controls.Add(this.lblDirectStatusTranstion);
            this.container.Controls.Add(this.txtActionName);
            this.container.Controls.Add(this.txtOrder);
            this.container.Controls.Add(this.lblActionName);
            this.container.Controls.Add(this.lblOrder);
            this.container.Controls.Add(this.txtToServiceStatus);
            this.container.Controls.Add(this.txtToStation);
            this.container.Controls.Add(this.txtFromServiceStatus);
            this.container.Controls.Add(this.lblToStatus);
            this.container.Controls.Add(this.lblToStation);
            this.container.Controls.Add(this.lblFromStatus);
            this.container.Controls.Add(this.lblFromStation);
            this.container.Controls.Add(this.txtService);
            this.container.Controls.Add(this.lblService);
            this.container.Controls.Add(this.txtFromStation);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(750, 499);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 462);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(748, 36);
            this.exPanel.TabIndex = 35;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(608, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(531, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // txtFromStation
            // 
            this.txtFromStation.Location = new System.Drawing.Point(130, 18);
            this.txtFromStation.Margin = new System.Windows.Forms.Padding(2);
            this.txtFromStation.Name = "txtFromStation";
            this.txtFromStation.ReadOnly = true;
            this.txtFromStation.Size = new System.Drawing.Size(200, 27);
            this.txtFromStation.TabIndex = 0;
            this.txtFromStation.TabStop = false;
            // 
            // txtService
            // 
            this.txtService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtService.Location = new System.Drawing.Point(528, 18);
            this.txtService.Margin = new System.Windows.Forms.Padding(2);
            this.txtService.Name = "txtService";
            this.txtService.ReadOnly = true;
            this.txtService.Size = new System.Drawing.Size(200, 27);
            this.txtService.TabIndex = 6;
            this.txtService.TabStop = false;
            // 
            // lblService
            // 
            this.lblService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblService.AutoSize = true;
            this.lblService.Location = new System.Drawing.Point(414, 22);
            this.lblService.Margin = new System.Windows.Forms.Padding(2);
            this.lblService.Name = "lblService";
            this.lblService.Required = false;
            this.lblService.Size = new System.Drawing.Size(52, 19);
            this.lblService.TabIndex = 374;
            this.lblService.Text = "សេវាកម្ម";
            this.lblService.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblToStatus
            // 
            this.lblToStatus.AutoSize = true;
            this.lblToStatus.Location = new System.Drawing.Point(17, 146);
            this.lblToStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblToStatus.Name = "lblToStatus";
            this.lblToStatus.Required = false;
            this.lblToStatus.Size = new System.Drawing.Size(73, 19);
            this.lblToStatus.TabIndex = 378;
            this.lblToStatus.Text = "ទៅស្ថានភាព";
            this.lblToStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblToStation
            // 
            this.lblToStation.AutoSize = true;
            this.lblToStation.Location = new System.Drawing.Point(17, 84);
            this.lblToStation.Margin = new System.Windows.Forms.Padding(2);
            this.lblToStation.Name = "lblToStation";
            this.lblToStation.Required = false;
            this.lblToStation.Size = new System.Drawing.Size(48, 19);
            this.lblToStation.TabIndex = 377;
            this.lblToStation.Text = "ទៅផ្នែក";
            this.lblToStation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFromStatus
            // 
            this.lblFromStatus.AutoSize = true;
            this.lblFromStatus.Location = new System.Drawing.Point(17, 53);
            this.lblFromStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblFromStatus.Name = "lblFromStatus";
            this.lblFromStatus.Required = false;
            this.lblFromStatus.Size = new System.Drawing.Size(65, 19);
            this.lblFromStatus.TabIndex = 376;
            this.lblFromStatus.Text = "ពីស្ថានភាព";
            this.lblFromStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFromStation
            // 
            this.lblFromStation.AutoSize = true;
            this.lblFromStation.Location = new System.Drawing.Point(17, 22);
            this.lblFromStation.Margin = new System.Windows.Forms.Padding(2);
            this.lblFromStation.Name = "lblFromStation";
            this.lblFromStation.Required = false;
            this.lblFromStation.Size = new System.Drawing.Size(40, 19);
            this.lblFromStation.TabIndex = 375;
            this.lblFromStation.Text = "ពីផ្នែក";
            this.lblFromStation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtFromServiceStatus
            // 
            this.txtFromServiceStatus.Location = new System.Drawing.Point(130, 49);
            this.txtFromServiceStatus.Margin = new System.Windows.Forms.Padding(2);
            this.txtFromServiceStatus.Name = "txtFromServiceStatus";
            this.txtFromServiceStatus.ReadOnly = true;
            this.txtFromServiceStatus.Size = new System.Drawing.Size(200, 27);
            this.txtFromServiceStatus.TabIndex = 1;
            this.txtFromServiceStatus.TabStop = false;
            // 
            // txtToStation
            // 
            this.txtToStation.Location = new System.Drawing.Point(130, 80);
            this.txtToStation.Margin = new System.Windows.Forms.Padding(2);
            this.txtToStation.Name = "txtToStation";
            this.txtToStation.ReadOnly = true;
            this.txtToStation.Size = new System.Drawing.Size(200, 27);
            this.txtToStation.TabIndex = 2;
            this.txtToStation.TabStop = false;
            // 
            // txtToServiceStatus
            // 
            this.txtToServiceStatus.Location = new System.Drawing.Point(130, 142);
            this.txtToServiceStatus.Margin = new System.Windows.Forms.Padding(2);
            this.txtToServiceStatus.Name = "txtToServiceStatus";
            this.txtToServiceStatus.ReadOnly = true;
            this.txtToServiceStatus.Size = new System.Drawing.Size(200, 27);
            this.txtToServiceStatus.TabIndex = 4;
            this.txtToServiceStatus.TabStop = false;
            // 
            // txtActionName
            // 
            this.txtActionName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtActionName.Location = new System.Drawing.Point(528, 80);
            this.txtActionName.Margin = new System.Windows.Forms.Padding(2);
            this.txtActionName.Name = "txtActionName";
            this.txtActionName.ReadOnly = true;
            this.txtActionName.Size = new System.Drawing.Size(200, 27);
            this.txtActionName.TabIndex = 8;
            this.txtActionName.TabStop = false;
            // 
            // txtOrder
            // 
            this.txtOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrder.Location = new System.Drawing.Point(528, 49);
            this.txtOrder.Margin = new System.Windows.Forms.Padding(2);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.ReadOnly = true;
            this.txtOrder.Size = new System.Drawing.Size(200, 27);
            this.txtOrder.TabIndex = 7;
            this.txtOrder.TabStop = false;
            this.txtOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblActionName
            // 
            this.lblActionName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblActionName.AutoSize = true;
            this.lblActionName.Location = new System.Drawing.Point(415, 84);
            this.lblActionName.Margin = new System.Windows.Forms.Padding(2);
            this.lblActionName.Name = "lblActionName";
            this.lblActionName.Required = false;
            this.lblActionName.Size = new System.Drawing.Size(60, 19);
            this.lblActionName.TabIndex = 383;
            this.lblActionName.Text = "សកម្មភាព";
            this.lblActionName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOrder
            // 
            this.lblOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(415, 53);
            this.lblOrder.Margin = new System.Windows.Forms.Padding(2);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Required = false;
            this.lblOrder.Size = new System.Drawing.Size(44, 19);
            this.lblOrder.TabIndex = 382;
            this.lblOrder.Text = "លំដាប់";
            this.lblOrder.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDirectStatusTranstion
            // 
            this.lblDirectStatusTranstion.AutoSize = true;
            this.lblDirectStatusTranstion.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirectStatusTranstion.Location = new System.Drawing.Point(17, 212);
            this.lblDirectStatusTranstion.Name = "lblDirectStatusTranstion";
            this.lblDirectStatusTranstion.Required = false;
            this.lblDirectStatusTranstion.Size = new System.Drawing.Size(159, 19);
            this.lblDirectStatusTranstion.TabIndex = 9;
            this.lblDirectStatusTranstion.Text = "ជំហានប្តូរស្ថានភាព (Direct)";
            // 
            // txtMobileStation
            // 
            this.txtMobileStation.Location = new System.Drawing.Point(130, 111);
            this.txtMobileStation.Margin = new System.Windows.Forms.Padding(2);
            this.txtMobileStation.Name = "txtMobileStation";
            this.txtMobileStation.ReadOnly = true;
            this.txtMobileStation.Size = new System.Drawing.Size(200, 27);
            this.txtMobileStation.TabIndex = 3;
            this.txtMobileStation.TabStop = false;
            // 
            // lblMobileAppStation
            // 
            this.lblMobileAppStation.AutoSize = true;
            this.lblMobileAppStation.Location = new System.Drawing.Point(17, 115);
            this.lblMobileAppStation.Margin = new System.Windows.Forms.Padding(2);
            this.lblMobileAppStation.Name = "lblMobileAppStation";
            this.lblMobileAppStation.Required = false;
            this.lblMobileAppStation.Size = new System.Drawing.Size(74, 19);
            this.lblMobileAppStation.TabIndex = 385;
            this.lblMobileAppStation.Text = "ផ្នែក (Mobile)";
            this.lblMobileAppStation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtMobileAppStatus
            // 
            this.txtMobileAppStatus.Location = new System.Drawing.Point(130, 173);
            this.txtMobileAppStatus.Margin = new System.Windows.Forms.Padding(2);
            this.txtMobileAppStatus.Name = "txtMobileAppStatus";
            this.txtMobileAppStatus.ReadOnly = true;
            this.txtMobileAppStatus.Size = new System.Drawing.Size(200, 27);
            this.txtMobileAppStatus.TabIndex = 5;
            this.txtMobileAppStatus.TabStop = false;
            // 
            // lblMobileAppStatus
            // 
            this.lblMobileAppStatus.AutoSize = true;
            this.lblMobileAppStatus.Location = new System.Drawing.Point(17, 177);
            this.lblMobileAppStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblMobileAppStatus.Name = "lblMobileAppStatus";
            this.lblMobileAppStatus.Required = false;
            this.lblMobileAppStatus.Size = new System.Drawing.Size(99, 19);
            this.lblMobileAppStatus.TabIndex = 387;
            this.lblMobileAppStatus.Text = "ស្ថានភាព (Mobile)";
            this.lblMobileAppStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dgvDirectStatusTransition
            // 
            this.dgvDirectStatusTransition.AllowEnterToNextCell = false;
            this.dgvDirectStatusTransition.AllowRowNotFound = true;
            this.dgvDirectStatusTransition.AllowRowNumber = false;
            this.dgvDirectStatusTransition.AllowUserToAddRows = false;
            this.dgvDirectStatusTransition.AllowUserToDeleteRows = false;
            this.dgvDirectStatusTransition.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDirectStatusTransition.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDirectStatusTransition.BackgroundColor = System.Drawing.Color.White;
            this.dgvDirectStatusTransition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDirectStatusTransition.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDirectStatusTransition.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDirectStatusTransition.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDirectStatusTransition.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStatusTranstitionId,
            this.colPreviousId,
            this.colStatusTransition,
            this.colOrder,
            this.colToStation,
            this.colMobileAppStation,
            this.colToStatus,
            this.colMobileStatus,
            this.colDirectTransitionType,
            this.colAutomationPriority,
            this.colCondition,
            this.colActionName});
            this.dgvDirectStatusTransition.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDirectStatusTransition.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDirectStatusTransition.EnableHeadersVisualStyles = false;
            this.dgvDirectStatusTransition.Executing = false;
            this.dgvDirectStatusTransition.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDirectStatusTransition.IgnoreDoubleClickView = false;
            this.dgvDirectStatusTransition.Location = new System.Drawing.Point(21, 236);
            this.dgvDirectStatusTransition.Margin = new System.Windows.Forms.Padding(0);
            this.dgvDirectStatusTransition.MultiSelect = false;
            this.dgvDirectStatusTransition.Name = "dgvDirectStatusTransition";
            this.dgvDirectStatusTransition.Paging = null;
            this.dgvDirectStatusTransition.ReadOnly = true;
            this.dgvDirectStatusTransition.RowHeadersVisible = false;
            this.dgvDirectStatusTransition.RowTemplate.Height = 28;
            this.dgvDirectStatusTransition.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDirectStatusTransition.Size = new System.Drawing.Size(707, 206);
            this.dgvDirectStatusTransition.TabIndex = 388;
            // 
            // colStatusTranstitionId
            // 
            this.colStatusTranstitionId.HeaderText = "Id";
            this.colStatusTranstitionId.Name = "colStatusTranstitionId";
            this.colStatusTranstitionId.ReadOnly = true;
            this.colStatusTranstitionId.Visible = false;
            // 
            // colPreviousId
            // 
            this.colPreviousId.HeaderText = "PreviousId";
            this.colPreviousId.Name = "colPreviousId";
            this.colPreviousId.ReadOnly = true;
            this.colPreviousId.Visible = false;
            // 
            // colStatusTransition
            // 
            this.colStatusTransition.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatusTransition.HeaderText = "Status Transition";
            this.colStatusTransition.MinimumWidth = 150;
            this.colStatusTransition.Name = "colStatusTransition";
            this.colStatusTransition.ReadOnly = true;
            this.colStatusTransition.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStatusTransition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStatusTransition.Width = 150;
            // 
            // colOrder
            // 
            this.colOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colOrder.HeaderText = "លំដាប់";
            this.colOrder.MinimumWidth = 35;
            this.colOrder.Name = "colOrder_1";
            this.colOrder.ReadOnly = true;
            this.colOrder.Width = 66;
            // 
            // colToStation
            // 
            this.colToStation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colToStation.HeaderText = "ទៅផ្នែក";
            this.colToStation.MinimumWidth = 150;
            this.colToStation.Name = "colToStation";
            this.colToStation.ReadOnly = true;
            this.colToStation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colToStation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colToStation.Width = 150;
            // 
            // colMobileAppStation
            // 
            this.colMobileAppStation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMobileAppStation.HeaderText = "ផ្នែក (Mobile)";
            this.colMobileAppStation.Name = "colMobileAppStation_1";
            this.colMobileAppStation.ReadOnly = true;
            this.colMobileAppStation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMobileAppStation.Width = 96;
            // 
            // colToStatus
            // 
            this.colToStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colToStatus.HeaderText = "ទៅស្ថានភាព";
            this.colToStatus.MinimumWidth = 150;
            this.colToStatus.Name = "colToStatus";
            this.colToStatus.ReadOnly = true;
            this.colToStatus.Width = 150;
            // 
            // colMobileStatus
            // 
            this.colMobileStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMobileStatus.HeaderText = "ស្ថានភាព (Mobile)";
            this.colMobileStatus.Name = "colMobileStatus_1";
            this.colMobileStatus.ReadOnly = true;
            this.colMobileStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMobileStatus.Width = 121;
            // 
            // colDirectTransitionType
            // 
            this.colDirectTransitionType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colDirectTransitionType.HeaderText = "ប្រភេទ ជំហាន Direct";
            this.colDirectTransitionType.MinimumWidth = 100;
            this.colDirectTransitionType.Name = "colDirectTransitionType";
            this.colDirectTransitionType.ReadOnly = true;
            this.colDirectTransitionType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDirectTransitionType.Width = 133;
            // 
            // colAutomationPriority
            // 
            this.colAutomationPriority.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colAutomationPriority.HeaderText = "អាទិភាព";
            this.colAutomationPriority.MinimumWidth = 50;
            this.colAutomationPriority.Name = "colAutomationPriority";
            this.colAutomationPriority.ReadOnly = true;
            this.colAutomationPriority.Width = 74;
            // 
            // colCondition
            // 
            this.colCondition.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCondition.HeaderText = "លក្ខណ្ឌ";
            this.colCondition.MinimumWidth = 150;
            this.colCondition.Name = "colCondition";
            this.colCondition.ReadOnly = true;
            this.colCondition.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCondition.Width = 150;
            // 
            // colActionName
            // 
            this.colActionName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colActionName.HeaderText = "សកម្មភាព";
            this.colActionName.MinimumWidth = 200;
            this.colActionName.Name = "colActionName";
            this.colActionName.ReadOnly = true;
            // 
            // StatusTransitionDirectTransitionViewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 520);
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.MaximizeBox = false;
            this.Name = "StatusTransitionDirectTransitionViewDialog";
            this.Text = "MainStatusDialog";
            this.Load += new System.EventHandler(this.MainStatusDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirectStatusTransition)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

}
