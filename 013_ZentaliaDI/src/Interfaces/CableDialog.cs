/*
 * Edits a single cable record (company, code, name, note) in a modal dialog, where the
 * GeneralProcess flag chosen by the caller decides whether saving adds, updates or removes it, or
 * just closes the dialog for viewing. The constructor builds the controls and then calls Bind,
 * Read and InitEvent in that order. Save validates, calls Write to copy the fields into Payload,
 * checks for a duplicate code and then calls CableAPI. On success it stores the returned record in
 * Response and sets DialogResult to OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zentalia.Component;

namespace Zentalia.DI.Interfaces
{
    public class CableDialog : Zentalia.Component.ExDialog, IDialog
    {
        private System.ComponentModel.IContainer components;
        private Zentalia.Component.ExLabel lblName;
        private TextBox txtName;
        private TextBox txtNote;
        private Zentalia.Component.ExLabel lblNote;
        private Zentalia.Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExButtonLoading btnChangeLog;
        private TextBox txtCode;
        private Zentalia.Component.ExLabel lblCode;
        private Zentalia.Component.ExSearchCombo cboCompany;
        private Zentalia.Component.ExLabel exLabel1;

        public CableDialog(CableViewDto response, GeneralProcess flag)
        {
            InitializeComponent();

            this.Response = response;
            this.Flag = flag;

            this.Text = flag.GetTextDialog(Domain.DIResources.Cable);
            // Inputs are locked for Remove and View, so those modes only show the loaded record.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);

            // Bind sets up the company combo before Read assigns its selected value.
            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }

        public CableViewDto Response { get; set; }

        private CableUpdateDto Payload { get; set; }

        public void Bind()
        {
            // The first argument is true when the cable's company matches the shared current
            // company.
            cboCompany.SetCompanyDataSource(Response?.CompanyId == DIShareValue.Ins.Company?.Id, true);
        }

        public void InitEvent()
        {
            txtCode.RegisterEnglishInput();
            txtName.RegisterPrimaryInputWith(txtNote);
            txtCode.RegisterKeyEnterNextControlWith(txtName, txtNote);
        }

        public bool InValid()
        {
            // The non-short-circuit | makes both required checks run, so the name field is checked
            // even when the code field fails.
            if (!txtCode.IsValidRequired(lblCode.Text)
                | !txtName.IsValidRequired(lblName.Text))
            {
                return true;
            }

            return false;
        }

        public async void Read()
        {
            // A CompanyId of 0 skips the company lookup and leaves the combo unset. Otherwise the
            // text fields are filled only after the lookup has been awaited.
            if (Response.CompanyId != 0)
            {
                var companies = new List<Domain.Models.List.CompanyListModel>();
                if (await this.RunAsync(() =>
                {
                    companies = CompanyAPI.Instance.FindQueryList<Domain.Models.List.CompanyListModel>(new int[] { Response.CompanyId });
                    return true;
                }))
                {
                    cboCompany.SetValue(companies.ToDropDownItemModelList());
                }
            }

            txtCode.Text = Response.Code ?? string.Empty;
            txtName.Text = Response.Name ?? string.Empty;
            txtNote.Text = Response.Note ?? string.Empty;
        }

        public void Write()
        {
            var payload = new CableUpdateDto();
            // A null Response, or a new record, gives Id 0.
            payload.Id = Response?.Id ?? 0;
            // With nothing selected, CompanyId becomes 0.
            payload.CompanyId = (int)(cboCompany.SelectedValue ?? 0);
            payload.Code = txtCode.Text;
            payload.Name = txtName.Text;
            payload.Note = txtNote.Text;

            this.Payload = payload;
        }

        public async void Save()
        {
            // In View mode the Save button only closes the dialog, without writing or calling the
            // API.
            if (Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }

            // Remove skips validation and the duplicate check, because the inputs are disabled and
            // the record is deleted by Id alone.
            if (Flag != GeneralProcess.Remove && InValid())
            {
                return;
            }

            Write();

            if (Flag != GeneralProcess.Remove)
            {
                // The current Id is passed with the payload, 0 for an add, so the check can set
                // aside the record being edited. If the check finds a duplicate, txtCode is
                // flagged and nothing is saved.
                if ((await btnSave.RunAsync(() => CableAPI.Instance.IsExists(Response?.Id ?? 0, Payload)))?.IsDuplicate ?? false)
                {
                    txtCode.IsExists(txtCode.Text);
                    return;
                }
            }

            var response = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return CableAPI.Instance.Add(Payload);
                }
                else if (Flag == GeneralProcess.Update)
                {
                    return CableAPI.Instance.Update(Response.Id, Payload);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return CableAPI.Instance.Delete(Response.Id);
                }

                // No API call matches this flag, so the null result leaves the dialog open.
                return null;
            });

            if (response != null)
            {
                Response = response;
                // Setting DialogResult closes a modal dialog, and the caller can then read the
                // saved record from Response.
                this.DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            DIAuditTrailDialog.ShowChangeLog(Response);
        }

        #region Events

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

        #endregion Events

        /// <summary>
        /// Disposes the designer's component container, if one exists, before the base dialog.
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
        /// Lays out the controls inside the base dialog's container panel. The Close and Save
        /// buttons sit right-aligned in a panel docked at the bottom, with the change-log button on
        /// its left.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new Zentalia.Component.ExLabel();
            this.txtName = new TextBox();
            this.txtNote = new TextBox();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.txtCode = new TextBox();
            this.lblCode = new Zentalia.Component.ExLabel();
            this.cboCompany = new Zentalia.Component.ExSearchCombo();
            this.exLabel1 = new Zentalia.Component.ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.exLabel1);
            this.container.Controls.Add(this.cboCompany);
            this.container.Controls.Add(this.lblCode);
            this.container.Controls.Add(this.txtCode);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtName);
            this.container.Controls.Add(this.lblName);
            this.container.Size = new System.Drawing.Size(400, 241);
            this.container.Text = "container";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.SystemColors.Control;
            this.lblName.Location = new System.Drawing.Point(17, 93);
            this.lblName.Margin = new Padding(2);
            this.lblName.Name = "lblName";
            this.lblName.Required = true;
            this.lblName.Size = new System.Drawing.Size(43, 19);
            this.lblName.TabIndex = 25;
            this.lblName.Text = "ឈ្មោះ";
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtName.Location = new System.Drawing.Point(156, 89);
            this.txtName.Margin = new Padding(2);
            this.txtName.MaxLength = 200;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(220, 27);
            this.txtName.TabIndex = 2;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(156, 120);
            this.txtNote.Margin = new Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(220, 60);
            this.txtNote.TabIndex = 3;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.SystemColors.Control;
            this.lblNote.Location = new System.Drawing.Point(17, 123);
            this.lblNote.Margin = new Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(74, 19);
            this.lblNote.TabIndex = 33;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 204);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new System.Drawing.Size(398, 36);
            this.exPanel.TabIndex = 4;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(258, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(181, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(77, 3);
            this.btnSave.Margin = new Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnOK_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 6;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new EventHandler(this.btnChangeLog_Click);
            // 
            // txtCode
            // 
            this.txtCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtCode.Location = new System.Drawing.Point(156, 58);
            this.txtCode.Margin = new Padding(2);
            this.txtCode.MaxLength = 200;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(220, 27);
            this.txtCode.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.BackColor = System.Drawing.SystemColors.Control;
            this.lblCode.Location = new System.Drawing.Point(17, 61);
            this.lblCode.Margin = new Padding(2);
            this.lblCode.Name = "lblCode";
            this.lblCode.Required = true;
            this.lblCode.Size = new System.Drawing.Size(52, 19);
            this.lblCode.TabIndex = 36;
            this.lblCode.Text = "លេខកូដ";
            // 
            // cboCompany
            // 
            this.cboCompany.Choose = "";
            this.cboCompany.CustomSearchForm = null;
            this.cboCompany.DataSourceFn = null;
            this.cboCompany.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCompany.ExtDataSourceFn = null;
            this.cboCompany.ExtSearchParamFn = null;
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.IsGirdViewColumn = false;
            this.cboCompany.LoadAll = true;
            this.cboCompany.Location = new System.Drawing.Point(156, 27);
            this.cboCompany.Margin = new Padding(2);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.SearchParamFn = null;
            this.cboCompany.SelectedItems = null;
            this.cboCompany.SelectedObject = null;
            this.cboCompany.ShowAll = false;
            this.cboCompany.Size = new System.Drawing.Size(220, 27);
            this.cboCompany.TabIndex = 0;
            this.cboCompany.TextAll = "";
            // 
            // exLabel1
            // 
            this.exLabel1.AutoSize = true;
            this.exLabel1.BackColor = System.Drawing.Color.Transparent;
            this.exLabel1.Location = new System.Drawing.Point(17, 31);
            this.exLabel1.Margin = new Padding(2);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Required = true;
            this.exLabel1.Size = new System.Drawing.Size(52, 19);
            this.exLabel1.TabIndex = 38;
            this.exLabel1.Text = "ក្រុមហ៊ុន";
            // 
            // CableDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 262);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "CableDialog";
            this.Text = "Distribution";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
