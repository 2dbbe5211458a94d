/*
 * Shows a dialog for one village's energy distribution record: household counts, low and medium
 * voltage energy sold, which network kinds are present, and a note. The constructor takes a view
 * DTO and a GeneralProcess flag, locks the inputs for Remove and View, fills the controls from
 * Response, and then wires key and text handlers. Save checks the required fields, lets Write turn
 * the controls into Payload, and picks Add, Update or Delete from the flag. A non-null result
 * replaces Response and sets DialogResult to OK. A debounced handler keeps a percentage label in
 * step with the two household-count boxes.
 */
namespace Zentalia.DI.Interfaces;

using Zentalia.Base.Domain.Helps;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Logics.QuarterReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;


public class Quarter_T11Dialog : ExDialog, IDialog
{
    /// <summary>
    /// Shared by both household-count boxes, so a burst of TextChanged events leads to one
    /// percentage update after the 30 delay instead of one per keystroke.
    /// </summary>
    private readonly DebounceDispatcher _debounce = new();
    /// <summary>
    /// Read runs before InitEvent, so the text Read puts in the boxes does not raise the
    /// TextChanged handlers; Read calls the handler itself once instead.
    /// </summary>
    public Quarter_T11Dialog(T11EnergyDistributionViewDto response, GeneralProcess flag)
    {
        InitializeComponent();
        this.Response = response;
        this.Flag = flag;
        this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
        this.Text = flag.GetTextDialog(DIResources.T11EnergyDistribution);
        Bind();
        Read();
        InitEvent();
    }

    public GeneralProcess Flag { get; set; }

    public T11EnergyDistributionViewDto Response { get; set; }

    /// <summary>
    /// Null until Write runs; Save calls Write right before the API lambda that reads it.
    /// </summary>
    private T11EnergyDistributionDto Payload { get; set; }
    public void Bind()
    {
        cboReportRun.BindReportRunDataSource();
    }

