/*
 * A Windows Forms dialog that reverses a SOLRAZO check reading for one installation. On load it
 * fetches the consumer and the reversible reading in one background call, then Bind, Read and
 * InitEvent fill the header fields and a read-only meter grid and wire the buttons. Save checks
 * the reference number and note, copies the form into Model through Write, submits it through
 * ReadingAPI, and closes with OK only when a result comes back. Consumer and Model are shared
 * state that Read and Write rely on, so both must be loaded before Read runs.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Report.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using InstallationAPI = Zentalia.Customer.Logics.InstallationAPI;

namespace Zentalia.Customer.Interfaces
{
    public class ReverseSOLRAZOCheckMeterDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Local consumer
        /// </summary>
        public Consumer Consumer { get; set; } = new Consumer();

        /// <summary>
        /// The caller must pass a non-null installation, because the Load handler reads its
        /// ConsumerId and Id.
        /// </summary>
        public ReverseSOLRAZOCheckMeterDialog(Installation installation)
        {
            InitializeComponent();

            Installation = installation;
            // The title is the shared Remove resource text followed by a fixed suffix.
            this.Text = Domain.Resources.Remove + " SOLRAZO Check";
        }

        #region Local Properties

        /// <summary>
        /// Local installation
        /// </summary>
        public Installation Installation { get; set; }

        /// <summary>
        /// Edit or read only
        /// </summary>
        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// Local Model
        /// </summary>
        public ReadingReverse Model { get; set; }

        #endregion

        #region IDialog Members

        /// <summary>
        /// Bind 
        /// </summary>
        public void Bind()
        {

        }

        /// <summary>
        /// Init event
        /// </summary>
        public void InitEvent()
        {
            txtNote.RegisterPrimaryInput();

            txtRefNo.RegisterEnglishInputWith(dtpReverseDate);
            txtRefNo.RegisterKeyEnterNextControlWith(dtpReverseDate, txtNote);

            // Grid rows are anonymous objects projected in Read, whose properties are read-only,
            // so cell edits could not be written back anyway.
            dgv.ReadOnly = true;

            colIsRenew.Format("", DataGridViewContentAlignment.MiddleCenter);
            colMeterPrevoiusReading.FormatWith("", DataGridViewContentAlignment.MiddleRight,
                colMeterCurrentReading,
                colTotalUsage
                );

            // save
            btnSave.Click += (sender, e) => Save();
            // Close sets no DialogResult here, so only a successful Save reports OK to the caller.
            btnClose.Click += (sender, e) => Close();
        }

        /// <summary>
        /// Return true if invalid
        /// </summary>
        /// <returns></returns>
        public bool InValid()
        {
            // [ref no] && [Note] not null
            if (!txtRefNo.IsValidRequired(lblRefNo.Text) |
                !txtNote.IsValidRequired(lblNote.Text))
                return true;

            // The non-short-circuit | above runs both required checks even when the first one
            // fails.
            return false;
        }

        /// <summary>
        /// Read model
        /// </summary>
        /// 
        public void Read()
        {
            txtInstallation.Text = Installation.Code;
            txtInstallationType.Text = FormatHelper.TypeFormat(Consumer);
            // An empty consumer location falls back to a location built from the installation and
            // the connection type code, or an empty code when ConnectionType is null.
            txtInstallationLocation.Text = !string.IsNullOrEmpty(Consumer.Location) ? Consumer.Location : FormatHelper.LocationFormat(Installation, Consumer.ConnectionType?.Code ?? string.Empty);
            txtRefNo.Text = string.Empty;
            txtNote.Text = string.Empty;
            // Write later copies this text into both ReverseBy and CreatedBy.
            txtReverseBy.Text = ShareAPI.Instance.FormalUserName;
            dtpReverseDate.SetValue(Model.ReverseDate, Consts.MIN_DATE);
           
            // meter
            dgv.DataSource = Model.Details.Select(x => new
            {
                x.IsRenew,
                x.MeterClass,
                x.MeterCode,
                Multiplier = x.Multiplier.ToString("N0"),
                x.TariffCode,
                Total = getTotalReading(x),
                Prevoius = x.Prevoius.ToString(Reading.GetEditingFormat(x.ReadingDigit, x.DecimalDigit, false)),
                Current = x.Current.ToString(Reading.GetEditingFormat(x.ReadingDigit, x.DecimalDigit, false)),
            }).ToList();
        }

        /// <summary>
        /// calculate total reading
        /// </summary>
        /// <param name="detail"></param>
        /// <returns></returns>
        private string getTotalReading(ReadingReverseDetail detail)
        {
            // A temporary Reading is built only to reuse its total calculation, so the grid total
            // follows the same renew, multiplier and digit rules as other readings.
            var reading = new Reading
            {
                IsRenew = detail.IsRenew,
                Current = detail.Current,
                Previous = detail.Prevoius,
                Multiplier = detail.Multiplier,
                ReadingDigit = detail.ReadingDigit,
                DecimalDigit = detail.DecimalDigit,
            };

            // Totals use the shared total format, while the previous and current columns in Read
            // use the editing format for each meter's digits.
            return reading.GetTotal().ToString(Reading.GetTotalFormat());
        }

        /// <summary>
        /// Save
        /// </summary>
        public async void Save()
        {
            // Returning here leaves Model untouched when validation fails.
            if (InValid()) return;

            Write();

            var result = await btnSave.RunAsync(() => ReadingAPI.Instance.SubmitReadingReverse(Model));

            // On a null result the dialog stays open and Model keeps the values just written, so
            // the user can correct them and save again.
            if (result != null)
            {
                Model = result;
                // Setting DialogResult on a modal form closes it.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// View change log
        /// </summary>
        public void ViewChangeLog()
        {
        }

        /// <summary>
        /// Write to model
        /// </summary>
        public void Write()
        {
            Model.RefNo = txtRefNo.Text;
            Model.Note = txtNote.Text;
            Model.ReverseBy = txtReverseBy.Text;
            Model.ReverseDate = dtpReverseDate.Value;

            // CreatedBy takes the same read-only user name as ReverseBy.
            Model.CreatedBy = txtReverseBy.Text;
        }

        #endregion

        private async void ReverseSOLRAZOCheckMeterDialog_Load(object sender, EventArgs e)
        {
            // required
            var result = await this.RunAsync(() =>
            {
                // Consumer is assigned inside the background call; only the reading reverse is
                // passed back as the result.
                Consumer = ConsumerAPI.Instance.Find(Installation.ConsumerId);
                return InstallationAPI.Instance.GetReadingReverse(Installation.Id);
            });

            // When no reading reverse is returned, Bind, Read and InitEvent are skipped, so the
            // fields stay empty and the Save and Close buttons are never wired.
            if (result != null)
                Model = result;
            else
                return;

            // Read needs both Model and Consumer, so it runs after they are loaded; InitEvent
            // follows so handlers attach only once data is shown.
            Bind();
            Read();
            InitEvent();
        }

        #region Designer

        /// <summary>
        /// Holds designer components and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ExDataGridView dgv;
        private ExLabel lblNote;
        private TextBox txtNote;
        private ExLabel lblReverseDate;
        private DateTimePicker dtpReverseDate;
        private ExLabel lblReverseBy;
        private TextBox txtReverseBy;
        private ExLabel lblRefNo;
        private TextBox txtRefNo;
        private ExLabel lblInstallationLocation;
        private TextBox txtInstallationLocation;
        private ExLabel lblInstallation;
        private TextBox txtInstallation;
        private ExLabel lblInstallationType;
        private TextBox txtInstallationType;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private DataGridViewTextBoxColumn colMeterCode;
        private DataGridViewTextBoxColumn colTariff;
        private DataGridViewTextBoxColumn colMultiplier;
        private DataGridViewCheckBoxColumn colIsRenew;
        private DataGridViewTextBoxColumn colMeterPrevoiusReading;
        private DataGridViewTextBoxColumn colMeterCurrentReading;
        private DataGridViewTextBoxColumn colTotalUsage;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column's DataPropertyName must match a property name in the anonymous projection in
        /// Read (MeterCode, TariffCode, Multiplier, IsRenew, Prevoius, Current, Total); renaming
        /// either side breaks that binding.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.dgv = new ExDataGridView();
            this.colMeterCode = new DataGridViewTextBoxColumn();
            this.colTariff = new DataGridViewTextBoxColumn();
            this.colMultiplier = new DataGridViewTextBoxColumn();
            this.colIsRenew = new DataGridViewCheckBoxColumn();
            this.colMeterPrevoiusReading = new DataGridViewTextBoxColumn();
            this.colMeterCurrentReading = new DataGridViewTextBoxColumn();
            this.colTotalUsage = new DataGridViewTextBoxColumn();
            this.lblNote = new ExLabel();
            this.txtNote = new TextBox();
            this.lblReverseDate = new ExLabel();
            this.dtpReverseDate = new DateTimePicker();
            this.lblReverseBy = new ExLabel();
            this.txtReverseBy = new TextBox();
            this.lblRefNo = new ExLabel();
            this.txtRefNo = new TextBox();
            this.lblInstallationLocation = new ExLabel();
            this.txtInstallationLocation = new TextBox();
            this.lblInstallation = new ExLabel();
            this.txtInstallation = new TextBox();
            this.lblInstallationType = new ExLabel();
            this.txtInstallationType = new TextBox();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnSave = new ExButtonLoading();
            this.container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblInstallationLocation);
            this.container.Controls.Add(this.txtInstallationLocation);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblReverseDate);
            this.container.Controls.Add(this.dtpReverseDate);
            this.container.Controls.Add(this.lblReverseBy);
            this.container.Controls.Add(this.txtReverseBy);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.txtRefNo);
            this.container.Controls.Add(this.lblInstallation);
            this.container.Controls.Add(this.txtInstallation);
            this.container.Controls.Add(this.lblInstallationType);
            this.container.Controls.Add(this.txtInstallationType);
            this.container.Size = new System.Drawing.Size(920, 599);
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
                this.colMeterCode,
                this.colTariff,
                this.colMultiplier,
                this.colIsRenew,
                this.colMeterPrevoiusReading,
                this.colMeterCurrentReading,
                this.colTotalUsage});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.Location = new System.Drawing.Point(21, 137);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(876, 303);
            this.dgv.TabIndex = 6;
            // 
            // colMeterCode
            // 
            this.colMeterCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colMeterCode.DataPropertyName = "MeterCode";
            this.colMeterCode.FillWeight = 40F;
            this.colMeterCode.HeaderText = "លេខកូដនាឡិកាស្ទង់";
            this.colMeterCode.MinimumWidth = 120;
            this.colMeterCode.Name = "colMeterCode";
            this.colMeterCode.ReadOnly = true;
            // 
            // colTariff
            // 
            this.colTariff.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colTariff.DataPropertyName = "TariffCode";
            this.colTariff.FillWeight = 60F;
            this.colTariff.HeaderText = "តារាងតម្លៃ";
            this.colTariff.Name = "colTariff";
            this.colTariff.ReadOnly = true;
            // 
            // colMultiplier
            // 
            this.colMultiplier.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMultiplier.DataPropertyName = "Multiplier";
            this.colMultiplier.HeaderText = "មេគុណ";
            this.colMultiplier.MinimumWidth = 100;
            this.colMultiplier.Name = "colMultiplier";
            this.colMultiplier.ReadOnly = true;
            this.colMultiplier.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colIsRenew
            // 
            this.colIsRenew.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colIsRenew.DataPropertyName = "IsRenew";
            this.colIsRenew.HeaderText = "ខួបថ្មី";
            this.colIsRenew.MinimumWidth = 50;
            this.colIsRenew.Name = "colIsRenew";
            this.colIsRenew.ReadOnly = true;
            this.colIsRenew.Resizable = DataGridViewTriState.True;
            this.colIsRenew.Width = 50;
            // 
            // colMeterPrevoiusReading
            // 
            this.colMeterPrevoiusReading.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterPrevoiusReading.DataPropertyName = "Prevoius";
            this.colMeterPrevoiusReading.HeaderText = "អំណានចាស់";
            this.colMeterPrevoiusReading.MinimumWidth = 120;
            this.colMeterPrevoiusReading.Name = "colMeterPrevoiusReading";
            this.colMeterPrevoiusReading.ReadOnly = true;
            this.colMeterPrevoiusReading.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMeterPrevoiusReading.Width = 120;
            // 
            // colMeterCurrentReading
            // 
            this.colMeterCurrentReading.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterCurrentReading.DataPropertyName = "Current";
            this.colMeterCurrentReading.HeaderText = "អំណានថ្មី";
            this.colMeterCurrentReading.MinimumWidth = 120;
            this.colMeterCurrentReading.Name = "colMeterCurrentReading";
            this.colMeterCurrentReading.ReadOnly = true;
            this.colMeterCurrentReading.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMeterCurrentReading.Width = 120;
            // 
            // colTotalUsage
            // 
            this.colTotalUsage.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalUsage.DataPropertyName = "Total";
            this.colTotalUsage.HeaderText = "សរុប";
            this.colTotalUsage.MinimumWidth = 140;
            this.colTotalUsage.Name = "colTotalUsage";
            this.colTotalUsage.ReadOnly = true;
            this.colTotalUsage.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTotalUsage.Width = 140;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(17, 449);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(80, 19);
            this.lblNote.TabIndex = 308;
            this.lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(21, 472);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(876, 66);
            this.txtNote.TabIndex = 7;
            // 
            // lblReverseDate
            // 
            this.lblReverseDate.AutoSize = true;
            this.lblReverseDate.Location = new System.Drawing.Point(525, 62);
            this.lblReverseDate.Name = "lblReverseDate";
            this.lblReverseDate.Required = true;
            this.lblReverseDate.Size = new System.Drawing.Size(72, 19);
            this.lblReverseDate.TabIndex = 307;
            this.lblReverseDate.Text = "ថ្ងៃកែសម្រួល";
            // 
            // dtpReverseDate
            // 
            this.dtpReverseDate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.dtpReverseDate.Format = DateTimePickerFormat.Custom;
            this.dtpReverseDate.Location = new System.Drawing.Point(677, 58);
            this.dtpReverseDate.Margin = new Padding(2);
            this.dtpReverseDate.Name = "dtpReverseDate";
            this.dtpReverseDate.Size = new System.Drawing.Size(220, 27);
            this.dtpReverseDate.TabIndex = 4;
            // 
            // lblReverseBy
            // 
            this.lblReverseBy.AutoSize = true;
            this.lblReverseBy.Location = new System.Drawing.Point(525, 93);
            this.lblReverseBy.Name = "lblReverseBy";
            this.lblReverseBy.Required = true;
            this.lblReverseBy.Size = new System.Drawing.Size(88, 19);
            this.lblReverseBy.TabIndex = 306;
            this.lblReverseBy.Text = "កែសម្រួលដោយ";
            // 
            // txtReverseBy
            // 
            this.txtReverseBy.Location = new System.Drawing.Point(677, 89);
            this.txtReverseBy.Name = "txtReverseBy";
            this.txtReverseBy.ReadOnly = true;
            this.txtReverseBy.Size = new System.Drawing.Size(220, 27);
            this.txtReverseBy.TabIndex = 5;
            this.txtReverseBy.TabStop = false;
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(525, 31);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new System.Drawing.Size(65, 19);
            this.lblRefNo.TabIndex = 305;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(677, 27);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(220, 27);
            this.txtRefNo.TabIndex = 3;
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Location = new System.Drawing.Point(17, 93);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(80, 19);
            this.lblInstallationLocation.TabIndex = 304;
            this.lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            // 
            // txtInstallationLocation
            // 
            this.txtInstallationLocation.Location = new System.Drawing.Point(179, 89);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationLocation.TabIndex = 2;
            this.txtInstallationLocation.TabStop = false;
            // 
            // lblInstallation
            // 
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.Location = new System.Drawing.Point(17, 31);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Required = false;
            this.lblInstallation.Size = new System.Drawing.Size(84, 19);
            this.lblInstallation.TabIndex = 303;
            this.lblInstallation.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // txtInstallation
            // 
            this.txtInstallation.Location = new System.Drawing.Point(179, 27);
            this.txtInstallation.Name = "txtInstallation";
            this.txtInstallation.ReadOnly = true;
            this.txtInstallation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallation.TabIndex = 0;
            this.txtInstallation.TabStop = false;
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(17, 62);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = false;
            this.lblInstallationType.Size = new System.Drawing.Size(88, 19);
            this.lblInstallationType.TabIndex = 302;
            this.lblInstallationType.Text = "ប្រភេទប្រើប្រាស់";
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Location = new System.Drawing.Point(179, 58);
            this.txtInstallationType.Name = "txtInstallationType";
            this.txtInstallationType.ReadOnly = true;
            this.txtInstallationType.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationType.TabIndex = 1;
            this.txtInstallationType.TabStop = false;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 309;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(914, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(837, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(733, 3);
            this.btnSave.Margin = new Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // ReverseSOLRAZOCheckMeterDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new Padding(3, 6, 3, 6);
            this.MaximizeBox = false;
            this.Name = "ReverseSOLRAZOCheckMeterDialog";
            this.Text = "ReverseSOLRAZOCheckMeterDialog";
            this.Load += new EventHandler(this.ReverseSOLRAZOCheckMeterDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
