/*
 * A Windows Forms dialog for viewing, adding, updating or removing one T05Customer record, which
 * holds a customer count, a supplied period in seconds and a note, tied to a report run and a
 * customer type. The constructor binds the combo data sources, fills the controls from Response
 * and wires input behaviour. Save checks the inputs, builds Payload through Write, runs a
 * duplicate check, then calls the T05CustomerLogic operation that matches Flag. On a non-null
 * result, Response is replaced and DialogResult becomes OK.
 */
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain.Models.DTO;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zentalia.Domain.Models;
using Zentalia.DI.Helpers;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Logics;
using Zentalia.Component.Components;
using Zentalia.DI.Models;
using Zentalia.DI.Domain.Models.List;
using System.Collections.Generic;
using Zentalia.Base.Domain.Models;
using Zentalia.Base.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Component;
using Zentalia.DI.Domain;
using CustomerTypeLogic = Zentalia.DI.Logics.DITBaseAPILogic<Zentalia.DI.Domain.Entities.CustomerType, int, Zentalia.DI.Logics.CustomerTypeAPI, Zentalia.DI.Domain.Models.DTO.CustomerTypeUpdateDto, Zentalia.DI.Domain.Models.DTO.CustomerTypeViewDto>;
using ReportRunLogic = Zentalia.DI.Logics.DITBaseAPILogic<Zentalia.DI.Domain.Entities.ReportRun, int, Zentalia.DI.Logics.ReportRunAPI, Zentalia.DI.Domain.Models.DTO.ReportRunDto, Zentalia.DI.Domain.Models.DTO.ReportRunViewDto>;
using T05CustomerLogic = Zentalia.DI.Logics.DITBaseAPILogic<Zentalia.DI.Domain.Entities.T05Customer, int, Zentalia.DI.Logics.T05CustomerAPI, Zentalia.DI.Domain.Models.DTO.T05CustomerDto, Zentalia.DI.Domain.Models.DTO.T05CustomerViewDto>;
namespace Zentalia.DI.Interfaces
{
    public partial class Quarter_T05Dialog : ExDialog, IDialog
    {
        private IContainer components;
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
        private ExLabel lblCustomerType;
        private ExLabel lblSuppliedPeriod;
        private TextBox txtTotalCustomer;
        private ExLabel lblCustomerCount;
        private ExSearchCombo cboCustomerType;
        private MaskedTextBox txtSuppliedPeriod;
        private TextBox txtSuppliedMeasure;

