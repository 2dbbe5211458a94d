/*
 * Shows one service status transition and its mobile-app settings in read-only form. On Load, Bind
 * prepares the mapping grid, and ReadAsync copies the list model's display text into read-only
 * text boxes. ReadAsync then awaits ReadDgp through RunAsync, which loads the full
 * StatusTransition and caches the linked transitions, stations and service statuses. Only after
 * that does it fill the mobile transition grid and the map tab, using the cached lists alone, so
 * ReadDgp must finish before the grid loop runs. The three lists are shared state between the two
 * methods and are never cleared.
 */
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Helpers;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Base = Zentalia.Base;

namespace MelneDor.Interfaces
{
    public partial class StatusTransitionBrideriaClickViewDialog : ExDialog, IDialog
    {
        #region Properties
        /// <summary>
        /// The list row handed to the constructor; its Id selects the record that ReadDgp loads,
        /// and its display strings fill the header text boxes.
        /// </summary>
        public ServiceStatusTransitionListModel Model { get; set; }
        /// <summary>
        /// Stays null until ReadDgp assigns it; ReadAsync dereferences it right after awaiting
        /// ReadDgp.
        /// </summary>
        public StatusTransition StatusTransition { get; set; }
        /// <summary>
        /// The constructor sets this to Unknown, and it also decides the enabled state and the
        /// title text there.
        /// </summary>
        public Base.Helpers.GeneralProcess Flag { get; set; }
        /// <summary>
        /// Caches filled by ReadDgp, with at most one entry per Id, and read by ReadAsync to fill
        /// grid rows.
        /// </summary>
        private List<Station> _stations = new List<Station>();
        private List<ServiceStatus> _serviceStatuses = new List<ServiceStatus>();
        private List<StatusTransition> _transitions = new List<StatusTransition>();
        #endregion
        public StatusTransitionBrideriaClickViewDialog(ServiceStatusTransitionListModel Model)
        {
            InitializeComponent();

            Flag = Base.Helpers.GeneralProcess.Unknown;
            this.Model = Model;

            // Flag was just set to Unknown, so this condition is false and SetEnabled receives
            // false.
            this.SetEnabled(Flag != Base.Helpers.GeneralProcess.Find && Flag != Base.Helpers.GeneralProcess.Unknown);
            Text = Flag.GetTextDialog(MelneDor.Domain.Resources.StaffApp);
            // Runs after InitializeComponent, so it overrides the designer's MaximizeBox = false.
            MaximizeBox = true;
        }

