/*
 * Edits one ReadingIssue record in a dialog whose mode comes from a GeneralProcess flag. The
 * constructor runs Bind to wire each combo's search source, Read to copy Model into the controls,
 * and InitEvent to attach handlers. After that, the installation and meter combos keep each other
 * in step through the shared _meterChange flag. Save checks the required combos, Write copies the
 * controls back into Model, and the ReadingIssueAPI call that matches Flag runs. A non-null result
 * replaces Model and sets DialogResult to OK; in View mode Save only closes the dialog.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Meter.Logics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zentalia.Meter.Interfaces
{
    public class ReadingIssueDialog : ExDialog, IDialog<ReadingIssue>
    {
        private IContainer components;
        private ExLabel lblMeter;
        private ExLabel lblBox;
        private TextBox txtNote;
        private ExLabel lblNote;
        private ExSearchCombo cboReportStaff;
        private ExSearchCombo cboReadingIssueType;
        private ExSearchCombo cboMeter;
        private ExSearchCombo cboInstallation;
        private ExLabel lblInstallation;
        private ExLabel lblIssueType;
        private ExLabel lblReportStaff;
        private DateTimePicker dtpIssueDate;
        private DateTimePicker dtpFixedDate;
        private ExLabel lblFixEmployee;
        private ExSearchCombo cboFixEmployee;
        private CheckBox chkFixed;
        private ExLabel lblReadingIssueDate;
        private ExLabel lblFixDate;
        private TextBox txtBoxCode;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnChangeLog;

        /// <summary>
        /// Filled once in Bind and shared by both employee combos. Their DataSourceFn ignores the
        /// search model p and returns this cached list, so searching those combos sends no new
        /// query.
        /// </summary>
        private List<Domain.Models.Employee> _employee = new List<Domain.Models.Employee>();

        public ReadingIssueDialog(ReadingIssue model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Page = page;
            // Input is enabled for every flag except Remove and View.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            Text = flag.GetTextDialog(Domain.Resources.ReadingIssueType);
            // Bind runs before Read so every combo has its source when Read fills it. InitEvent
            // runs last, so the SelectedIndexChanged handlers are not attached while Read loads
            // values; loading therefore cannot clear the meter or trigger the installation/meter
            // sync.
            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }

        public ReadingIssue Model { get; set; }

        public IPage Page { get; set; }

        /// <summary>
        /// Set by the meter handler just before it selects the meter's installation, so the
        /// installation handler keeps the meter just picked instead of clearing it. The
        /// installation handler resets it to false after one use.
        /// </summary>
        public bool _meterChange { get; set; }

        public void Bind()
        {
            cboInstallation.DataSourceFn = (ISearchModel p) => ShareAPI.Instance.Search<Installation>(p).ToDropDownItemModelList();
            cboInstallation.SearchParamFn = () => new InstallationSearch();

            cboMeter.DataSourceFn = (ISearchModel p) => ShareAPI.Instance.Search<Domain.Models.Meter>(p).ToDropDownItemModelList();
            // The lambda reads Model.InstallationId when the search runs, not when Bind runs. It
            // is replaced once the user picks an installation.
            cboMeter.SearchParamFn = () => new MeterSearch { CurrentInstallationId = Model.InstallationId };

            cboReadingIssueType.DataSourceFn = (ISearchModel p) => ReadingIssueTypeAPI.Instance.Search(p).ToDropDownItemModelList();
            cboReadingIssueType.SearchParamFn = () => new ReadingIssueTypeSearch();

            _employee = ShareAPI.Instance.Search<Domain.Models.Employee>(new EmployeeSearch());

            cboReportStaff.DataSourceFn = (ISearchModel p) => _employee.ToDropDownItemModelList();
            cboReportStaff.SearchParamFn = () => new EmployeeSearch();

            cboFixEmployee.DataSourceFn = (ISearchModel p) => _employee.ToDropDownItemModelList();
            cboFixEmployee.SearchParamFn = () => new EmployeeSearch();
        }

        public void InitEvent()
        {
            txtBoxCode.ReadOnly = true;
            txtNote.RegisterPrimaryInput();
            cboInstallation.RegisterEnglishInputWith(cboMeter, cboReportStaff, cboReadingIssueType, cboFixEmployee, dtpFixedDate, dtpIssueDate);
            dtpFixedDate.CustomFormatWith(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, dtpIssueDate);
            cboInstallation.SelectedIndexChanged += cboInstallation_SelectedIndexChanged;
            cboMeter.SelectedIndexChanged += cboMeter_SelectedIndexChanged;
        }

        /// <summary>
        /// Picking an installation limits the meter search to that installation and shows its box
        /// code. Unless the change came from the meter handler, the meter selection is cleared,
        /// since the old meter may belong to another installation.
        /// </summary>
        private void cboInstallation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboInstallation.SelectedValue != null)
            {
                if (cboInstallation.SelectedObject?.ItemObject is Installation installation)
                {
                    cboMeter.DataSourceFn = (ISearchModel p) => MeterAPI.Instance.Search(p).ToDropDownItemModelList();
                    cboMeter.SearchParamFn = () => new MeterSearch { CurrentInstallationId = installation.Id };
                    txtBoxCode.Text = installation.BoxCode;
                    if (!_meterChange)
                    {
                        // The cast picks the list overload of SetValue with a null argument.
                        cboMeter.SetValue((List<DropDownItemModel>)null);
                    }
                    _meterChange = false;
                }
            }
        }

        /// <summary>
        /// Example: the user picks a meter whose CurrentInstallationId is 7. Find(7) runs through
        /// RunAsync, its box code is shown, _meterChange becomes true, and installation 7 is
        /// selected. If that raises the installation handler, the flag makes it re-scope the meters
        /// to 7 without clearing the meter. If no installation is found, nothing changes and the
        /// flag is left as it was.
        /// </summary>
        private async void cboMeter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboMeter.SelectedValue != null)
            {
                if (cboMeter.SelectedObject?.ItemObject is Domain.Models.Meter meter)
                {
                    var installation = await this.RunAsync(() => ShareAPI.Instance.Find<Installation>(meter.CurrentInstallationId));
                    if (installation == null)
                    {
                        return;
                    }
                    txtBoxCode.Text = installation.BoxCode;
                    // MeterSerial goes into Model here at once rather than in Write, so it changes
                    // even if the dialog is later closed without saving.
                    Model.MeterSerial = meter.Serial;
                    _meterChange = true;
                    cboInstallation.SetValue(installation);
                }
            }
        }

        /// <summary>
        /// Returns true when any required combo is unselected. The non-short-circuit | runs every
        /// IsSelected check, so each missing combo is flagged, not only the first.
        /// </summary>
        public bool InValid()
        {
            if (!Validator.IsSelected(cboInstallation, TabAlignment.Right) |
                !Validator.IsSelected(cboMeter, TabAlignment.Right) |
                !Validator.IsSelected(cboReportStaff, TabAlignment.Right) |
                !Validator.IsSelected(cboReadingIssueType, TabAlignment.Right) |
                !Validator.IsSelected(cboFixEmployee, TabAlignment.Right))
                return true;
            return false;
        }

        public void Read()
        {
            chkFixed.Checked = Model.Fixed;
            dtpFixedDate.SetValue(Model.FixDate, Consts.MIN_DATE);
            dtpIssueDate.SetValue(Model.ReadingIssueDate, Consts.MIN_DATE);
            txtNote.Text = Model.Note ?? string.Empty;
            txtBoxCode.Text = Model.BoxCode;

            // Each combo prefers the navigation object already on Model and looks it up by id only
            // when that object is null.
            Installation installation = Model.Installation ?? ShareAPI.Instance.Find<Installation>(Model.InstallationId);
            cboInstallation.SetValue(installation);
            // When adding, the box code of the looked-up installation overrides the Model.BoxCode
            // set above.
            if (Flag == GeneralProcess.Add && installation != null)
            {
                txtBoxCode.Text = installation.BoxCode;
            }
            cboMeter.SetValue(Model.Meter ?? ShareAPI.Instance.Find<Domain.Models.Meter>(Model.MeterId));
            cboReportStaff.SetValue(Model.ReportByEmployee ?? ShareAPI.Instance.Find<Domain.Models.Employee>(Model.ReportByEmployeeId));
            cboReadingIssueType.SetValue(Model.ReadingIssueType ?? ShareAPI.Instance.Find<ReadingIssueType>(Model.ReadingIssueTypeId));
            cboFixEmployee.SetValue(Model.FixEmployee ?? ShareAPI.Instance.Find<Domain.Models.Employee>(Model.FixEmployeeId));
        }

        /// <summary>
        /// The int casts assume every combo has a value. Save ensures this by calling InValid
        /// first. FixDate is copied whether or not chkFixed is checked.
        /// </summary>
        public void Write()
        {
            Model.Note = txtNote.Text;
            Model.BoxCode = txtBoxCode.Text;
            Model.Fixed = chkFixed.Checked;
            Model.FixDate = dtpFixedDate.Value;
            Model.ReadingIssueDate = dtpIssueDate.Value;
            Model.MeterId = (int)cboMeter.SelectedValue;
            Model.InstallationId = (int)cboInstallation.SelectedValue;
            Model.FixEmployeeId = (int)cboFixEmployee.SelectedValue;
            Model.ReportByEmployeeId = (int)cboReportStaff.SelectedValue;
            Model.ReadingIssueTypeId = (int)cboReadingIssueType.SelectedValue;
        }

        /// <summary>
        /// Remove also passes through InValid and Write before the API call. The default branch and
        /// a null API result both leave the dialog open, with Model already overwritten by Write.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            if (InValid())
            {
                return;
            }
            Write();
            var model = await btnSave.RunAsync(() =>
            {
                switch (Flag)
                {
                    case GeneralProcess.Add: return ReadingIssueAPI.Instance.Add(Model);
                    case GeneralProcess.Update: return ReadingIssueAPI.Instance.Update(Model);
                    case GeneralProcess.Remove: return ReadingIssueAPI.Instance.Remove(Model);
                    default: return null;
                }
            }, Page);
            if (model != null)
            {
                Model = model;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Opens the audit trail for the current Model under AuditTrailSource.Meter.
        /// </summary>
        public void ViewChangeLog() => AuditTrailDialog.ShowChangeLog(Model, "", AuditTrailSource.Meter, "");

        private void btnOk_Click(object sender, EventArgs e) => Save();

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void btnChangeLog_Click(object sender, EventArgs e) => ViewChangeLog();

        /// <summary>
        /// Disposes the designer component container, then the base dialog.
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
        /// Puts the input controls into container, which the code uses but does not declare here,
        /// and docks the button strip to the bottom. Close and Save sit right-aligned and Change
        /// Log sits on the left.
        /// </summary>
        private void InitializeComponent()
        {
            lblBox = new ExLabel();
            lblMeter = new ExLabel();
            txtNote = new TextBox();
            lblNote = new ExLabel();
            cboInstallation = new ExSearchCombo();
            cboMeter = new ExSearchCombo();
            cboReadingIssueType = new ExSearchCombo();
            cboReportStaff = new ExSearchCombo();
            lblInstallation = new ExLabel();
            lblIssueType = new ExLabel();
            lblReportStaff = new ExLabel();
            dtpIssueDate = new DateTimePicker();
            dtpFixedDate = new DateTimePicker();
            lblFixEmployee = new ExLabel();
            cboFixEmployee = new ExSearchCombo();
            chkFixed = new CheckBox();
            lblReadingIssueDate = new ExLabel();
            lblFixDate = new ExLabel();
            txtBoxCode = new TextBox();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            btnSave = new ExButtonLoading();
            flowLayoutPanel2 = new FlowLayoutPanel();
            btnChangeLog = new ExButtonLoading();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(exPanel);
            container.Controls.Add(txtBoxCode);
            container.Controls.Add(lblFixDate);
            container.Controls.Add(lblReadingIssueDate);
            container.Controls.Add(chkFixed);
            container.Controls.Add(lblFixEmployee);
            container.Controls.Add(cboFixEmployee);
            container.Controls.Add(dtpFixedDate);
            container.Controls.Add(dtpIssueDate);
            container.Controls.Add(cboReportStaff);
            container.Controls.Add(cboReadingIssueType);
            container.Controls.Add(cboMeter);
            container.Controls.Add(cboInstallation);
            container.Controls.Add(txtNote);
            container.Controls.Add(lblNote);
            container.Controls.Add(lblIssueType);
            container.Controls.Add(lblReportStaff);
            container.Controls.Add(lblMeter);
            container.Controls.Add(lblInstallation);
            container.Controls.Add(lblBox);
            container.Size = new System.Drawing.Size(724, 448);
            container.Text = "container";
            // 
            // lblBox
            // 
            lblBox.AutoSize = true;
            lblBox.Location = new System.Drawing.Point(17, 93);
            lblBox.Margin = new Padding(2);
            lblBox.Name = "lblBox";
            lblBox.Required = false;
            lblBox.Size = new System.Drawing.Size(40, 19);
            lblBox.TabIndex = 0;
            lblBox.Text = "ប្រអប់";
            // 
            // lblMeter
            // 
            lblMeter.AutoSize = true;
            lblMeter.Location = new System.Drawing.Point(17, 62);
            lblMeter.Margin = new Padding(2);
            lblMeter.Name = "lblMeter";
            lblMeter.Required = true;
            lblMeter.Size = new System.Drawing.Size(40, 19);
            lblMeter.TabIndex = 0;
            lblMeter.Text = "កុងទ័រ";
            // 
            // txtNote
            // 
            txtNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtNote.Location = new System.Drawing.Point(152, 177);
            txtNote.Margin = new Padding(2);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new System.Drawing.Size(548, 198);
            txtNote.TabIndex = 9;
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.Location = new System.Drawing.Point(17, 180);
            lblNote.Margin = new Padding(2);
            lblNote.Name = "lblNote";
            lblNote.Required = false;
            lblNote.Size = new System.Drawing.Size(57, 19);
            lblNote.TabIndex = 11;
            lblNote.Text = "កត់ចំណាំ";
            // 
            // cboInstallation
            // 
            cboInstallation.Choose = "";
            cboInstallation.CustomSearchForm = null;
            cboInstallation.DataSourceFn = null;
            cboInstallation.DropDownStyle = ComboBoxStyle.DropDownList;
            cboInstallation.FormattingEnabled = true;
            cboInstallation.LoadAll = true;
            cboInstallation.Location = new System.Drawing.Point(152, 27);
            cboInstallation.Name = "cboInstallation";
            cboInstallation.SearchParamFn = null;
            cboInstallation.SelectedItems = null;
            cboInstallation.SelectedObject = null;
            cboInstallation.Size = new System.Drawing.Size(200, 27);
            cboInstallation.TabIndex = 0;
            cboInstallation.TextAll = "";
            // 
            // cboMeter
            // 
            cboMeter.Choose = "";
            cboMeter.CustomSearchForm = null;
            cboMeter.DataSourceFn = null;
            cboMeter.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMeter.FormattingEnabled = true;
            cboMeter.LoadAll = true;
            cboMeter.Location = new System.Drawing.Point(152, 58);
            cboMeter.Name = "cboMeter";
            cboMeter.SearchParamFn = null;
            cboMeter.SelectedItems = null;
            cboMeter.SelectedObject = null;
            cboMeter.Size = new System.Drawing.Size(200, 27);
            cboMeter.TabIndex = 1;
            cboMeter.TextAll = "";
            // 
            // cboReadingIssueType
            // 
            cboReadingIssueType.Choose = "";
            cboReadingIssueType.CustomSearchForm = null;
            cboReadingIssueType.DataSourceFn = null;
            cboReadingIssueType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboReadingIssueType.FormattingEnabled = true;
            cboReadingIssueType.LoadAll = true;
            cboReadingIssueType.Location = new System.Drawing.Point(500, 27);
            cboReadingIssueType.Name = "cboReadingIssueType";
            cboReadingIssueType.SearchParamFn = null;
            cboReadingIssueType.SelectedItems = null;
            cboReadingIssueType.SelectedObject = null;
            cboReadingIssueType.Size = new System.Drawing.Size(200, 27);
            cboReadingIssueType.TabIndex = 4;
            cboReadingIssueType.TextAll = "";
            // 
            // cboReportStaff
            // 
            cboReportStaff.Choose = "";
            cboReportStaff.CustomSearchForm = null;
            cboReportStaff.DataSourceFn = null;
            cboReportStaff.DropDownStyle = ComboBoxStyle.DropDownList;
            cboReportStaff.FormattingEnabled = true;
            cboReportStaff.LoadAll = true;
            cboReportStaff.Location = new System.Drawing.Point(152, 120);
            cboReportStaff.Name = "cboReportStaff";
            cboReportStaff.SearchParamFn = null;
            cboReportStaff.SelectedItems = null;
            cboReportStaff.SelectedObject = null;
            cboReportStaff.Size = new System.Drawing.Size(200, 27);
            cboReportStaff.TabIndex = 3;
            cboReportStaff.TextAll = "";
            // 
            // lblInstallation
            // 
            lblInstallation.AutoSize = true;
            lblInstallation.Location = new System.Drawing.Point(17, 31);
            lblInstallation.Margin = new Padding(2);
            lblInstallation.Name = "lblInstallation";
            lblInstallation.Required = true;
            lblInstallation.Size = new System.Drawing.Size(126, 19);
            lblInstallation.TabIndex = 0;
            lblInstallation.Text = "ទីតាំងប្រើប្រាស់ចរន្ត (IN)";
            // 
            // lblIssueType
            // 
            lblIssueType.AutoSize = true;
            lblIssueType.Location = new System.Drawing.Point(376, 31);
            lblIssueType.Margin = new Padding(2);
            lblIssueType.Name = "lblIssueType";
            lblIssueType.Required = true;
            lblIssueType.Size = new System.Drawing.Size(69, 19);
            lblIssueType.TabIndex = 0;
            lblIssueType.Text = "ប្រភេទបញ្ហា";
            // 
            // lblReportStaff
            // 
            lblReportStaff.AutoSize = true;
            lblReportStaff.Location = new System.Drawing.Point(17, 124);
            lblReportStaff.Margin = new Padding(2);
            lblReportStaff.Name = "lblReportStaff";
            lblReportStaff.Required = true;
            lblReportStaff.Size = new System.Drawing.Size(43, 19);
            lblReportStaff.TabIndex = 0;
            lblReportStaff.Text = "ឈ្មោះ";
            // 
            // dtpIssueDate
            // 
            dtpIssueDate.CustomFormat = "dd/MM/yyyy";
            dtpIssueDate.Format = DateTimePickerFormat.Custom;
            dtpIssueDate.Location = new System.Drawing.Point(500, 58);
            dtpIssueDate.Margin = new Padding(2);
            dtpIssueDate.Name = "dtpIssueDate";
            dtpIssueDate.Size = new System.Drawing.Size(200, 27);
            dtpIssueDate.TabIndex = 5;
            // 
            // dtpFixedDate
            // 
            dtpFixedDate.CustomFormat = "dd/MM/yyyy";
            dtpFixedDate.Format = DateTimePickerFormat.Custom;
            dtpFixedDate.Location = new System.Drawing.Point(500, 89);
            dtpFixedDate.Margin = new Padding(2);
            dtpFixedDate.Name = "dtpFixedDate";
            dtpFixedDate.Size = new System.Drawing.Size(200, 27);
            dtpFixedDate.TabIndex = 6;
            // 
            // lblFixEmployee
            // 
            lblFixEmployee.AutoSize = true;
            lblFixEmployee.Location = new System.Drawing.Point(376, 124);
            lblFixEmployee.Margin = new Padding(2);
            lblFixEmployee.Name = "lblFixEmployee";
            lblFixEmployee.Required = true;
            lblFixEmployee.Size = new System.Drawing.Size(68, 19);
            lblFixEmployee.TabIndex = 21;
            lblFixEmployee.Text = "អ្នកជួសជុល";
            // 
            // cboFixEmployee
            // 
            cboFixEmployee.Choose = "";
            cboFixEmployee.CustomSearchForm = null;
            cboFixEmployee.DataSourceFn = null;
            cboFixEmployee.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFixEmployee.FormattingEnabled = true;
            cboFixEmployee.LoadAll = true;
            cboFixEmployee.Location = new System.Drawing.Point(500, 120);
            cboFixEmployee.Margin = new Padding(2);
            cboFixEmployee.Name = "cboFixEmployee";
            cboFixEmployee.SearchParamFn = null;
            cboFixEmployee.SelectedItems = null;
            cboFixEmployee.SelectedObject = null;
            cboFixEmployee.Size = new System.Drawing.Size(200, 27);
            cboFixEmployee.TabIndex = 7;
            cboFixEmployee.TextAll = "";
            // 
            // chkFixed
            // 
            chkFixed.AutoSize = true;
            chkFixed.Location = new System.Drawing.Point(500, 150);
            chkFixed.Margin = new Padding(2);
            chkFixed.Name = "chkFixed";
            chkFixed.Size = new System.Drawing.Size(103, 23);
            chkFixed.TabIndex = 8;
            chkFixed.Text = "បានដោះស្រាយ";
            chkFixed.UseVisualStyleBackColor = true;
            // 
            // lblReadingIssueDate
            // 
            lblReadingIssueDate.AutoSize = true;
            lblReadingIssueDate.Location = new System.Drawing.Point(376, 62);
            lblReadingIssueDate.Margin = new Padding(2);
            lblReadingIssueDate.Name = "lblReadingIssueDate";
            lblReadingIssueDate.Required = false;
            lblReadingIssueDate.Size = new System.Drawing.Size(69, 19);
            lblReadingIssueDate.TabIndex = 23;
            lblReadingIssueDate.Text = "ប្រភេទបញ្ហា";
            // 
            // lblFixDate
            // 
            lblFixDate.AutoSize = true;
            lblFixDate.Location = new System.Drawing.Point(376, 93);
            lblFixDate.Margin = new Padding(2);
            lblFixDate.Name = "lblFixDate";
            lblFixDate.Required = false;
            lblFixDate.Size = new System.Drawing.Size(76, 19);
            lblFixDate.TabIndex = 24;
            lblFixDate.Text = "ថ្ងៃជួសជុលរួច";
            // 
            // txtBoxCode
            // 
            txtBoxCode.BackColor = System.Drawing.SystemColors.Control;
            txtBoxCode.Location = new System.Drawing.Point(152, 89);
            txtBoxCode.Margin = new Padding(2);
            txtBoxCode.Name = "txtBoxCode";
            txtBoxCode.Size = new System.Drawing.Size(200, 27);
            txtBoxCode.TabIndex = 2;
            txtBoxCode.TabStop = false;
            // 
            // exPanel
            // 
            exPanel.BackColor = System.Drawing.Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new System.Drawing.Point(1, 411);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new System.Drawing.Size(722, 36);
            exPanel.TabIndex = 26;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(582, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new System.Drawing.Point(505, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.TopRight;
            btnClose.ShortcutText = null;
            btnClose.Size = new System.Drawing.Size(75, 27);
            btnClose.TabIndex = 5;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new System.Drawing.Point(401, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.TopRight;
            btnSave.ShortcutText = null;
            btnSave.Size = new System.Drawing.Size(100, 27);
            btnSave.TabIndex = 4;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnOk_Click;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(btnChangeLog);
            flowLayoutPanel2.Dock = DockStyle.Left;
            flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // btnChangeLog
            // 
            btnChangeLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnChangeLog.DefaultImage = null;
            btnChangeLog.Executing = false;
            btnChangeLog.Location = new System.Drawing.Point(2, 3);
            btnChangeLog.Margin = new Padding(2, 3, 2, 2);
            btnChangeLog.Name = "btnChangeLog";
            btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.TopRight;
            btnChangeLog.ShortcutText = null;
            btnChangeLog.Size = new System.Drawing.Size(77, 27);
            btnChangeLog.TabIndex = 6;
            btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            btnChangeLog.UseVisualStyleBackColor = true;
            btnChangeLog.Click += btnChangeLog_Click;
            // 
            // ReadingIssueDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            ClientSize = new System.Drawing.Size(724, 469);
            Location = new System.Drawing.Point(0, 0);
            MaximizeBox = false;
            Name = "ReadingIssueDialog";
            Text = "បញ្ហាស្រង់";
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
