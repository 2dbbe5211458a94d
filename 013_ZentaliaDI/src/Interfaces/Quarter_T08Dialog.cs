/*
 * Shows one energy-sold-to-licensee record in a Windows Forms dialog where only the note can be
 * edited, and adds, updates or removes it through T08EnergySold2LicenseeAPI. The constructor lays
 * out the controls, enables them by process flag, binds the combo data sources, fills the fields
 * from Response and registers input handling, in that order. Read loads the report run and
 * licensee choices in the background. Save validates and builds a payload from Response plus the
 * edited note. It then checks for a duplicate, runs the API call that matches Flag, and stores the
 * result back in Response with an OK dialog result.
 */
using Zentalia.Base.Domain.Helpers;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Copier = Zentalia.Domain.Helpers.Copier;
using Validator = Zentalia.Component.Helpers.Validator;

namespace Zentalia.DI.Interfaces
{
    public class Quarter_T08Dialog : ExDialog, IDialog
    {
        private System.ComponentModel.IContainer components = null;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnChangeLog;
        private ExButtonLoading btnClose;
        private ExLabel lblNote;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox txtNote;
        private ExLabel lblReportRun;
        private ExSearchCombo cboReportRun;
        private ExLabel lblLicensee;
        private TextBox txtEngergySold;
        private ExLabel lblEnergySold;
        private ExSearchCombo cboLicensee;
        private ExLabel lblTariff;
        private TextBox txtMonth;
        private ExLabel lblMonth;
        private TextBox txtTariff;

        public Quarter_T08Dialog(T08EnergySoldLicenseeViewDto response, GeneralProcess flag)
        {
            InitializeComponent();

            this.Response = response;
            this.Flag = flag;
            // Remove and View disable the controls and every other flag leaves them enabled, but
            // InitEvent later disables both combos and makes the text boxes other than the note
            // read-only anyway.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            this.Text = flag.GetTextDialog(DIResources.EnergySold2Licensee);
            // Bind must run before Read so the combos have their data-source functions. Read is
            // async void, so the constructor returns before its lookups finish.
            Bind();
            Read();
            InitEvent();
        }

        #region Properties

        public GeneralProcess Flag { get; set; }

        public T08EnergySoldLicenseeViewDto Response { get; set; }

        /// <summary>
        /// Built by Write from Response plus the note, then sent to IsExists, Add and Update.
        /// </summary>
        private T08EnergySoldLicenseeDto Payload { get; set; }

        #endregion

        #region IDialog Impllmentation

        public void Bind()
        {
            cboReportRun.BindReportRunDataSource();

            // Turns the combo's search text into query parameters, queries licensees and maps them
            // to drop-down items.
            cboLicensee.DataSourceFn = e =>
            {
                var reps = LicenseeAPI.Instance.Query<LicenseeListModel>(e.ToQueryParam(null));
                return reps.ToDropDownItemModelList<LicenseeListModel>();
            };

            cboLicensee.SearchParamFn = () =>
            {
                return new BasicQuerySearchModel();
            };
        }

        public void InitEvent()
        {
            cboReportRun.Enabled = false;
            cboLicensee.Enabled = false;
            this.txtEngergySold.ReadOnly = true;
            this.txtMonth.ReadOnly = true;
            this.txtTariff.ReadOnly = true;

            this.cboReportRun.RegisterKeyEnterNextControlWith(this.txtMonth, this.cboLicensee, this.txtEngergySold, this.txtTariff, this.txtNote);
            this.txtEngergySold.RegisterEnglishInputWith();
            this.txtEngergySold.RegisterDecimalSeparater();
            this.txtTariff.RegisterDecimalSeparater();
            this.txtNote.RegisterPrimaryInput();
        }

