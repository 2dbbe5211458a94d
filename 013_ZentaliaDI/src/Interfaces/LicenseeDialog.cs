/*
 * Shows one licensee record in a form for viewing, adding, editing or deleting, chosen by the
 * GeneralProcess flag. The constructor stores the record and flag, turns input on or off, attaches
 * the operation-type combo's data source, copies the record into the controls and then wires
 * keyboard handling. Save validates the controls, copies them into Payload, asks the API whether
 * the code is a duplicate, then calls Add, Update or Delete and closes with OK when a record comes
 * back. Read and Save are async void, so their awaited work finishes after their callers have
 * returned.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.DI.Interfaces
{
    public class LicenseeDialog : ExDialog, IDialog
    {
        private IContainer components;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnChangeLog;
        private ExButtonLoading btnClose;
        private TextBox txtCode;
        private TextBox txtName;
        private ExLabel lblName;
        private ExLabel lblCode;
        private ExLabel lblNote;
        private Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox txtNote;
        private ExLabel lblLicenseeOperationType;
        private ExSearchCombo cboLicenseeOperationType;
        private TextBox txtPhone;
        private ExLabel lblPhone;
        private ExAddressPicker txtAddress;
        private ExLabel lblAddress;

        public LicenseeDialog(LicenseeViewDto model, GeneralProcess flag)
        {
            InitializeComponent();
            Response = model;
            Flag = flag;
            // Controls are editable only for Add and Update; in Remove mode the fields stay
            // read-only, yet Save still runs Delete.
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Remove);
            this.Text = flag.GetTextDialog(DIResources.Licensee);
            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        public LicenseeViewDto Response { get; set; }
        /// <summary>
        /// Set only by Write and read only by Save; null until Write has run.
        /// </summary>
        LicenseeDto Payload { get; set; }

        public void Bind()
        {

            // The combo loads its items on demand: the search input p becomes a query parameter,
            // and QueryChild limits the results to the LicenseeOperationType lookup group.
            cboLicenseeOperationType.DataSourceFn = p => DIComponentHelper.ToDropDownItemModelList(DITBaseAPILogic<Domain.Entities.Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance.QueryChild(DIComponentHelper.ToQueryParam(p), Domain.Enums.LookupType.LicenseeOperationType));
            // An empty search model, so no extra filter is added beyond the group.
            cboLicenseeOperationType.SearchParamFn = () => new BasicQuerySearchModel
            {

            };

        }

        public void InitEvent()
        {
            this.RegisterEnglishInputWith(txtCode, txtPhone);
            this.RegisterPrimaryInputWith(txtName, txtNote);
            // Pressing Enter moves focus from code to name, phone, operation type, address and
            // then note.
            txtCode.RegisterKeyEnterNextControlWith(txtName, txtPhone, cboLicenseeOperationType, txtAddress, txtNote);
        }

        public bool InValid()
        {
            // Uses the non-short-circuit | so every check runs and each invalid control reports
            // itself. Phone is checked only when filled, so an empty phone passes. Returns true
            // when the input is invalid.
            if (!txtCode.IsValidRequired(lblCode.Text)
                 | !txtName.IsValidRequired(lblName.Text)
                 | (!string.IsNullOrEmpty(txtPhone.Text) && !txtPhone.IsValidPhone()))
            {
                return true;
            }
            return false;
        }

        public async void Read()
        {
            txtName.Text = Response.Name ?? string.Empty;
            txtCode.Text = Response.Code ?? string.Empty;
            txtPhone.Text = Response.Phone ?? string.Empty;
            // Without a structured address, the picker is left with null and shows the free-text
            // CustomAddressText instead.
            txtAddress.Address = Response.Address?.ToAddress();
            if (Response.Address == null)
            {
                txtAddress.Text = Response.CustomAddressText;
            }
            txtNote.Text = Response.Note ?? string.Empty;

            List<Domain.Models.List.LookupListModel> lookups = new List<Domain.Models.List.LookupListModel>();
            // Fetches the lookup that matches the stored OperationTypeId within the
            // LicenseeOperationType group. The results are filtered again on both fields before
            // SetValue, so only a matching item is selected. If RunAsync returns false, the combo
            // is left unset.
            if (await this.RunAsync(() =>
            {
                var query = new Base.Domain.Models.BasicQueryParam();
                query.AddFilter("ValueInt", Base.Domain.Constants.FilterOperator.Equal, Response.OperationTypeId);
                query.AddFilter("LookupGroupId", Base.Domain.Constants.FilterOperator.Equal, Domain.Enums.LookupType.LicenseeOperationType);
                var result_query = DITBaseAPILogic<Domain.Entities.Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance.Query<Domain.Models.List.LookupListModel>(query);
                // A null result becomes an empty list, so SetValue then receives no items.
                lookups = result_query?.Result?.ToList() ?? new List<Domain.Models.List.LookupListModel>();
                return true;
            }))
            {
                cboLicenseeOperationType.SetValue(DIComponentHelper.ToDropDownItemModelList(lookups.Where(x => x.ValueInt == Response.OperationTypeId && x.LookupGroupId == (int)Domain.Enums.LookupType.LicenseeOperationType)));
            }
        }

        public void Write()
        {
            // Id is 0 when there is no Response. Address is null when the picker has none, so
            // CustomAddressText is never written back.
            Payload = new LicenseeDto()
            {
                Id = Response?.Id ?? 0,
                Code = txtCode.Text,
                Name = txtName.Text,
                Phone = txtPhone.Text,
                OperationTypeId = cboLicenseeOperationType.GetLookupIntValue(),
                Address = txtAddress.Address?.ToAddressDto(),
                Note = txtNote.Text
            };
        }

        public async void Save()
        {
            // In View mode the save button simply closes the dialog.
            if (Flag == GeneralProcess.View) { Close(); return; }
            if (InValid()) { return; }
            Write();
            //If dulicate
            if ((await btnSave.RunAsync(() => DITBaseAPILogic<Domain.Entities.Licensee, int, Logics.LicenseeAPI, LicenseeDto, LicenseeViewDto>.Instance.IsExists(Response?.Id ?? 0, Payload)))?.IsDuplicate ?? false)
            {
                // IsExists receives the current Id (0 for a new record), so when it reports a
                // duplicate, the code box is flagged and nothing is saved. A null reply counts as
                // not a duplicate.
                txtCode.IsExists(txtCode.Text);
                return;
            }
            // Save
            var result = (await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return DITBaseAPILogic<Domain.Entities.Licensee, int, Logics.LicenseeAPI, LicenseeDto, LicenseeViewDto>.Instance.Add(Payload);
                }
                else if (Flag == GeneralProcess.Update)
                {
                    return DITBaseAPILogic<Domain.Entities.Licensee, int, Logics.LicenseeAPI, LicenseeDto, LicenseeViewDto>.Instance.Update(Response.Id, Payload);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return DITBaseAPILogic<Domain.Entities.Licensee, int, Logics.LicenseeAPI, LicenseeDto, LicenseeViewDto>.Instance.Delete(Response.Id);
                }
                // Any other flag yields null, which leaves the dialog open.
                return null;
            }));
            // A null result keeps the dialog open. Otherwise Response is replaced with the record
            // returned by the API, so callers read the saved values once DialogResult OK closes
            // the modal.
            if (result != null)
            {
                Response = result;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {

            // Opens the audit trail for the current Response, passing an empty string and null as
            // its other arguments.
            DIAuditTrailDialog.ShowChangeLog<LicenseeViewDto>(Response, "", null);
        }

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

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and it was created.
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
            btnSave = new ExButtonLoading();
            btnChangeLog = new ExButtonLoading();
            btnClose = new ExButtonLoading();
            txtCode = new TextBox();
            txtName = new TextBox();
            lblName = new ExLabel();
            lblCode = new ExLabel();
            lblNote = new ExLabel();
            exPanel = new Component.Components.ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            txtNote = new TextBox();
            lblLicenseeOperationType = new ExLabel();
            cboLicenseeOperationType = new ExSearchCombo();
            txtPhone = new TextBox();
            lblPhone = new ExLabel();
            txtAddress = new ExAddressPicker();
            lblAddress = new ExLabel();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(txtAddress);
            container.Controls.Add(lblAddress);
            container.Controls.Add(txtPhone);
            container.Controls.Add(lblPhone);
            container.Controls.Add(cboLicenseeOperationType);
            container.Controls.Add(lblLicenseeOperationType);
            container.Controls.Add(txtNote);
            container.Controls.Add(txtCode);
            container.Controls.Add(exPanel);
            container.Controls.Add(lblNote);
            container.Controls.Add(txtName);
            container.Controls.Add(lblCode);
            container.Controls.Add(lblName);
            container.Size = new Size(760, 479);
            container.Text = "container";
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new Point(437, 3);
            btnSave.Margin = new Padding(2, 2, 2, 2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = null;
            btnSave.Size = new Size(100, 27);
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
            btnChangeLog.Location = new Point(2, 3);
            btnChangeLog.Margin = new Padding(2, 3, 2, 2);
            btnChangeLog.Name = "btnChangeLog";
            btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnChangeLog.ShortcutText = null;
            btnChangeLog.Size = new Size(77, 27);
            btnChangeLog.TabIndex = 0;
            btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            btnChangeLog.UseVisualStyleBackColor = true;
            btnChangeLog.Click += btnChangeLog_Click;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(541, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = null;
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // txtCode
            // 
            txtCode.Location = new Point(139, 27);
            txtCode.Margin = new Padding(2, 2, 2, 2);
            txtCode.MaxLength = 50;
            txtCode.Name = "txtCode";
            txtCode.Size = new Size(200, 27);
            txtCode.TabIndex = 0;
            // 
            // txtName
            // 
            txtName.Location = new Point(139, 58);
            txtName.Margin = new Padding(2, 2, 2, 2);
            txtName.MaxLength = 200;
            txtName.Name = "txtName";
            txtName.Size = new Size(200, 27);
            txtName.TabIndex = 1;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.BackColor = Color.Transparent;
            lblName.Location = new Point(17, 62);
            lblName.Margin = new Padding(2, 2, 2, 2);
            lblName.Name = "lblName";
            lblName.Required = true;
            lblName.Size = new Size(43, 19);
            lblName.TabIndex = 12;
            lblName.Text = "ឈ្មោះ";
            // 
            // lblCode
            // 
            lblCode.AutoSize = true;
            lblCode.BackColor = Color.Transparent;
            lblCode.Location = new Point(17, 31);
            lblCode.Margin = new Padding(2, 2, 2, 2);
            lblCode.Name = "lblCode";
            lblCode.Required = true;
            lblCode.Size = new Size(52, 19);
            lblCode.TabIndex = 13;
            lblCode.Text = "លេខកូដ";
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.BackColor = Color.Transparent;
            lblNote.Location = new Point(17, 196);
            lblNote.Margin = new Padding(2, 2, 2, 2);
            lblNote.Name = "lblNote";
            lblNote.Required = false;
            lblNote.Size = new Size(41, 19);
            lblNote.TabIndex = 20;
            lblNote.Text = "ចំណាំ";
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 442);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2, 2, 2, 2);
            exPanel.Size = new Size(758, 36);
            exPanel.TabIndex = 6;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(618, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(btnChangeLog);
            flowLayoutPanel2.Dock = DockStyle.Left;
            flowLayoutPanel2.Location = new Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(136, 32);
            flowLayoutPanel2.TabIndex = 1;
            // 
            // txtNote
            // 
            txtNote.Location = new Point(139, 193);
            txtNote.Margin = new Padding(2, 2, 2, 2);
            txtNote.MaxLength = 1000;
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(597, 224);
            txtNote.TabIndex = 5;
            // 
            // lblLicenseeOperationType
            // 
            lblLicenseeOperationType.AutoSize = true;
            lblLicenseeOperationType.Location = new Point(414, 62);
            lblLicenseeOperationType.Margin = new Padding(2, 2, 2, 2);
            lblLicenseeOperationType.Name = "lblLicenseeOperationType";
            lblLicenseeOperationType.Required = false;
            lblLicenseeOperationType.Size = new Size(93, 19);
            lblLicenseeOperationType.TabIndex = 26;
            lblLicenseeOperationType.Text = "ប្រភេទអាជ្ញាប័ណ្ណ";
            // 
            // cboLicenseeOperationType
            // 
            cboLicenseeOperationType.BackColor = Color.White;
            cboLicenseeOperationType.Choose = "";
            cboLicenseeOperationType.CustomSearchForm = null;
            cboLicenseeOperationType.DataSourceFn = null;
            cboLicenseeOperationType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLicenseeOperationType.ExtDataSourceFn = null;
            cboLicenseeOperationType.ExtSearchParamFn = null;
            cboLicenseeOperationType.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboLicenseeOperationType.IsGirdViewColumn = false;
            cboLicenseeOperationType.LoadAll = true;
            cboLicenseeOperationType.Location = new Point(536, 58);
            cboLicenseeOperationType.Margin = new Padding(2, 2, 2, 2);
            cboLicenseeOperationType.Name = "cboLicenseeOperationType";
            cboLicenseeOperationType.SearchParamFn = null;
            cboLicenseeOperationType.SelectedItems = null;
            cboLicenseeOperationType.SelectedObject = null;
            cboLicenseeOperationType.ShowAll = false;
            cboLicenseeOperationType.Size = new Size(200, 27);
            cboLicenseeOperationType.TabIndex = 3;
            cboLicenseeOperationType.TextAll = "";
            // 
            // txtPhone
            // 
            txtPhone.Location = new Point(536, 27);
            txtPhone.Margin = new Padding(2, 2, 2, 2);
            txtPhone.MaxLength = 200;
            txtPhone.Name = "txtPhone";
            txtPhone.Size = new Size(200, 27);
            txtPhone.TabIndex = 2;
            // 
            // lblPhone
            // 
            lblPhone.AutoSize = true;
            lblPhone.BackColor = Color.Transparent;
            lblPhone.Location = new Point(414, 31);
            lblPhone.Margin = new Padding(2, 2, 2, 2);
            lblPhone.Name = "lblPhone";
            lblPhone.Required = false;
            lblPhone.Size = new Size(68, 19);
            lblPhone.TabIndex = 35;
            lblPhone.Text = "លេខទូរសព្ទ";
            // 
            // txtAddress
            // 
            txtAddress.Address = new Zentalia.Domain.Models.Address
            {
                Building = "",
                Commune = null,
                CreatedBy = "",
                District = null,
                Floor = "",
                Group = "",
                Id = 0,
                IsTextAuto = true,
                Latitute = 0m,
                LocationCode = "",
                LongText = "",
                Longtitute = 0m,
                PlotOfLand = "",
                Postal = "",
                Province = null,
                Room = "",
                RowDate = new DateTime(2019, 2, 22, 14, 44, 51, 502),
                ShortText = "",
                Street = "",
                Url = "",
                Village = null
            };
            txtAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtAddress.BackColor = Color.White;
            txtAddress.BorderStyle = BorderStyle.FixedSingle;
            txtAddress.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtAddress.Location = new Point(139, 89);
            txtAddress.LocationType = Component.LocationType.Address;
            txtAddress.Margin = new Padding(2, 2, 2, 2);
            txtAddress.Name = "txtAddress";
            txtAddress.Padding = new Padding(2, 3, 0, 3);
            txtAddress.ReadOnly = false;
            txtAddress.Size = new Size(597, 100);
            txtAddress.TabIndex = 4;
            txtAddress.TmpAddress = null;
            // 
            // lblAddress
            // 
            lblAddress.AutoSize = true;
            lblAddress.BackColor = Color.Transparent;
            lblAddress.Location = new Point(17, 91);
            lblAddress.Margin = new Padding(2, 2, 2, 2);
            lblAddress.Name = "lblAddress";
            lblAddress.Required = false;
            lblAddress.Size = new Size(68, 19);
            lblAddress.TabIndex = 37;
            lblAddress.Text = "អាសយដ្ឋាន";
            // 
            // LicenseeDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(760, 500);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "LicenseeDialog";
            Text = "អាជ្ញាប័ណ្ណ";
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