        #region General Methods
        public void Bind()
        {
            // Prepares the mapping tree grid before ReadAsync assigns its data.
            MapStringGridHelper.PrepareTreeGridForMapString(dgvMapping, false);
            // Anchors on all four sides so the tab area resizes with the dialog once it is
            // maximized.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        public void InitEvent()
        {

        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public bool InValid()
        {
            bool valid = false;
            return valid;
        }

        public async Task ReadAsync()
        {
            #region Read

            txtFromStation.Text = Model.FromStation;
            txtFromServiceStatus.Text = Model.FromServiceStatus;
            txtToServiceStatus.Text = Model.ToServiceStatus;
            txtToStation.Text = Model.ToStation;
            txtService.Text = Model.Service;
            txtOrder.Text = $"{Model.Order}";
            txtActionName.Text = Model.ActionName;
            txtMobileAppStatus.Text = Model.DisplayMobileAppStatus;
            txtMobileStation.Text = Model.DisplayMobileAppStation;

            // Fills StatusTransition and the three caches; the rows built below depend on them.
            await this.RunAsync(ReadDgp);


            // Covers a null Settings, a null list or an empty list; in each of these cases the
            // grid gets no rows.
            if (StatusTransition.Settings?.MobileStatusTransitions?.Any() ?? false)
            {
                foreach (var mobileTransition in StatusTransition.Settings.MobileStatusTransitions)
                {
                    // Rows.Add() returns the index of the new row, and that row is then fetched by
                    // index.
                    var row = dgvMobileStatusTransitions.Rows[dgvMobileStatusTransitions.Rows.Add()];

                    // Mobile app status transition specific data
                    row.Cells[colStatusTransitionType.Name].Value = mobileTransition.Type;

                    // Looks only in the cache. If ReadDgp could not load this transition, the row
                    // keeps only its type cell.
                    var statusTransition = _transitions.FirstOrDefault(x => x.Id == mobileTransition.StatusTransitionId);

                    if (statusTransition != null)
                    {
                        var toStation = _stations.FirstOrDefault(x => x.Id == statusTransition.ToStationId);
                        var toStatus = _serviceStatuses.FirstOrDefault(x => x.Id == statusTransition.ToServiceStatusId);

                        // Standard transition columns
                        row.Cells[colStatusTransition_1.Name].Value = new List<DropDownItemModel>()
                        {
                            statusTransition?.CCToDropDownItemModel() ?? new DropDownItemModel()
                        };
                        row.Cells[colToStation_1.Name].Value = toStation?.ToString();
                        // A cell gets a translated name only when its station (or, below, its
                        // status) was found; otherwise it is set to null.
                        row.Cells[colMobileAppStation.Name].Value = toStation == null ? null : ResourceHelper.Translate(toStation.MobileAppStation);
                        row.Cells[colToStatus_1.Name].Value = toStatus?.ToString();
                        row.Cells[colMobileStatus.Name].Value = toStatus == null ? null : ResourceHelper.Translate(toStatus.MobileAppStatus);
                        row.Cells[colStatusTransitionId.Name].Value = statusTransition.Id;
                        row.Cells[colOrder_2.Name].Value = statusTransition.Order;
                    }
                }
            }

            // The template and the map grid data come straight from the loaded record.
            cboMobileMapTemplate.SetValue(StatusTransition.MobileMapped);
            dgvMapping.AssignGridDatas(StatusTransition.MobileMapGridDatas);

            #endregion
        }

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
        #region Events
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// ចុចដើម្បី save data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            Save();
        }

        private void btnChangeLog_Click(object sender, System.EventArgs e)
        {
            ViewChangeLog();
        }

        private async void MainStatusDialog_Load(object sender, System.EventArgs e)
        {
            // Bind must come first, because ReadAsync writes into the grid that Bind prepares.
            Bind();
            await ReadAsync();
            InitEvent();
        }

        async void IDialog.Read()
        {
            // The IDialog entry point just reruns the same read path.
            await ReadAsync();
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Loads the record for Model.Id, then resolves each mobile transition: first from
        /// _transitions, and only on a miss through Find. For every resolved transition it fetches
        /// the target station and the target service status, but only when no entry with that Id is
        /// cached yet.
        /// </summary>
        private bool ReadDgp()
        {
            StatusTransition = TBaseAPILogic<StatusTransition, int, StatusTransitionAPI>.Instance.Find(Model.Id, true);
            if (StatusTransition.Settings?.MobileStatusTransitions?.Any() ?? false)
            {
                foreach (var mobileTransition in StatusTransition.Settings.MobileStatusTransitions)
                {
                    // The cache check means a transition id that appears twice is fetched only
                    // once.
                    var statusTransition = _transitions.FirstOrDefault(x => x.Id == mobileTransition.StatusTransitionId) ?? TBaseAPILogic<StatusTransition, int, StatusTransitionAPI>.Instance.Find(mobileTransition.StatusTransitionId, false);

                    if (statusTransition != null)
                    {
                        if (!_transitions.Any(x => x.Id == mobileTransition.StatusTransitionId))
                        {
                            _transitions.Add(statusTransition);
                        }

                        // For example, if two mobile transitions both lead to station 5, the first
                        // one fetches station 5 and caches it, and the second one skips the fetch.
                        if (!_stations.Any(s => s.Id == statusTransition?.ToStationId))
                        {
                            var toStation = TBaseAPILogic<Station, int, StationAPI>.Instance.Find(statusTransition?.ToStationId ?? 0, false);
                            // A null result is not cached, so a station that cannot be found is
                            // requested again for every later transition that points to it.
                            if (toStation != null)
                                _stations.Add(toStation);
                        }
                        if (!_serviceStatuses.Any(s => s.Id == statusTransition?.ToServiceStatusId))
                        {
                            var toStatus = TBaseAPILogic<ServiceStatus, int, ServiceStatusAPI>.Instance.Find(statusTransition?.ToServiceStatusId ?? 0, false);
                            if (toStatus != null)
                                _serviceStatuses.Add(toStatus);
                        }
                    }
                }
            }

            // Always returns true, whatever was or was not found.
            return true;
        }

        #endregion
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer's component container, then runs the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusTransitionBrideriaClickViewDialog));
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
            this.txtMobileStation = new System.Windows.Forms.TextBox();
            this.lblMobileAppStation = new Zentalia.Component.ExLabel();
            this.txtMobileAppStatus = new System.Windows.Forms.TextBox();
            this.lblMobileAppStatus = new Zentalia.Component.ExLabel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabMobileStatusTransition = new System.Windows.Forms.TabPage();
            this.dgvMobileStatusTransitions = new Zentalia.Component.ExDataGridView();
            this.colStatusTransitionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusTransitionType = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colStatusTransition_1 = new Zentalia.Component.ExSearchComboColumn();
            this.colOrder_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToStation_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobileAppStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colToStatus_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobileStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreviousId_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colClear = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabGridMap_ = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTemplate = new Zentalia.Component.ExLabel();
            this.cboMobileMapTemplate = new Zentalia.Component.ExSearchCombo();
            this.dgvMapping = new MelneDor.Components.Components.CCMapStringTreeGrid();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabMobileStatusTransition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMobileStatusTransitions)).BeginInit();
            this.tabGridMap_.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.tabControl2);
            this.container.Controls.Add(this.txtMobileAppStatus);
            this.container.Controls.Add(this.lblMobileAppStatus);
            this.container.Controls.Add(this.txtMobileStation);
            this.container.Controls.Add(this.lblMobileAppStation);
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
            this.container.Size = new System.Drawing.Size(792, 538);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 501);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(790, 36);
            this.exPanel.TabIndex = 35;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(650, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(573, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Left;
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
            this.txtService.Location = new System.Drawing.Point(571, 18);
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
            this.lblService.Location = new System.Drawing.Point(457, 22);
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
            this.txtActionName.Location = new System.Drawing.Point(571, 80);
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
            this.txtOrder.Location = new System.Drawing.Point(571, 49);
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
            this.lblActionName.Location = new System.Drawing.Point(458, 84);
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
            this.lblOrder.Location = new System.Drawing.Point(458, 53);
            this.lblOrder.Margin = new System.Windows.Forms.Padding(2);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Required = false;
            this.lblOrder.Size = new System.Drawing.Size(44, 19);
            this.lblOrder.TabIndex = 382;
            this.lblOrder.Text = "លំដាប់";
            this.lblOrder.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabMobileStatusTransition);
            this.tabControl2.Controls.Add(this.tabGridMap_);
            this.tabControl2.Location = new System.Drawing.Point(18, 205);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(753, 277);
            this.tabControl2.TabIndex = 388;
            // 
            // tabMobileStatusTransition
            // 
            this.tabMobileStatusTransition.Controls.Add(this.dgvMobileStatusTransitions);
            this.tabMobileStatusTransition.Location = new System.Drawing.Point(4, 28);
            this.tabMobileStatusTransition.Margin = new System.Windows.Forms.Padding(0);
            this.tabMobileStatusTransition.Name = "tabMobileStatusTransition";
            this.tabMobileStatusTransition.Size = new System.Drawing.Size(745, 245);
            this.tabMobileStatusTransition.TabIndex = 3;
            this.tabMobileStatusTransition.Text = "ជំហានប្តូរស្ថានភាព (Mobile)";
            this.tabMobileStatusTransition.UseVisualStyleBackColor = true;
            // 
            // dgvMobileStatusTransitions
            // 
            this.dgvMobileStatusTransitions.AllowEnterToNextCell = false;
            this.dgvMobileStatusTransitions.AllowRowNotFound = true;
            this.dgvMobileStatusTransitions.AllowRowNumber = false;
            this.dgvMobileStatusTransitions.AllowUserToAddRows = false;
            this.dgvMobileStatusTransitions.AllowUserToDeleteRows = false;
            this.dgvMobileStatusTransitions.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMobileStatusTransitions.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMobileStatusTransitions.BackgroundColor = System.Drawing.Color.White;
            this.dgvMobileStatusTransitions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMobileStatusTransitions.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMobileStatusTransitions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMobileStatusTransitions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMobileStatusTransitions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStatusTransitionId,
            this.colStatusTransitionType,
            this.colStatusTransition_1,
            this.colOrder_2,
            this.colToStation_1,
            this.colMobileAppStation,
            this.colToStatus_1,
            this.colMobileStatus,
            this.colPreviousId_1,
            this._colClear});
            this.dgvMobileStatusTransitions.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMobileStatusTransitions.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMobileStatusTransitions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMobileStatusTransitions.EnableHeadersVisualStyles = false;
            this.dgvMobileStatusTransitions.Executing = false;
            this.dgvMobileStatusTransitions.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMobileStatusTransitions.IgnoreDoubleClickView = false;
            this.dgvMobileStatusTransitions.Location = new System.Drawing.Point(0, 0);
            this.dgvMobileStatusTransitions.MultiSelect = false;
            this.dgvMobileStatusTransitions.Name = "dgvMobileStatusTransitions";
            this.dgvMobileStatusTransitions.Paging = null;
            this.dgvMobileStatusTransitions.ReadOnly = true;
            this.dgvMobileStatusTransitions.RowHeadersVisible = false;
            this.dgvMobileStatusTransitions.RowTemplate.Height = 28;
            this.dgvMobileStatusTransitions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMobileStatusTransitions.Size = new System.Drawing.Size(745, 245);
            this.dgvMobileStatusTransitions.TabIndex = 5;
            // 
            // colStatusTransitionId
            // 
            this.colStatusTransitionId.HeaderText = "StatusTransitionId";
            this.colStatusTransitionId.Name = "colStatusTransitionId";
            this.colStatusTransitionId.ReadOnly = true;
            this.colStatusTransitionId.Visible = false;
            // 
            // colStatusTransitionType
            // 
            this.colStatusTransitionType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatusTransitionType.HeaderText = "ប្រភេទជំហាន";
            this.colStatusTransitionType.MinimumWidth = 100;
            this.colStatusTransitionType.Name = "colStatusTransitionType";
            this.colStatusTransitionType.ReadOnly = true;
            this.colStatusTransitionType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colStatusTransition_1
            // 
            this.colStatusTransition_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStatusTransition_1.Choose = null;
            this.colStatusTransition_1.CustomSearchForm = null;
            this.colStatusTransition_1.DataSourceFn = null;
            this.colStatusTransition_1.ExtDataSourceFn = null;
            this.colStatusTransition_1.ExtSearchParamFn = null;
            this.colStatusTransition_1.HeaderText = "ជំហានប្តូរស្ថានភាព";
            this.colStatusTransition_1.MinimumWidth = 150;
            this.colStatusTransition_1.Name = "colStatusTransition_1";
            this.colStatusTransition_1.ReadOnly = true;
            this.colStatusTransition_1.SearchParamFn = null;
            this.colStatusTransition_1.ShowAll = false;
            this.colStatusTransition_1.TextAll = null;
            // 
            // colOrder_2
            // 
            this.colOrder_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colOrder_2.HeaderText = "លំដាប់";
            this.colOrder_2.MinimumWidth = 30;
            this.colOrder_2.Name = "colOrder_2";
            this.colOrder_2.ReadOnly = true;
            this.colOrder_2.Width = 66;
            // 
            // colToStation_1
            // 
            this.colToStation_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colToStation_1.HeaderText = "ទៅផ្នែក";
            this.colToStation_1.MinimumWidth = 150;
            this.colToStation_1.Name = "colToStation_1";
            this.colToStation_1.ReadOnly = true;
            this.colToStation_1.Width = 150;
            // 
            // colMobileAppStation
            // 
            this.colMobileAppStation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMobileAppStation.HeaderText = "ផ្នែក (Mobile)";
            this.colMobileAppStation.MinimumWidth = 100;
            this.colMobileAppStation.Name = "colMobileAppStation";
            this.colMobileAppStation.ReadOnly = true;
            // 
            // colToStatus_1
            // 
            this.colToStatus_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colToStatus_1.HeaderText = "ទៅស្ថានភាព";
            this.colToStatus_1.MinimumWidth = 150;
            this.colToStatus_1.Name = "colToStatus_1";
            this.colToStatus_1.ReadOnly = true;
            this.colToStatus_1.Width = 150;
            // 
            // colMobileStatus
            // 
            this.colMobileStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMobileStatus.HeaderText = "ស្ថានភាព (Mobile)";
            this.colMobileStatus.MinimumWidth = 100;
            this.colMobileStatus.Name = "colMobileStatus";
            this.colMobileStatus.ReadOnly = true;
            this.colMobileStatus.Width = 121;
            // 
            // colPreviousId_1
            // 
            this.colPreviousId_1.HeaderText = "PreviousId";
            this.colPreviousId_1.Name = "colPreviousId_1";
            this.colPreviousId_1.ReadOnly = true;
            this.colPreviousId_1.Visible = false;
            // 
            // _colClear
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = resources.GetObject("dataGridViewCellStyle11.NullValue");
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._colClear.DefaultCellStyle = dataGridViewCellStyle4;
            this._colClear.HeaderText = "";
            this._colClear.Image = global::MelneDor.Properties.Resources.clear_16;
            this._colClear.MinimumWidth = 23;
            this._colClear.Name = "_colClear";
            this._colClear.ReadOnly = true;
            this._colClear.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._colClear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this._colClear.Visible = false;
            this._colClear.Width = 23;
            // 
            // tabGridMap_
            // 
            this.tabGridMap_.Controls.Add(this.dgvMapping);
            this.tabGridMap_.Controls.Add(this.flowLayoutPanel4);
            this.tabGridMap_.Location = new System.Drawing.Point(4, 28);
            this.tabGridMap_.Margin = new System.Windows.Forms.Padding(0);
            this.tabGridMap_.Name = "tabGridMap_";
            this.tabGridMap_.Size = new System.Drawing.Size(745, 245);
            this.tabGridMap_.TabIndex = 2;
            this.tabGridMap_.Text = "តារាង Map";
            this.tabGridMap_.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.lblTemplate);
            this.flowLayoutPanel4.Controls.Add(this.cboMobileMapTemplate);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(745, 32);
            this.flowLayoutPanel4.TabIndex = 2;
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(0, 7);
            this.lblTemplate.Margin = new System.Windows.Forms.Padding(0, 7, 2, 2);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Required = false;
            this.lblTemplate.Size = new System.Drawing.Size(32, 19);
            this.lblTemplate.TabIndex = 371;
            this.lblTemplate.Text = "គម្រូ";
            this.lblTemplate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboMobileMapTemplate
            // 
            this.cboMobileMapTemplate.Choose = "";
            this.cboMobileMapTemplate.CustomSearchForm = null;
            this.cboMobileMapTemplate.DataSourceFn = null;
            this.cboMobileMapTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMobileMapTemplate.ExtDataSourceFn = null;
            this.cboMobileMapTemplate.ExtSearchParamFn = null;
            this.cboMobileMapTemplate.FormattingEnabled = true;
            this.cboMobileMapTemplate.IsGirdViewColumn = false;
            this.cboMobileMapTemplate.LoadAll = true;
            this.cboMobileMapTemplate.Location = new System.Drawing.Point(35, 3);
            this.cboMobileMapTemplate.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.cboMobileMapTemplate.Name = "cboMobileMapTemplate";
            this.cboMobileMapTemplate.SearchParamFn = null;
            this.cboMobileMapTemplate.SelectedItems = null;
            this.cboMobileMapTemplate.SelectedObject = null;
            this.cboMobileMapTemplate.ShowAll = false;
            this.cboMobileMapTemplate.Size = new System.Drawing.Size(200, 27);
            this.cboMobileMapTemplate.TabIndex = 1;
            this.cboMobileMapTemplate.TextAll = "";
            // 
            // dgvMapping
            // 
            this.dgvMapping.AllowEdit = false;
            this.dgvMapping.BackColor = System.Drawing.SystemColors.Control;
            this.dgvMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMapping.Location = new System.Drawing.Point(0, 32);
            this.dgvMapping.Name = "dgvMapping";
            this.dgvMapping.Size = new System.Drawing.Size(745, 213);
            this.dgvMapping.TabIndex = 3;
            // 
            // StatusTransitionBrideriaClickViewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 559);
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.MaximizeBox = false;
            this.Name = "StatusTransitionBrideriaClickViewDialog";
            this.Text = "MainStatusDialog";
            this.Load += new System.EventHandler(this.MainStatusDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabMobileStatusTransition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMobileStatusTransitions)).EndInit();
            this.tabGridMap_.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox txtService,
            txtFromStation,
            txtToServiceStatus,
            txtToStation,
            txtFromServiceStatus;
        private ExLabel lblService,
            lblToStatus,
            lblToStation,
            lblFromStatus,
            lblFromStation;
        private System.Windows.Forms.TextBox txtActionName,
            txtOrder;
        private ExLabel lblActionName,
            lblOrder;
        private System.Windows.Forms.TextBox txtMobileStation;
        private ExLabel lblMobileAppStation;
        private System.Windows.Forms.TextBox txtMobileAppStatus;
        private ExLabel lblMobileAppStatus;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabGridMap_;
        private System.Windows.Forms.TabPage tabMobileStatusTransition;
        /// <summary>
        /// Set read-only by the designer, with adding and deleting rows turned off; rows come only
        /// from ReadAsync.
        /// </summary>
        private ExDataGridView dgvMobileStatusTransitions;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private ExSearchCombo cboMobileMapTemplate;
        private ExLabel lblTemplate;
        /// <summary>
        /// A hidden column that holds the id of the resolved transition for each row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatusTransitionId;
        private DataGridViewTextImageColumn colStatusTransitionType;
        private ExSearchComboColumn colStatusTransition_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colToStation_1,
            colMobileAppStation,
            colToStatus_1,
            colMobileStatus,
            colPreviousId_1;
        private System.Windows.Forms.DataGridViewImageColumn _colClear;
        /// <summary>
        /// The tree grid on the map tab, prepared in Bind and filled from MobileMapGridDatas.
        /// </summary>
        private Components.Components.CCMapStringTreeGrid dgvMapping;
    }
}