        /// <summary>
        /// Returns true when any required check fails. It uses &amp;= rather than &amp;&amp; so
        /// every check still runs after an earlier one fails.
        /// </summary>
        public bool InValid()
        {
            var flag = true;
            flag &= Validator.IsValidRequired(this.cboReportRun, lblReportRun.Text);
            flag &= Validator.IsValidRequired(this.cboLicensee, lblLicensee.Text);
            flag &= Validator.IsValidRequired(this.txtEngergySold, lblEnergySold.Text);
            flag &= Validator.IsValidRequired(this.txtTariff, lblTariff.Text);
            return !flag;
        }
        /// <summary>
        /// The text fields are filled at once, while the lookups run through RunAsync and reach the
        /// combos only when the awaited run yields true.
        /// </summary>
        public async void Read()
        {
            this.txtEngergySold.Text = Response.EnergySold.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Digit6]);
            this.txtTariff.Text = Response.TariffkWh;
            this.txtNote.Text = Response.Note;
            this.txtMonth.Text = Response.Month.ToMonthDisplay();
            var reportRuns = new List<ReportRunListModel>();
            var licenseeList = new List<LicenseeListModel>();
            if (await this.RunAsync(() =>
            {
                // A saved record looks its report run up by id. A new record falls back to the
                // current quarter, and if none exists the list stays empty.
                if (Response.ReportRunId > 0)
                {
                    reportRuns = ReportRunAPI.Instance.FindQueryList<ReportRunListModel>(Response.ReportRunId);
                }
                else
                {
                    var entity = ReportRunAPI.Instance.CurrentQuarter();
                    if (entity != null)
                    {
                        reportRuns.Add(new ReportRunListModel()
                        {
                            Id = entity.Id,
                            Quarter = entity.Quarter,
                            Year = entity.Year,
                            CompanyId = entity.CompanyId
                        });
                    }
                }
                // With no licensee id the list stays empty and the combo gets no selection.
                if (Response.LicenseeId > 0) 
                {
                    licenseeList = LicenseeAPI.Instance.FindQueryList<LicenseeListModel>(Response.LicenseeId);
                }
                return true;
            }))
            {
                 cboReportRun.SetValue(reportRuns.ToDropDownItemModelList());
                 cboLicensee.SetValue(licenseeList.ToDropDownItemModelList());
            }
            
        }

        public void Write()
        {
            // Creates a fresh payload on each call, so copying Response carries its ids and values
            // and then the edited note replaces the copied one.
            Payload = new T08EnergySoldLicenseeDto();
            Copier.CopyTo(Response, Payload);

            Payload.Note = txtNote.Text;

        }

        public async void Save()
        {
            // View never saves and only closes the dialog.
            if (Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }
            if (InValid())
            {
                return;
            }
            Write();

            // Passes 0 as the id when Response is null. A null result from RunAsync fails the ==
            // true test, so the save goes ahead.
            if ((await this.btnSave.RunAsync(() => T08EnergySold2LicenseeAPI.Instance.IsExists(this.Response?.Id ?? 0, Payload)))?.IsDuplicate == true)
            {
                Validator.IsExists(this.cboLicensee, this.cboLicensee.Text);
                return;
            }


            // Any flag other than Add, Update or Remove yields null, so nothing is sent.
            var result = await this.btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return T08EnergySold2LicenseeAPI.Instance.Add(Payload);
                }
                if (Flag == GeneralProcess.Update)
                {
                    return T08EnergySold2LicenseeAPI.Instance.Update(Response.Id, Payload);
                }
                if (Flag == GeneralProcess.Remove)
                {
                    return T08EnergySold2LicenseeAPI.Instance.Delete(Response.Id);
                }
                return null;
            });
            // On a null result the dialog stays open and Response keeps its old value.
            if (result != null)
            {
                Response = result;

                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region Private Method

        private void LoadConsumer()
        {
        }

        #endregion

        #region Event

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
            ViewChangeLog();
        }

        public void ViewChangeLog()
        {
            // Shows the change history of the current Response, which after a successful save is
            // the object the API returned.
            DIAuditTrailDialog.ShowChangeLog<T08EnergySoldLicenseeViewDto>(Response);
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The container panel comes from ExDialog. The note box keeps its full width above the
        /// docked button bar, which holds the change-log button on the left and Close and Save
        /// flowing from the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new ExButtonLoading();
            this.btnChangeLog = new ExButtonLoading();
            this.btnClose = new ExButtonLoading();
            this.lblNote = new ExLabel();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.txtNote = new TextBox();
            this.cboReportRun = new ExSearchCombo();
            this.lblReportRun = new ExLabel();
            this.lblLicensee = new ExLabel();
            this.txtEngergySold = new TextBox();
            this.lblEnergySold = new ExLabel();
            this.cboLicensee = new ExSearchCombo();
            this.lblTariff = new ExLabel();
            this.txtMonth = new TextBox();
            this.lblMonth = new ExLabel();
            this.txtTariff = new TextBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.txtTariff);
            this.container.Controls.Add(this.txtMonth);
            this.container.Controls.Add(this.lblMonth);
            this.container.Controls.Add(this.lblTariff);
            this.container.Controls.Add(this.cboLicensee);
            this.container.Controls.Add(this.txtEngergySold);
            this.container.Controls.Add(this.lblEnergySold);
            this.container.Controls.Add(this.lblLicensee);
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
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(437, 3);
            this.btnSave.Margin = new Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new EventHandler(this.btnChangeLog_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(541, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(20, 123);
            this.lblNote.Margin = new Padding(2);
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
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 442);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new System.Drawing.Size(758, 36);
            this.exPanel.TabIndex = 6;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(618, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(140, 120);
            this.txtNote.Margin = new Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(596, 299);
            this.txtNote.TabIndex = 6;
            // 
            // cboReportRun
            // 
            this.cboReportRun.Choose = "";
            this.cboReportRun.CustomSearchForm = null;
            this.cboReportRun.DataSourceFn = null;
            this.cboReportRun.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboReportRun.ExtDataSourceFn = null;
            this.cboReportRun.ExtSearchParamFn = null;
            this.cboReportRun.FormattingEnabled = true;
            this.cboReportRun.IsGirdViewColumn = false;
            this.cboReportRun.LoadAll = true;
            this.cboReportRun.Location = new System.Drawing.Point(140, 27);
            this.cboReportRun.Margin = new Padding(2);
            this.cboReportRun.Name = "cboReportRun";
            this.cboReportRun.SearchParamFn = null;
            this.cboReportRun.SelectedItems = null;
            this.cboReportRun.SelectedObject = null;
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
            this.lblReportRun.Margin = new Padding(2);
            this.lblReportRun.Name = "lblReportRun";
            this.lblReportRun.Required = true;
            this.lblReportRun.Size = new System.Drawing.Size(73, 19);
            this.lblReportRun.TabIndex = 35;
            this.lblReportRun.Text = "របាយការណ៍";
            // 
            // lblLicensee
            // 
            this.lblLicensee.AutoSize = true;
            this.lblLicensee.BackColor = System.Drawing.Color.Transparent;
            this.lblLicensee.Cursor = Cursors.Default;
            this.lblLicensee.Location = new System.Drawing.Point(20, 93);
            this.lblLicensee.Margin = new Padding(2);
            this.lblLicensee.Name = "lblLicensee";
            this.lblLicensee.Required = true;
            this.lblLicensee.Size = new System.Drawing.Size(48, 19);
            this.lblLicensee.TabIndex = 37;
            this.lblLicensee.Text = "សេវាករ";
            // 
            // txtEngergySold
            // 
            this.txtEngergySold.Location = new System.Drawing.Point(536, 27);
            this.txtEngergySold.Margin = new Padding(2);
            this.txtEngergySold.MaxLength = 50;
            this.txtEngergySold.Name = "txtEngergySold";
            this.txtEngergySold.ReadOnly = true;
            this.txtEngergySold.Size = new System.Drawing.Size(200, 27);
            this.txtEngergySold.TabIndex = 3;
            this.txtEngergySold.TextAlign = HorizontalAlignment.Right;
            // 
            // lblEnergySold
            // 
            this.lblEnergySold.AutoSize = true;
            this.lblEnergySold.Location = new System.Drawing.Point(416, 31);
            this.lblEnergySold.Margin = new Padding(2);
            this.lblEnergySold.Name = "lblEnergySold";
            this.lblEnergySold.Required = true;
            this.lblEnergySold.Size = new System.Drawing.Size(72, 19);
            this.lblEnergySold.TabIndex = 66;
            this.lblEnergySold.Text = "ថាមពលលក់";
            // 
            // cboLicensee
            // 
            this.cboLicensee.Choose = "";
            this.cboLicensee.CustomSearchForm = null;
            this.cboLicensee.DataSourceFn = null;
            this.cboLicensee.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLicensee.ExtDataSourceFn = null;
            this.cboLicensee.ExtSearchParamFn = null;
            this.cboLicensee.FormattingEnabled = true;
            this.cboLicensee.IsGirdViewColumn = false;
            this.cboLicensee.LoadAll = true;
            this.cboLicensee.Location = new System.Drawing.Point(140, 89);
            this.cboLicensee.Margin = new Padding(2);
            this.cboLicensee.Name = "cboLicensee";
            this.cboLicensee.SearchParamFn = null;
            this.cboLicensee.SelectedItems = null;
            this.cboLicensee.SelectedObject = null;
            this.cboLicensee.ShowAll = false;
            this.cboLicensee.Size = new System.Drawing.Size(200, 27);
            this.cboLicensee.TabIndex = 2;
            this.cboLicensee.TextAll = "";
            // 
            // lblTariff
            // 
            this.lblTariff.AutoSize = true;
            this.lblTariff.Location = new System.Drawing.Point(416, 62);
            this.lblTariff.Margin = new Padding(2);
            this.lblTariff.Name = "lblTariff";
            this.lblTariff.Required = true;
            this.lblTariff.Size = new System.Drawing.Size(60, 19);
            this.lblTariff.TabIndex = 68;
            this.lblTariff.Text = "តារាងតម្លៃ";
            // 
            // txtMonth
            // 
            this.txtMonth.Location = new System.Drawing.Point(140, 58);
            this.txtMonth.Margin = new Padding(2);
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
            this.lblMonth.Margin = new Padding(2);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Required = true;
            this.lblMonth.Size = new System.Drawing.Size(40, 19);
            this.lblMonth.TabIndex = 70;
            this.lblMonth.Text = "ក្នុងខែ";
            // 
            // txtTariff
            // 
            this.txtTariff.Location = new System.Drawing.Point(536, 58);
            this.txtTariff.Margin = new Padding(2);
            this.txtTariff.MaxLength = 50;
            this.txtTariff.Name = "txtTariff";
            this.txtTariff.ReadOnly = true;
            this.txtTariff.Size = new System.Drawing.Size(200, 27);
            this.txtTariff.TabIndex = 4;
            this.txtTariff.TextAlign = HorizontalAlignment.Right;
            // 
            // Quarter_T08Dialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "Quarter_T08Dialog";
            this.Text = "អតិថិជនអ្នកកាន់អាជ្ញាប័ណ្ណ";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
