/*
 * A WinForms dialog that shows, adds, updates or removes one energy purchase source record. The
 * constructor fills the controls from the passed view model, sets whether they can be edited from
 * the process flag, then wires the lookup combo and keyboard behavior. Save validates the input,
 * copies the controls into a payload through Write, and asks the API whether the code is a
 * duplicate. It then calls Add, Update or Delete according to the flag. A non-null result replaces
 * Response and closes the dialog with OK, so Response serves as both the caller's input and its
 * output.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.DI.Interfaces
{
    public class EnergyPurchaseSourceDialog : ExDialog, IDialog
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
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox txtNote;
        private ExLabel lblEnergyPurchaseSourceType;
        private ExSearchCombo cboLicenseeOperationType;
        private TextBox txtPhone;
        private ExLabel lblPhone;
        private ExAddressPicker txtAddress;
        private ExLabel lblAddress;

        public GeneralProcess Flag { get; set; }

        public EnergyPurchaseSourceViewDto Response { get; set; }
        private EnergyPurchaseSourceDto Payload { get; set; }

        public EnergyPurchaseSourceDialog(EnergyPurchaseSourceViewDto model, GeneralProcess flag)
        {
            InitializeComponent();
            Response = model;
            Flag = flag;
            // Controls are disabled for View and Remove, so in Remove mode the user can only
            // confirm the deletion through Save.
            this.SetEnabled(flag != GeneralProcess.View && !(flag == GeneralProcess.Remove));
            Text = flag.GetTextDialog(DIResources.EnergyPurchaseSource);

            // Read is async void, so it returns at its first await; InitEvent then runs while the
            // lookup query for the combo may still be pending.
            Bind();
            Read(); InitEvent();
        }

        public void Bind()
        {
            cboLicenseeOperationType.DataSourceFn = p => LookupAPI.Instance
                    .QueryChild(p.ToQueryParam(), LookupType.EnergySourceType)
                    .ToDropDownItemModelList();
            cboLicenseeOperationType.SearchParamFn = () => new Models.BasicQuerySearchModel();
        }
        public void InitEvent()
        {
            txtCode.RegisterEnglishInputWith(txtPhone);
            txtName.RegisterPrimaryInputWith(txtNote);
            txtCode.RegisterKeyEnterNextControlWith(txtName, txtPhone,
                         cboLicenseeOperationType, txtAddress, txtNote);
        }
        public bool InValid()
        {
            // The non-short-circuit | runs every check, so each invalid control gets flagged, not
            // just the first. Phone is optional and is validated only when it is non-empty.
            if (!txtCode.IsValidRequired(lblCode.Text) |
                !txtName.IsValidRequired(lblName.Text) |
               (!string.IsNullOrEmpty(txtPhone.Text) && !txtPhone.IsValidPhone()))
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
            txtAddress.Address = Response.Address?.ToAddress();
            // When there is no structured address, the free-text CustomAddressText is shown in the
            // picker instead.
            if(Response.Address == null) txtAddress.Text = Response.CustomAddressText;
            txtNote.Text = Response.Note ?? string.Empty;
            List<LookupListModel> lookups = new List<LookupListModel>();
            // Looks up entries whose ValueInt equals the stored operation type and whose group is
            // EnergySourceType. The combo is set only when RunAsync reports true.
            if (await this.RunAsync(() =>
            {
                var queryParam = new Base.Domain.Models.BasicQueryParam();
                queryParam.AddFilter(nameof(Lookup.ValueInt), Base.Domain.Constants.FilterOperator.Equal, Response.OperationTypeId);
                queryParam.AddFilter(nameof(Lookup.LookupGroupId), Base.Domain.Constants.FilterOperator.Equal, LookupType.EnergySourceType);
                lookups = LookupAPI.Instance.Query<LookupListModel>(queryParam)?.Result?.ToList() ?? new List<LookupListModel>();
                return true;
            }))
            {
                // The two keys are matched again on the client before the lookups are converted
                // into the combo's selected item.
                cboLicenseeOperationType.SetValue(lookups.Where(x => x.ValueInt == Response.OperationTypeId &&
                                x.LookupGroupId == (int)LookupType.EnergySourceType).ToDropDownItemModelList());
            }
        }
        public void Write()
        {
            // Id falls back to 0 when Response is null, which is also the Id sent to the duplicate
            // check.
            Payload = new EnergyPurchaseSourceDto()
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
            // In View mode the save button only closes the dialog; no validation or API call is
            // made.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            if (InValid()) return;
            Write();
            // The duplicate check runs for Add, Update and Remove alike. A null reply counts as
            // not duplicate.
            if ((await btnSave.RunAsync(() =>
            {
                return EnergyPurchaseSourceAPI.Instance.IsExists(Response?.Id ?? 0, Payload);
            }))?.IsDuplicate ?? false)
            {
                // Marks the code box as already existing and keeps the dialog open so the user can
                // change it.
                txtCode.IsExists(txtCode.Text);
                return;
            }

            EnergyPurchaseSourceViewDto result = await btnSave.RunAsync(() =>
             {
                 if (Flag == GeneralProcess.Add)
                 {
                     return EnergyPurchaseSourceAPI.Instance.Add(Payload);
                 }
                 else if (Flag == GeneralProcess.Update)
                 {
                     return EnergyPurchaseSourceAPI.Instance.Update(Response.Id, Payload);
                 }
                 else if (Flag == GeneralProcess.Remove)
                 {
                     return EnergyPurchaseSourceAPI.Instance.Delete(Response.Id);
                 }
                 // Any other flag yields null, which leaves the dialog open with Response
                 // unchanged.
                 return null;
             });

            // Only a non-null result updates Response and sets DialogResult to OK, which closes
            // the modal dialog.
            if (result != null)
            {
                Response = result;
                DialogResult = DialogResult.OK;
            }
        }
        public void ViewChangeLog()
        {
            DIAuditTrailDialog.ShowChangeLog(Response);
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls inside container, which is inherited from ExDialog. The TabIndex
        /// values on the inputs give the tab order code, name, phone, type, address, note.
        /// txtAddress starts with an empty Address that Read replaces.
        /// </summary>
        private void InitializeComponent()
        {
            Zentalia.Domain.Models.Address address = new Zentalia.Domain.Models.Address();
            btnSave = new ExButtonLoading();
            btnChangeLog = new ExButtonLoading();
            btnClose = new ExButtonLoading();
            txtCode = new TextBox();
            txtName = new TextBox();
            lblName = new ExLabel();
            lblCode = new ExLabel();
            lblNote = new ExLabel();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            txtNote = new TextBox();
            lblEnergyPurchaseSourceType = new ExLabel();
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
            container.Controls.Add(lblEnergyPurchaseSourceType);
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
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = null;
            btnSave.Size = new Size(100, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnOK_Click);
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
            btnChangeLog.Click += new EventHandler(btnChangeLog_Click);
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
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // txtCode
            // 
            txtCode.Location = new Point(139, 27);
            txtCode.Margin = new Padding(2);
            txtCode.MaxLength = 50;
            txtCode.Name = "txtCode";
            txtCode.Size = new Size(200, 27);
            txtCode.TabIndex = 0;
            // 
            // txtName
            // 
            txtName.Location = new Point(139, 58);
            txtName.Margin = new Padding(2);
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
            lblName.Margin = new Padding(2);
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
            lblCode.Margin = new Padding(2);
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
            lblNote.Margin = new Padding(2);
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
            exPanel.Padding = new Padding(2);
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
            txtNote.Margin = new Padding(2);
            txtNote.MaxLength = 1000;
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(597, 224);
            txtNote.TabIndex = 5;
            // 
            // lblEnergyPurchaseSourceType
            // 
            lblEnergyPurchaseSourceType.AutoSize = true;
            lblEnergyPurchaseSourceType.Location = new Point(414, 62);
            lblEnergyPurchaseSourceType.Margin = new Padding(2);
            lblEnergyPurchaseSourceType.Name = "lblEnergyPurchaseSourceType";
            lblEnergyPurchaseSourceType.Required = false;
            lblEnergyPurchaseSourceType.Size = new Size(93, 19);
            lblEnergyPurchaseSourceType.TabIndex = 26;
            lblEnergyPurchaseSourceType.Text = "ប្រភេទអាជ្ញាប័ណ្ណ";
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
            cboLicenseeOperationType.Margin = new Padding(2);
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
            txtPhone.Margin = new Padding(2);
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
            lblPhone.Margin = new Padding(2);
            lblPhone.Name = "lblPhone";
            lblPhone.Required = false;
            lblPhone.Size = new Size(68, 19);
            lblPhone.TabIndex = 35;
            lblPhone.Text = "លេខទូរសព្ទ";
            // 
            // txtAddress
            // 
            address.Building = "";
            address.Commune = null;
            address.CreatedBy = "";
            address.District = null;
            address.Floor = "";
            address.Group = "";
            address.Id = 0L;
            address.IsTextAuto = true;
            address.Latitute = 0m;
            address.LocationCode = "";
            address.LongText = "";
            address.Longtitute = 0m;
            address.PlotOfLand = "";
            address.Postal = "";
            address.Province = null;
            address.Room = "";
            address.RowDate = new DateTime(2019, 2, 22, 14, 44, 51, 502);
            address.ShortText = "";
            address.Street = "";
            address.Url = "";
            address.Village = null;
            txtAddress.Address = address;
            txtAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtAddress.BackColor = Color.White;
            txtAddress.BorderStyle = BorderStyle.FixedSingle;
            txtAddress.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtAddress.Location = new Point(139, 89);
            txtAddress.LocationType = LocationType.Village;
            txtAddress.Margin = new Padding(2);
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
            lblAddress.Margin = new Padding(2);
            lblAddress.Name = "lblAddress";
            lblAddress.Required = false;
            lblAddress.Size = new Size(68, 19);
            lblAddress.TabIndex = 37;
            lblAddress.Text = "អាសយដ្ឋាន";
            // 
            // EnergyPurchaseSourceDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(760, 500);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "EnergyPurchaseSourceDialog";
            Text = "អាជ្ញាប័ណ្ណ";
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