    public void InitEvent()
    {
        // The report run is never picked by the user here: Read loads it from Response or from the
        // current quarter.
        cboReportRun.Enabled = false;
        txtVillage.ReadOnly = true;
        // Enter moves focus through these controls in the order given.
        cboReportRun.RegisterKeyEnterNextControlWith(txtVillage, txtTotalFamilies, txtTotalUsedElectricFamilies, txtLVEnergySold, txtMVEnergySold, chkIsLowVoltageDistributed, chkIsMediumVoltageDistributed, txtNote);
        txtLVEnergySold.RegisterEnglishInputWith(txtMVEnergySold, txtTotalFamilies);
        txtLVEnergySold.RegisterDecimalSeparaterWith(txtMVEnergySold, txtTotalFamilies);
        txtNote.RegisterPrimaryInput();
        txtTotalFamilies.TextChanged += TxtTotalFamilies_TextChanged;
        txtTotalUsedElectricFamilies.TextChanged += TxtTotalFamilies_TextChanged;

    }
    /// <summary>
    /// Puts TotalCustomer as a share of TotalFamilies into _radio. For example, 50 families and 40
    /// using electricity give 40 / 50 * 100 = 80, shown with the Decimal2 format and a trailing
    /// "%". If either count is zero or negative, the ratio stays 0, so there is no division by
    /// zero.
    /// </summary>
    private void TxtTotalFamilies_TextChanged(object sender, EventArgs e)
    {
        _debounce.Debounce(30, _ =>
        {

            var totalFamilies = txtTotalFamilies.Text.ToInt();
            var totalUsedElectricFamilies = txtTotalUsedElectricFamilies.Text.ToInt();

            double radio = 0;

            if (totalFamilies > 0 && totalUsedElectricFamilies > 0)
            {
                radio = (double)totalUsedElectricFamilies / (double)totalFamilies * 100;
            }
            _radio.Text = string.Format("{0}%", radio.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Decimal2]));
        });

    }
    /// <summary>
    /// Returns true when the form is invalid. The non-short-circuit | makes every IsValidRequired
    /// call run, so each empty field gets marked, not only the first one.
    /// </summary>
    public bool InValid()
    {
        if (!Validator.IsValidRequired(cboReportRun, lblReportRun.Text, TabAlignment.Right)
            | !Validator.IsValidRequired(txtTotalFamilies, lblTotalFamilies.Text, TabAlignment.Right)
            | !Validator.IsValidRequired(txtTotalUsedElectricFamilies, lblTotalUsedElectricFamilies.Text, TabAlignment.Right)
            | !Validator.IsValidRequired(txtLVEnergySold, lblMediumVoltageEnergySold.Text, TabAlignment.Right)
            | !Validator.IsValidRequired(txtMVEnergySold, lblMediumVoltageEnergySold.Text, TabAlignment.Right))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// The controls are filled at once from Response. The report-run list is loaded through
    /// RunAsync. A positive ReportRunId loads that run; otherwise the current quarter, if there is
    /// one, is wrapped in a one-item list. The combo is filled only when RunAsync returns true, so
    /// with no current quarter it gets an empty list.
    /// </summary>
    public async void Read()
    {
        txtTotalUsedElectricFamilies.Text = Response.TotalCustomer.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Integer]);
        txtTotalFamilies.Text = Response.TotalFamilies.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Integer]);
        txtLVEnergySold.Text = Response.LowVoltageEnergySold.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Decimal6]);
        txtMVEnergySold.Text = Response.MediumVoltageEnergySold.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Decimal6]);
        chkIsLowVoltageDistributed.Checked = Response.IsLowVoltageDistributed;
        chkIsMediumVoltageDistributed.Checked = Response.IsMediumVoltageDistributed;
        txtNote.Text = Response.Note;
        txtVillage.Text = Response.Village;
        // Direct call because the TextChanged handlers are not attached yet when Read runs from
        // the constructor.
        TxtTotalFamilies_TextChanged(txtTotalFamilies, EventArgs.Empty);

        var reportRuns = new List<Domain.Models.List.ReportRunListModel>();
        if (await this.RunAsync(() =>
        {
            if (Response.ReportRunId > 0)
            {
                reportRuns = ReportRunAPI.Instance.FindQueryList<Domain.Models.List.ReportRunListModel>(Response.ReportRunId);
            }
            else
            {
                var reportRun = ReportRunAPI.Instance.CurrentQuarter();
                if(reportRun != null)
                {
                    reportRuns.Add(new Domain.Models.List.ReportRunListModel 
                    { 
                        Id = reportRun.Id,
                        Quarter = reportRun.Quarter,
                        Year = reportRun.Year, 
                        CompanyId = reportRun.CompanyId,
                    });
                }
            }

            return true;
        }))
        {
            cboReportRun.SetValue(DIComponentHelper.ToDropDownItemModelList(reportRuns));
        }
    }

    /// <summary>
    /// Id, ReportRunId, Commune, Village, CompanyId and LocationCode come from Response, with 0 or
    /// string.Empty when Response is null. The editable values are read back from the controls.
    /// </summary>
    public void Write()
    {
        var payload = new T11EnergyDistributionDto
        {
            Id = Response?.Id ?? 0,
            ReportRunId = Response?.ReportRunId ?? 0,
            Commune = Response?.Commune ?? string.Empty,
            Village = Response?.Village ?? string.Empty,
            IsLowVoltageDistributed = chkIsLowVoltageDistributed.Checked,
            IsMediumVoltageDistributed = chkIsMediumVoltageDistributed.Checked,
            TotalCustomer = txtTotalUsedElectricFamilies.Text.ToInt(),
            TotalFamilies = txtTotalFamilies.Text.ToInt(),
            LowVoltageEnergySold = txtLVEnergySold.Text.ToDecimal(),
            MediumVoltageEnergySold = txtMVEnergySold.Text.ToDecimal(),
            Note = txtNote.Text,
            CompanyId = Response?.CompanyId ?? 0,
            LocationCode = Response?.LocationCode ?? string.Empty,
        };
        this.Payload = payload;
    }
    /// <summary>
    /// View only closes the dialog. Validation runs even for Remove, so a delete still needs the
    /// required fields filled. Write must come before the API call because the lambda sends
    /// Payload.
    /// </summary>
    public async void Save()
    {
        if (this.Flag == GeneralProcess.View)
        {
            this.Close();
            return;
        }

        if (this.InValid()) return;

        this.Write();
        var result = await this.btnSave.RunAsync(() =>
        {
            switch (this.Flag)
            {
                case GeneralProcess.Add:
                    return T11EnergyDistributionAPI.Instance.Add(Payload);
                case GeneralProcess.Update:
                    return T11EnergyDistributionAPI.Instance.Update(Response.Id, Payload);
                case GeneralProcess.Remove:
                    return T11EnergyDistributionAPI.Instance.Delete(Response.Id);
                case GeneralProcess.View:
                // View and any other flag return null, which leaves Response and DialogResult
                // unchanged.
                default: return null;
            }
        });

        // For Remove, the result of Delete also becomes Response. Setting DialogResult to OK
        // closes a modally shown form and tells the caller that the operation succeeded.
        if (result != null)
        {
            Response = result;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Passes the current Response, so after a save the log reflects the record returned by the
    /// API.
    /// </summary>
    public void ViewChangeLog()
    {
        DIAuditTrailDialog.ShowChangeLog(Response);
    }

    /// <summary>
    /// The Save button is wired to this handler in InitializeComponent.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
        this.Save();
    }
    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void btnChangeLog_Click(object sender, EventArgs e)
    {
        this.ViewChangeLog();
    }

    /// <summary>
    /// Disposes the components container when it was created, then lets the base class release the
    /// form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Designer layout: the buttons sit in a panel docked to the bottom, and the Save and Close
    /// buttons are wired to btnOK_Click and btnClose_Click here.
    /// </summary>
    private void InitializeComponent()
    {
        btnSave = new Zentalia.Component.ExButtonLoading();
        btnChangeLog = new Zentalia.Component.ExButtonLoading();
        btnClose = new Zentalia.Component.ExButtonLoading();
        lblNote = new Zentalia.Component.ExLabel();
        exPanel = new Zentalia.Component.Components.ExPanel();
        flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
        flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
        txtNote = new System.Windows.Forms.TextBox();
        cboReportRun = new Zentalia.Component.ExSearchCombo();
        lblReportRun = new Zentalia.Component.ExLabel();
        lblVillage = new Zentalia.Component.ExLabel();
        txtLVEnergySold = new System.Windows.Forms.TextBox();
        lblMediumVoltageEnergySold = new Zentalia.Component.ExLabel();
        lblTotalFamilies = new Zentalia.Component.ExLabel();
        txtMVEnergySold = new System.Windows.Forms.TextBox();
        txtTotalUsedElectricFamilies = new System.Windows.Forms.TextBox();
        lblTotalUsedElectricFamilies = new Zentalia.Component.ExLabel();
        chkIsLowVoltageDistributed = new System.Windows.Forms.CheckBox();
        chkIsMediumVoltageDistributed = new System.Windows.Forms.CheckBox();
        txtTotalFamilies = new System.Windows.Forms.TextBox();
        lblLowVoltageEnergySold = new Zentalia.Component.ExLabel();
        txtVillage = new System.Windows.Forms.TextBox();
        _radio = new Zentalia.Component.ExLabel();
        container.SuspendLayout();
        exPanel.SuspendLayout();
        flowLayoutPanel3.SuspendLayout();
        flowLayoutPanel2.SuspendLayout();
        this.SuspendLayout();
        // 
        // container
        // 
        container.Controls.Add(_radio);
        container.Controls.Add(txtVillage);
        container.Controls.Add(lblLowVoltageEnergySold);
        container.Controls.Add(chkIsMediumVoltageDistributed);
        container.Controls.Add(chkIsLowVoltageDistributed);
        container.Controls.Add(txtTotalUsedElectricFamilies);
        container.Controls.Add(lblTotalUsedElectricFamilies);
        container.Controls.Add(txtMVEnergySold);
        container.Controls.Add(txtTotalFamilies);
        container.Controls.Add(lblTotalFamilies);
        container.Controls.Add(txtLVEnergySold);
        container.Controls.Add(lblMediumVoltageEnergySold);
        container.Controls.Add(lblVillage);
        container.Controls.Add(lblReportRun);
        container.Controls.Add(cboReportRun);
        container.Controls.Add(txtNote);
        container.Controls.Add(exPanel);
        container.Controls.Add(lblNote);
        container.Size = new System.Drawing.Size(760, 479);
        container.Text = "container";
        // 
        // btnSave
        // 
        btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        btnSave.DefaultImage = null;
        btnSave.Executing = false;
        btnSave.Location = new System.Drawing.Point(437, 3);
        btnSave.Margin = new System.Windows.Forms.Padding(2);
        btnSave.Name = "btnSave";
        btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
        btnSave.ShortcutText = null;
        btnSave.Size = new System.Drawing.Size(100, 27);
        btnSave.TabIndex = 0;
        btnSave.Text = "រក្សាទុក";
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += new System.EventHandler(btnOK_Click);
        // 
        // btnChangeLog
        // 
        btnChangeLog.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        btnChangeLog.DefaultImage = null;
        btnChangeLog.Executing = false;
        btnChangeLog.Location = new System.Drawing.Point(2, 3);
        btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
        btnChangeLog.Name = "btnChangeLog";
        btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
        btnChangeLog.ShortcutText = null;
        btnChangeLog.Size = new System.Drawing.Size(77, 27);
        btnChangeLog.TabIndex = 0;
        btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
        btnChangeLog.UseVisualStyleBackColor = true;
        btnChangeLog.Click += new System.EventHandler(btnChangeLog_Click);
        // 
        // btnClose
        // 
        btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        btnClose.DefaultImage = null;
        btnClose.Executing = false;
        btnClose.Location = new System.Drawing.Point(541, 3);
        btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
        btnClose.Name = "btnClose";
        btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
        btnClose.ShortcutText = null;
        btnClose.Size = new System.Drawing.Size(75, 27);
        btnClose.TabIndex = 1;
        btnClose.Text = "បិទ";
        btnClose.UseVisualStyleBackColor = true;
        btnClose.Click += new System.EventHandler(btnClose_Click);
        // 
        // lblNote
        // 
        lblNote.AutoSize = true;
        lblNote.BackColor = System.Drawing.Color.Transparent;
        lblNote.Location = new System.Drawing.Point(20, 154);
        lblNote.Margin = new System.Windows.Forms.Padding(2);
        lblNote.Name = "lblNote";
        lblNote.Required = false;
        lblNote.Size = new System.Drawing.Size(77, 19);
        lblNote.TabIndex = 20;
        lblNote.Text = "ចំណាំសម្គាល់";
        // 
        // exPanel
        // 
        exPanel.BackColor = System.Drawing.Color.Transparent;
        exPanel.Controls.Add(flowLayoutPanel3);
        exPanel.Controls.Add(flowLayoutPanel2);
        exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        exPanel.Location = new System.Drawing.Point(1, 442);
        exPanel.Name = "exPanel";
        exPanel.Padding = new System.Windows.Forms.Padding(2);
        exPanel.Size = new System.Drawing.Size(758, 36);
        exPanel.TabIndex = 6;
        // 
        // flowLayoutPanel3
        // 
        flowLayoutPanel3.Controls.Add(btnClose);
        flowLayoutPanel3.Controls.Add(btnSave);
        flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
        flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
        flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
        flowLayoutPanel3.Name = "flowLayoutPanel3";
        flowLayoutPanel3.Size = new System.Drawing.Size(618, 32);
        flowLayoutPanel3.TabIndex = 0;
        // 
        // flowLayoutPanel2
        // 
        flowLayoutPanel2.Controls.Add(btnChangeLog);
        flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
        flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
        flowLayoutPanel2.Name = "flowLayoutPanel2";
        flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
        flowLayoutPanel2.TabIndex = 1;
        // 
        // txtNote
        // 
        txtNote.Location = new System.Drawing.Point(168, 151);
        txtNote.Margin = new System.Windows.Forms.Padding(2);
        txtNote.MaxLength = 1000;
        txtNote.Multiline = true;
        txtNote.Name = "txtNote";
        txtNote.Size = new System.Drawing.Size(568, 268);
        txtNote.TabIndex = 8;
        // 
        // cboReportRun
        // 
        cboReportRun.Choose = "";
        cboReportRun.CustomSearchForm = null;
        cboReportRun.DataSourceFn = null;
        cboReportRun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cboReportRun.ExtDataSourceFn = null;
        cboReportRun.ExtSearchParamFn = null;
        cboReportRun.FormattingEnabled = true;
        cboReportRun.IsGirdViewColumn = false;
        cboReportRun.LoadAll = true;
        cboReportRun.Location = new System.Drawing.Point(168, 27);
        cboReportRun.Margin = new System.Windows.Forms.Padding(2);
        cboReportRun.Name = "cboReportRun";
        cboReportRun.SearchParamFn = null;
        cboReportRun.SelectedItems = null;
        cboReportRun.SelectedObject = null;
        cboReportRun.ShowAll = false;
        cboReportRun.Size = new System.Drawing.Size(200, 27);
        cboReportRun.TabIndex = 0;
        cboReportRun.TextAll = "";
        // 
        // lblReportRun
        // 
        lblReportRun.AutoSize = true;
        lblReportRun.BackColor = System.Drawing.Color.Transparent;
        lblReportRun.Location = new System.Drawing.Point(20, 31);
        lblReportRun.Margin = new System.Windows.Forms.Padding(2);
        lblReportRun.Name = "lblReportRun";
        lblReportRun.Required = true;
        lblReportRun.Size = new System.Drawing.Size(73, 19);
        lblReportRun.TabIndex = 35;
        lblReportRun.Text = "របាយការណ៍";
        // 
        // lblVillage
        // 
        lblVillage.AutoSize = true;
        lblVillage.BackColor = System.Drawing.Color.Transparent;
        lblVillage.Cursor = System.Windows.Forms.Cursors.Default;
        lblVillage.Location = new System.Drawing.Point(20, 62);
        lblVillage.Margin = new System.Windows.Forms.Padding(2);
        lblVillage.Name = "lblVillage";
        lblVillage.Required = false;
        lblVillage.Size = new System.Drawing.Size(59, 19);
        lblVillage.TabIndex = 37;
        lblVillage.Text = "ឈ្មោះភូមិ";
        // 
        // txtLVEnergySold
        // 
        txtLVEnergySold.Location = new System.Drawing.Point(536, 27);
        txtLVEnergySold.Margin = new System.Windows.Forms.Padding(2);
        txtLVEnergySold.MaxLength = 50;
        txtLVEnergySold.Name = "txtLVEnergySold";
        txtLVEnergySold.Size = new System.Drawing.Size(200, 27);
        txtLVEnergySold.TabIndex = 4;
        txtLVEnergySold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // lblMediumVoltageEnergySold
        // 
        lblMediumVoltageEnergySold.AutoSize = true;
        lblMediumVoltageEnergySold.Location = new System.Drawing.Point(392, 62);
        lblMediumVoltageEnergySold.Margin = new System.Windows.Forms.Padding(2);
        lblMediumVoltageEnergySold.Name = "lblMediumVoltageEnergySold";
        lblMediumVoltageEnergySold.Required = true;
        lblMediumVoltageEnergySold.Size = new System.Drawing.Size(72, 19);
        lblMediumVoltageEnergySold.TabIndex = 66;
        lblMediumVoltageEnergySold.Text = "ថាមពលលក់";
        // 
        // lblTotalFamilies
        // 
        lblTotalFamilies.AutoSize = true;
        lblTotalFamilies.Location = new System.Drawing.Point(20, 93);
        lblTotalFamilies.Margin = new System.Windows.Forms.Padding(2);
        lblTotalFamilies.Name = "lblTotalFamilies";
        lblTotalFamilies.Required = true;
        lblTotalFamilies.Size = new System.Drawing.Size(101, 19);
        lblTotalFamilies.TabIndex = 68;
        lblTotalFamilies.Text = "ចំនួនគ្រួសារក្នុងភូមិ";
        // 
        // txtMVEnergySold
        // 
        txtMVEnergySold.Location = new System.Drawing.Point(536, 58);
        txtMVEnergySold.Margin = new System.Windows.Forms.Padding(2);
        txtMVEnergySold.MaxLength = 50;
        txtMVEnergySold.Name = "txtMVEnergySold";
        txtMVEnergySold.Size = new System.Drawing.Size(200, 27);
        txtMVEnergySold.TabIndex = 5;
        txtMVEnergySold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtTotalUsedElectricFamilies
        // 
        txtTotalUsedElectricFamilies.Location = new System.Drawing.Point(168, 120);
        txtTotalUsedElectricFamilies.Margin = new System.Windows.Forms.Padding(2);
        txtTotalUsedElectricFamilies.MaxLength = 50;
        txtTotalUsedElectricFamilies.Name = "txtTotalUsedElectricFamilies";
        txtTotalUsedElectricFamilies.Size = new System.Drawing.Size(200, 27);
        txtTotalUsedElectricFamilies.TabIndex = 3;
        txtTotalUsedElectricFamilies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // lblTotalUsedElectricFamilies
        // 
        lblTotalUsedElectricFamilies.AutoSize = true;
        lblTotalUsedElectricFamilies.Location = new System.Drawing.Point(20, 124);
        lblTotalUsedElectricFamilies.Margin = new System.Windows.Forms.Padding(2);
        lblTotalUsedElectricFamilies.Name = "lblTotalUsedElectricFamilies";
        lblTotalUsedElectricFamilies.Required = true;
        lblTotalUsedElectricFamilies.Size = new System.Drawing.Size(141, 19);
        lblTotalUsedElectricFamilies.TabIndex = 75;
        lblTotalUsedElectricFamilies.Text = "ចំនួនគ្រួសារមានអគ្គិសនីប្រើ";
        // 
        // chkIsLowVoltageDistributed
        // 
        chkIsLowVoltageDistributed.AutoSize = true;
        chkIsLowVoltageDistributed.Location = new System.Drawing.Point(536, 95);
        chkIsLowVoltageDistributed.Name = "chkIsLowVoltageDistributed";
        chkIsLowVoltageDistributed.Size = new System.Drawing.Size(145, 23);
        chkIsLowVoltageDistributed.TabIndex = 6;
        chkIsLowVoltageDistributed.Text = "ខ្សែបណ្តាញតង់ស្យុងទាប";
        chkIsLowVoltageDistributed.UseVisualStyleBackColor = true;
        // 
        // chkIsMediumVoltageDistributed
        // 
        chkIsMediumVoltageDistributed.AutoSize = true;
        chkIsMediumVoltageDistributed.Location = new System.Drawing.Point(536, 118);
        chkIsMediumVoltageDistributed.Name = "chkIsMediumVoltageDistributed";
        chkIsMediumVoltageDistributed.Size = new System.Drawing.Size(153, 23);
        chkIsMediumVoltageDistributed.TabIndex = 7;
        chkIsMediumVoltageDistributed.Text = "ខ្សែបណ្តាញតង់ស្យុងមធ្យម";
        chkIsMediumVoltageDistributed.UseVisualStyleBackColor = true;
        // 
        // txtTotalFamilies
        // 
        txtTotalFamilies.Location = new System.Drawing.Point(168, 89);
        txtTotalFamilies.Margin = new System.Windows.Forms.Padding(2);
        txtTotalFamilies.MaxLength = 50;
        txtTotalFamilies.Name = "txtTotalFamilies";
        txtTotalFamilies.Size = new System.Drawing.Size(200, 27);
        txtTotalFamilies.TabIndex = 2;
        txtTotalFamilies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // lblLowVoltageEnergySold
        // 
        lblLowVoltageEnergySold.AutoSize = true;
        lblLowVoltageEnergySold.Location = new System.Drawing.Point(392, 31);
        lblLowVoltageEnergySold.Margin = new System.Windows.Forms.Padding(2);
        lblLowVoltageEnergySold.Name = "lblLowVoltageEnergySold";
        lblLowVoltageEnergySold.Required = true;
        lblLowVoltageEnergySold.Size = new System.Drawing.Size(72, 19);
        lblLowVoltageEnergySold.TabIndex = 76;
        lblLowVoltageEnergySold.Text = "ថាមពលលក់";
        // 
        // txtVillage
        // 
        txtVillage.Location = new System.Drawing.Point(168, 58);
        txtVillage.Margin = new System.Windows.Forms.Padding(2);
        txtVillage.MaxLength = 50;
        txtVillage.Name = "txtVillage";
        txtVillage.ReadOnly = true;
        txtVillage.Size = new System.Drawing.Size(200, 27);
        txtVillage.TabIndex = 1;
        // 
        // _radio
        // 
        _radio.AutoSize = true;
        _radio.BackColor = System.Drawing.Color.Transparent;
        _radio.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
        _radio.ForeColor = System.Drawing.Color.DarkRed;
        _radio.Location = new System.Drawing.Point(372, 125);
        _radio.Margin = new System.Windows.Forms.Padding(2);
        _radio.Name = "_radio";
        _radio.Required = false;
        _radio.Size = new System.Drawing.Size(25, 16);
        _radio.TabIndex = 78;
        _radio.Text = "0%";
        // 
        // Quarter_T11Dialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(760, 500);
        this.Location = new System.Drawing.Point(0, 0);
        this.MaximizeBox = false;
        this.Name = "Quarter_T11Dialog";
        this.Text = "អតិថិជនអ្នកកាន់អាជ្ញាប័ណ្ណ";
        container.ResumeLayout(false);
        container.PerformLayout();
        exPanel.ResumeLayout(false);
        flowLayoutPanel3.ResumeLayout(false);
        flowLayoutPanel2.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private IContainer components;
    private Zentalia.Component.ExButtonLoading btnSave;
    private Zentalia.Component.ExButtonLoading btnChangeLog;
    private Zentalia.Component.ExButtonLoading btnClose;
    private Zentalia.Component.ExLabel lblNote;
    private Zentalia.Component.Components.ExPanel exPanel;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    private System.Windows.Forms.TextBox txtNote;
    private Zentalia.Component.ExLabel lblReportRun;
    private Zentalia.Component.ExSearchCombo cboReportRun;
    private Zentalia.Component.ExLabel lblVillage;
    private System.Windows.Forms.TextBox txtLVEnergySold;
    private Zentalia.Component.ExLabel lblMediumVoltageEnergySold;
    private Zentalia.Component.ExLabel lblTotalFamilies;
    private System.Windows.Forms.TextBox txtMVEnergySold;
    private System.Windows.Forms.TextBox txtTotalUsedElectricFamilies;
    private Zentalia.Component.ExLabel lblTotalUsedElectricFamilies;
    private System.Windows.Forms.CheckBox chkIsMediumVoltageDistributed;
    private System.Windows.Forms.CheckBox chkIsLowVoltageDistributed;
    private System.Windows.Forms.TextBox txtTotalFamilies;
    private Zentalia.Component.ExLabel lblLowVoltageEnergySold;
    private System.Windows.Forms.TextBox txtVillage;
    /// <summary>
    /// Shows the percentage computed in TxtTotalFamilies_TextChanged; it starts as "0%".
    /// </summary>
    private Zentalia.Component.ExLabel _radio;
}