        /// <summary>
        /// InitializeComponent must run first, because every later step touches the controls. Read
        /// is async void, so it returns at its first await, and InitEvent runs before the combos
        /// are filled.
        /// </summary>
        public Quarter_T05Dialog(T05CustomerViewDto response, GeneralProcess flag)
        {
            InitializeComponent();
            Response = response;
            Flag = flag;
            // Controls stay editable for every flag except View and Remove.
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Remove);
            Text = flag.GetTextDialog(DIResources.CustomerDirectUser);
            Bind();
            Read();
            InitEvent();
        }
        public GeneralProcess Flag { get; set; }
        public T05CustomerViewDto Response { get; set; }
        private T05CustomerDto Payload { get; set; }
        public void Bind()
        {
            // Report Run
            cboReportRun.BindReportRunDataSource();

            // The customer type combo pages its items through CustomerTypeLogic, starting from an
            // empty BasicQuerySearchModel converted to query parameters.
            cboCustomerType.DataSourceFn = (p) => CustomerTypeLogic.Instance.Query<CustomerTypeListModel>(p.ToQueryParam()).ToDropDownItemModelList();
            cboCustomerType.SearchParamFn = () => new BasicQuerySearchModel();
        }
        public void InitEvent()
        {
            // Both combos are always disabled, so their values come only from Read. Total customer
            // is read-only in View and Remove, and the unit box is always read-only.
            cboReportRun.Enabled = false;
            cboCustomerType.Enabled = false;
            txtTotalCustomer.ReadOnly = Flag == GeneralProcess.View || Flag == GeneralProcess.Remove;
            txtSuppliedMeasure.ReadOnly = true;
            cboReportRun.RegisterKeyEnterNextControlWith(cboCustomerType, txtTotalCustomer, txtSuppliedPeriod, txtNote);
            txtTotalCustomer.RegisterEnglishInputWith(txtSuppliedPeriod);
            txtTotalCustomer.RegisterDecimalSeparater();
            txtNote.RegisterPrimaryInput();
        }
        public bool InValid()
        {
            // The non-short-circuit `|` makes every IsValidRequired call run even after one fails.
            if (!cboReportRun.IsValidRequired(lblReportRun.Text)
                | !cboCustomerType.IsValidRequired(lblCustomerType.Text)
                | !txtTotalCustomer.IsValidRequired(lblCustomerCount.Text)
                | !txtSuppliedPeriod.IsValidRequired(lblSuppliedPeriod.Text)
                )
            {
                return true;
            }
            // 24 hours is 86400 seconds. A period of 90000 seconds fails this check, while exactly
            // 86400 passes because the comparison is strict.
            if (GetSuppliedPeriod() > (int)TimeSpan.FromHours(24).TotalSeconds)
            {
                txtSuppliedPeriod.ShowValidation(string.Format(DIResources.Msg_CanNotGraterThen_, lblSuppliedPeriod.Text, "24" + Resources.Hour));
                return true;
            }
            return false;
        }
        public async void Read()
        {
            // SuppliedPeriod is stored as seconds and is shown through a TimeSpan.
            txtTotalCustomer.Text = Response.TotalCustomer.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Quarter_T05_TotalCustomer]);
            txtSuppliedPeriod.Text = TimeSpan.FromSeconds(Response.SuppliedPeriod).ToTimeDisplay(false, false);
            txtNote.Text = Response.Note;

            List<ReportRunListModel> reportRuns = [];
            List<CustomerTypeListModel> customerTypes = [];
            // The lookups run inside RunAsync, and the combos are set only when that call returns
            // true.
            if(await this.RunAsync(() =>
            {
                // A ReportRunId of 0 or less falls back to the current quarter's run. If
                // CurrentQuarter returns null, the list stays empty.
                if(Response.ReportRunId > 0)
                {
                    reportRuns = ReportRunLogic.Instance.FindQueryList<ReportRunListModel>([Response.ReportRunId]);
                }
                else
                {
                    // Current Report Run
                    var result = ReportRunLogic.Instance.CurrentQuarter();
                    if(result != null)
                    {
                        reportRuns.Add(new ReportRunListModel()
                        {
                            Id = result.Id,
                            Quarter = result.Quarter,
                            Year = result.Year,
                            CompanyId = result.CompanyId
                        });
                    }
                }
                // A CustomerTypeId of 0 or less leaves the list empty, so the combo receives no
                // item.
                if (Response.CustomerTypeId > 0)
                {
                    customerTypes = CustomerTypeLogic.Instance.FindQueryList<CustomerTypeListModel>([Response.CustomerTypeId]);
                }
                return true;
            }))
            {
                cboReportRun.SetValue(reportRuns.ToDropDownItemModelList());
                cboCustomerType.SetValue(customerTypes.ToDropDownItemModelList());
            }
        }
        public void Write()
        {
            // Id is 0 when Response is null, and an empty combo selection becomes 0.
            // GetSuppliedPeriod rereads the masked box here, so the values match what InValid
            // checked.
            Payload = new T05CustomerDto()
            {
                Id = Response?.Id ?? 0,
                ReportRunId = (int?)cboReportRun.SelectedValue ?? 0,
                CustomerTypeId = (int?)cboCustomerType.SelectedValue ?? 0,
                TotalCustomer = Zentalia.Domain.Helpers.Parse.ToInt(txtTotalCustomer.Text),
                SuppliedPeriod = GetSuppliedPeriod(),
                Note = txtNote.Text
            };
        }
        public async void Save()
        {
            // In View mode the dialog closes without checking or saving anything.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            if (InValid())
            {
                return;
            }
            // Write runs only after validation has passed, so Payload is never built from rejected
            // input.
            Write();
            // The check receives the current Id (0 when adding) and the payload. A null result
            // counts as not duplicate. On a duplicate, the customer type combo is flagged and
            // nothing is saved.
            if ((await btnSave.RunAsync(() => T05CustomerLogic.Instance.IsExists(Response?.Id ?? 0, Payload)))?.IsDuplicate ?? false)
            {
                cboCustomerType.IsExists(cboCustomerType.Text);
                return;
            }
            // Remove sends only the Id. Any other unhandled flag yields null, so nothing is
            // changed.
            var result = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return T05CustomerLogic.Instance.Add(Payload);
                }
                else if (Flag == GeneralProcess.Update)
                {
                    return T05CustomerLogic.Instance.Update(Response.Id, Payload);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return T05CustomerLogic.Instance.Delete(Response.Id);
                }
                else
                {
                    return null;
                }
            });
            // A null result keeps the dialog open with its DialogResult unchanged.
            if (result != null)
            {
                Response = result;
                DialogResult = DialogResult.OK;
            }
        }
        public void ViewChangeLog()
        {
            // Opens the change log for the record currently held in Response.
            DIAuditTrailDialog.ShowChangeLog(Response);
        }

        #region === Event ===
        private void btnOK_Click(object sender, EventArgs e)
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
        #endregion

        /// <summary>
        /// TextMaskToTimeSpan converts the masked text to a TimeSpan, and its total seconds are
        /// truncated to int. Both InValid and Write depend on this value.
        /// </summary>
        private int GetSuppliedPeriod() => (int)txtSuppliedPeriod.Text.TextMaskToTimeSpan().TotalSeconds;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// In flowLayoutPanel3, Close is added before Save with right-to-left flow, which puts
        /// Close at the far right and Save to its left. txtSuppliedMeasure is a fixed, non-tabbable
        /// unit caption beside the period box.
        /// </summary>
        private void InitializeComponent()
        {
            btnSave = new ExButtonLoading();
            btnChangeLog = new ExButtonLoading();
            btnClose = new ExButtonLoading();
            lblNote = new ExLabel();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            txtNote = new TextBox();
            cboReportRun = new ExSearchCombo();
            lblReportRun = new ExLabel();
            lblCustomerType = new ExLabel();
            lblSuppliedPeriod = new ExLabel();
            txtTotalCustomer = new TextBox();
            lblCustomerCount = new ExLabel();
            cboCustomerType = new ExSearchCombo();
            txtSuppliedPeriod = new MaskedTextBox();
            txtSuppliedMeasure = new TextBox();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(txtSuppliedMeasure);
            container.Controls.Add(txtSuppliedPeriod);
            container.Controls.Add(cboCustomerType);
            container.Controls.Add(txtTotalCustomer);
            container.Controls.Add(lblCustomerCount);
            container.Controls.Add(lblCustomerType);
            container.Controls.Add(lblReportRun);
            container.Controls.Add(cboReportRun);
            container.Controls.Add(lblSuppliedPeriod);
            container.Controls.Add(txtNote);
            container.Controls.Add(exPanel);
            container.Controls.Add(lblNote);
            container.Size = new System.Drawing.Size(760, 479);
            container.Text = "container";
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new System.Drawing.Point(437, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Bottom;
            btnSave.ShortcutText = null;
            btnSave.Size = new System.Drawing.Size(100, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnOK_Click;
            // 
            // btnChangeLog
            // 
            btnChangeLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnChangeLog.DefaultImage = null;
            btnChangeLog.Executing = false;
            btnChangeLog.Location = new System.Drawing.Point(2, 3);
            btnChangeLog.Margin = new Padding(2, 3, 2, 2);
            btnChangeLog.Name = "btnChangeLog";
            btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Bottom;
            btnChangeLog.ShortcutText = null;
            btnChangeLog.Size = new System.Drawing.Size(77, 27);
            btnChangeLog.TabIndex = 0;
            btnChangeLog.Text = "ប្រវត្តិកែ​ប្រែ";
            btnChangeLog.UseVisualStyleBackColor = true;
            btnChangeLog.Click += btnChangeLog_Click;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new System.Drawing.Point(541, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Bottom;
            btnClose.ShortcutText = null;
            btnClose.Size = new System.Drawing.Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.BackColor = System.Drawing.Color.Transparent;
            lblNote.Location = new System.Drawing.Point(20, 92);
            lblNote.Margin = new Padding(2);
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
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new System.Drawing.Point(1, 442);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new System.Drawing.Size(758, 36);
            exPanel.TabIndex = 6;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(618, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(btnChangeLog);
            flowLayoutPanel2.Dock = DockStyle.Left;
            flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            flowLayoutPanel2.TabIndex = 1;
            // 
            // txtNote
            // 
            txtNote.Location = new System.Drawing.Point(140, 89);
            txtNote.Margin = new Padding(2);
            txtNote.MaxLength = 1000;
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new System.Drawing.Size(596, 328);
            txtNote.TabIndex = 5;
            // 
            // cboReportRun
            // 
            cboReportRun.Choose = "";
            cboReportRun.CustomSearchForm = null;
            cboReportRun.DataSourceFn = null;
            cboReportRun.DropDownStyle = ComboBoxStyle.DropDownList;
            cboReportRun.ExtDataSourceFn = null;
            cboReportRun.ExtSearchParamFn = null;
            cboReportRun.FormattingEnabled = true;
            cboReportRun.IsGirdViewColumn = false;
            cboReportRun.LoadAll = true;
            cboReportRun.Location = new System.Drawing.Point(140, 27);
            cboReportRun.Margin = new Padding(2);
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
            lblReportRun.Margin = new Padding(2);
            lblReportRun.Name = "lblReportRun";
            lblReportRun.Required = true;
            lblReportRun.Size = new System.Drawing.Size(73, 19);
            lblReportRun.TabIndex = 35;
            lblReportRun.Text = "របាយការណ៍";
            // 
            // lblCustomerType
            // 
            lblCustomerType.AutoSize = true;
            lblCustomerType.BackColor = System.Drawing.Color.Transparent;
            lblCustomerType.Location = new System.Drawing.Point(20, 62);
            lblCustomerType.Margin = new Padding(2);
            lblCustomerType.Name = "lblCustomerType";
            lblCustomerType.Required = true;
            lblCustomerType.Size = new System.Drawing.Size(84, 19);
            lblCustomerType.TabIndex = 37;
            lblCustomerType.Text = "ប្រភេទអតិថិជន";
            // 
            // lblSuppliedPeriod
            // 
            lblSuppliedPeriod.AutoSize = true;
            lblSuppliedPeriod.Location = new System.Drawing.Point(416, 62);
            lblSuppliedPeriod.Margin = new Padding(2);
            lblSuppliedPeriod.Name = "lblSuppliedPeriod";
            lblSuppliedPeriod.Required = true;
            lblSuppliedPeriod.Size = new System.Drawing.Size(90, 19);
            lblSuppliedPeriod.TabIndex = 30;
            lblSuppliedPeriod.Text = "រយះពេលផ្គត់ផ្គង់";
            // 
            // txtTotalCustomer
            // 
            txtTotalCustomer.Location = new System.Drawing.Point(536, 27);
            txtTotalCustomer.Margin = new Padding(2);
            txtTotalCustomer.MaxLength = 50;
            txtTotalCustomer.Name = "txtTotalCustomer";
            txtTotalCustomer.Size = new System.Drawing.Size(200, 27);
            txtTotalCustomer.TabIndex = 2;
            txtTotalCustomer.TextAlign = HorizontalAlignment.Right;
            // 
            // lblCustomerCount
            // 
            lblCustomerCount.AutoSize = true;
            lblCustomerCount.Location = new System.Drawing.Point(416, 31);
            lblCustomerCount.Margin = new Padding(2);
            lblCustomerCount.Name = "lblCustomerCount";
            lblCustomerCount.Required = true;
            lblCustomerCount.Size = new System.Drawing.Size(76, 19);
            lblCustomerCount.TabIndex = 66;
            lblCustomerCount.Text = "ចំនួនអតិថិជន";
            // 
            // cboCustomerType
            // 
            cboCustomerType.Choose = "";
            cboCustomerType.CustomSearchForm = null;
            cboCustomerType.DataSourceFn = null;
            cboCustomerType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCustomerType.ExtDataSourceFn = null;
            cboCustomerType.ExtSearchParamFn = null;
            cboCustomerType.FormattingEnabled = true;
            cboCustomerType.IsGirdViewColumn = false;
            cboCustomerType.LoadAll = true;
            cboCustomerType.Location = new System.Drawing.Point(140, 58);
            cboCustomerType.Margin = new Padding(2);
            cboCustomerType.Name = "cboCustomerType";
            cboCustomerType.SearchParamFn = null;
            cboCustomerType.SelectedItems = null;
            cboCustomerType.SelectedObject = null;
            cboCustomerType.ShowAll = false;
            cboCustomerType.Size = new System.Drawing.Size(200, 27);
            cboCustomerType.TabIndex = 1;
            cboCustomerType.TextAll = "";
            // 
            // txtSuppliedPeriod
            // 
            txtSuppliedPeriod.Location = new System.Drawing.Point(536, 58);
            txtSuppliedPeriod.Margin = new Padding(2);
            txtSuppliedPeriod.Mask = "#0:#0:#0";
            txtSuppliedPeriod.Name = "txtSuppliedPeriod";
            txtSuppliedPeriod.Size = new System.Drawing.Size(146, 27);
            txtSuppliedPeriod.TabIndex = 3;
            txtSuppliedPeriod.TextAlign = HorizontalAlignment.Right;
            // 
            // txtSuppliedMeasure
            // 
            txtSuppliedMeasure.Location = new System.Drawing.Point(686, 58);
            txtSuppliedMeasure.Margin = new Padding(2);
            txtSuppliedMeasure.MaxLength = 50;
            txtSuppliedMeasure.Name = "txtSuppliedMeasure";
            txtSuppliedMeasure.ReadOnly = true;
            txtSuppliedMeasure.Size = new System.Drawing.Size(50, 27);
            txtSuppliedMeasure.TabIndex = 4;
            txtSuppliedMeasure.TabStop = false;
            txtSuppliedMeasure.Text = "ម៉ោង";
            // 
            // Quarter_T05Dialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(760, 500);
            Location = new System.Drawing.Point(0, 0);
            MaximizeBox = false;
            Name = "Quarter_T05Dialog";
            Text = "ត្រង់ស្វូរ";
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }
        
        #endregion
    }
}
