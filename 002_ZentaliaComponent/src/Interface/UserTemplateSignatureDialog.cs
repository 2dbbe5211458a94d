/*
 * Edits one UserTemplate holding signature data in a WinForms dialog whose mode comes from the
 * GeneralProcess flag. The constructor fills the type combo, copies the model into the controls
 * and wires events, and the Load event then fetches tag suggestions in the background. Save
 * validates the inputs, copies them back into Model, checks that the name is unique (except when
 * removing), and then calls Add, Update or Remove according to Flag. Signer role, signer name and
 * signature picture are not separate model fields; they travel as a JSON string in Model.MetaData,
 * and only when the type is Signature.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component.Helpers;
using Zentalia.Component.Model;
using Zentalia.Component.WPF;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Validator = Zentalia.Component.Helpers.Validator;

namespace Zentalia.Component.Interface
{
    public class UserTemplateSignatureDialog : ExDialog, IDialog
    {
        private IContainer components = null;

        private System.Windows.Forms.TextBox txtNote;
        private ExLabel lblNote;
        private ExLabel lblTemplateType;
        private System.Windows.Forms.TextBox txtName;
        private ExLabel lblSignatureName;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnChangeLog;
        private System.Windows.Forms.ComboBox cboTemplateType;
        private System.Windows.Forms.Integration.ElementHost elementhost1;
        private ExLabel lblTag;
        private Zentalia.Component.WPF.WPFTagPanel tagTag;
        private ExProfilePicture picSignature;
        private ExLabel lblSignature;
        private ExLabel lblSignerRole;
        private System.Windows.Forms.TextBox txtSignerRole;
        private ExLabel lblSignerName;
        private System.Windows.Forms.TextBox txtSignerName;
        private System.Windows.Forms.CheckBox chkDefault;

        public UserTemplateSignatureDialog(UserTemplate model, GeneralProcess flag)
        {
            InitializeComponent();

            Model = model;

            Flag = flag;

            // Inputs are disabled when Flag is Remove or View; every other flag leaves them
            // editable.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);

            Text = ControlExt.GetTextDialog(Flag, Resources.UserTemplate);

            // Bind must run before Read, because Read sets SelectedValue, which only matches an
            // item once the combo has its data source.
            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }

        public UserTemplate Model { get; set; }
        public void Bind()
        {
            //-ComboBox-
            cboTemplateType.SetDataSource<UserTemplateType>("");
        }

        public void InitEvent()
        {
            txtName.RegisterPrimaryInputWith(txtNote);
            // The combo is always disabled, so the saved type is whatever Model held when the
            // dialog opened.
            cboTemplateType.Enabled = false;

            this.Load += UserTemplateMessageDialog_Load;

            if ((Flag == GeneralProcess.Remove || Flag == GeneralProcess.View))
            {
                picSignature.ApplyAuthorizeEnable(false, true, false, true);
            }
        }

        private void UserTemplateMessageDialog_Load(object sender, System.EventArgs e)
        {
            BindAsync();
        }

        public bool InValid()
        {
            bool flag = false;

            // The non-short-circuit | makes all three validators run, so each invalid control gets
            // marked instead of stopping at the first failure.
            if (!Validator.IsValidRequired(txtName, lblSignatureName.Text, TabAlignment.Right)
                | !Validator.IsValidRequired(cboTemplateType, lblTemplateType.Text, TabAlignment.Right)
                | !Validator.IsValidRequired(txtSignerRole, lblSignerRole.Text, TabAlignment.Right)
                )
            {
                flag = true;
            }

            return flag;
        }

        public void Read()
        {
            txtName.Text = Model.Name ?? string.Empty;

            cboTemplateType.SelectedValue = Model.Type;

            txtNote.Text = Model.Note;

            chkDefault.Checked = Model.IsDefault; 

            // A null or empty Tags list adds nothing. Each existing UserTag is kept as the item's
            // model, so WriteTags can return the same object.
            if (Model.Tags?.Count > 0)
            {
                foreach (var tag in Model.Tags)
                {
                    tagTag.AddItem(tag.Name, null, tag);
                }
            }

            if (Model.Type == UserTemplateType.Signature)
            {
                // Metadata is read only for the Signature type. If it deserializes to null, the
                // signer fields stay blank.
                var meta = JsonHelper.DeserializeObject<UserTemplateSignatureMetaModel>(Model.MetaData);

                if (meta != null)
                {
                    txtSignerRole.Text = meta.SignerRole;
                    // The picture control holds the media id as a string, and Write parses it back
                    // with new Guid.
                    picSignature.Value = meta.SignatureMediaId.ToString();
                    txtSignerName.Text = meta.SignerName;
                }
            }
        }

        public void Write()
        {
            // UserId is set only on Add, so updates and removals keep the owner already on the
            // model.
            if (Flag == GeneralProcess.Add)
            {
                Model.UserId = ShareAPI.Instance.User.Id;
            }

            Model.Name = txtName.Text;

            // Save calls InValid first, which requires a combo selection, so the cast has a value
            // when reached from Save.
            Model.Type = (UserTemplateType)cboTemplateType.SelectedValue;

            Model.Note = txtNote.Text;

            Model.IsDefault = chkDefault.Checked;

            Model.Tags = WriteTags();

            // For other template types, MetaData keeps its previous content.
            if (Model.Type == UserTemplateType.Signature)
            {
                var meta = new UserTemplateSignatureMetaModel()
                {
                    SignerRole = txtSignerRole.Text,
                    SignatureMediaId = String.IsNullOrEmpty(picSignature.Value) ? Guid.Empty : new Guid(picSignature.Value),
                    SignatureMediaUrl = picSignature.Media?.Url ?? string.Empty,
                    SignerName = txtSignerName.Text,
                };

                var data = JsonHelper.SerializeObject(meta);

                Model.MetaData = data;
            }
        }

        /// <summary>
        /// Tags picked from suggestions or loaded by Read carry their UserTag. Tags the user typed
        /// get a new UserTag with only Name set.
        /// </summary>
        private List<UserTag> WriteTags()
        {
            List<UserTag> result = new List<UserTag>();

            foreach (WPFTagItem tag in tagTag.Items)
            {
                if (tag.Model?.Tag is UserTag @item)
                {
                    result.Add(@item);
                }
                else
                {
                    result.Add(new UserTag()
                    {
                        Name = tag.Text
                    });
                }
            }

            return result;
        }

        /// <summary>
        /// View closes without saving. Remove skips the uniqueness check but still runs validation
        /// and Write before the API call.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }

            if (InValid())
                return;

            Write();

            //Insert or Update
            if (Flag != GeneralProcess.Remove)
            {
                // The existence check runs through the save button's RunAsync. A null result ends
                // the save with no further action.
                bool? isExists = await btnSave.RunAsync(() => TBaseAPILogic<UserTemplate, int, ShareUserTemplateAPI>.Instance.IsExists(Model));

                if (!isExists.HasValue)
                    return;

                if (isExists.Value)
                {
                    // A duplicate marks the name box with the exists message and leaves the dialog
                    // open for correction.
                    Validator.IsExists(txtName, lblSignatureName.Text, TabAlignment.Right);

                    return;
                }
            }

            UserTemplate model = await btnSave.RunAsync(() =>
            {
                switch (Flag)
                {
                    case GeneralProcess.Add:
                        return TBaseAPILogic<UserTemplate, int, ShareUserTemplateAPI>.Instance.Add(Model);
                    case GeneralProcess.Update:
                        return TBaseAPILogic<UserTemplate, int, ShareUserTemplateAPI>.Instance.Update(Model);
                    case GeneralProcess.Remove:
                        return TBaseAPILogic<UserTemplate, int, ShareUserTemplateAPI>.Instance.Remove(Model);
                    // Any flag other than Add, Update or Remove yields null, so the dialog stays
                    // open.
                    default:
                        return null;
                }
            });


            if (model != null)
            {
                // The returned instance replaces Model, so the caller reads the saved values.
                // Setting DialogResult closes the dialog when it is shown modally.
                Model = model;

                DialogResult = DialogResult.OK;
            }
        }

        private async void BindAsync()
        {
            // Runs from the Load event. Only a non-empty result replaces the tag panel's
            // suggestions.
            var tags = await this.RunAsync(() => ShareSecurityAPI.Instance.UserTag(new UserTagSearch()
            {
                Type = UserTagSearchType.UserTemplateSignatureDefault,
            }));

            if (tags?.Count > 0)
            {
                tagTag.Suggestions = tags.Select(x => new WPFTagPanelSuggestion(x.Name, x)).ToList();
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        public void ViewChangeLog()
        {
            // Shows the change history of the current Model, which is the server-returned instance
            // after a successful save.
            AuditTrailDialog.ShowChangeLog(Model);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base dialog
        /// cleans up.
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
        /// Builds the controls and places them in the inherited container, hosts the WPF tag panel
        /// inside elementhost1, and wires the three buttons to their click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNote = new ExLabel();
            this.lblTemplateType = new ExLabel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblSignatureName = new ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnSave = new ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new ExButtonLoading();
            this.cboTemplateType = new System.Windows.Forms.ComboBox();
            this.elementhost1 = new System.Windows.Forms.Integration.ElementHost();
            this.tagTag = new Zentalia.Component.WPF.WPFTagPanel();
            this.lblTag = new ExLabel();
            this.picSignature = new Zentalia.Component.ExProfilePicture();
            this.lblSignature = new ExLabel();
            this.lblSignerRole = new ExLabel();
            this.txtSignerRole = new System.Windows.Forms.TextBox();
            this.lblSignerName = new ExLabel();
            this.txtSignerName = new System.Windows.Forms.TextBox();
            this.chkDefault = new System.Windows.Forms.CheckBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.chkDefault);
            this.container.Controls.Add(this.lblSignerName);
            this.container.Controls.Add(this.txtSignerName);
            this.container.Controls.Add(this.lblSignerRole);
            this.container.Controls.Add(this.txtSignerRole);
            this.container.Controls.Add(this.lblSignature);
            this.container.Controls.Add(this.picSignature);
            this.container.Controls.Add(this.lblTag);
            this.container.Controls.Add(this.elementhost1);
            this.container.Controls.Add(this.cboTemplateType);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.lblSignatureName);
            this.container.Controls.Add(this.lblTemplateType);
            this.container.Controls.Add(this.txtName);
            this.container.Size = new System.Drawing.Size(760, 479);
            this.container.Text = "container";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(139, 259);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(597, 155);
            this.txtNote.TabIndex = 7;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.SystemColors.Control;
            this.lblNote.Location = new System.Drawing.Point(19, 262);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(74, 19);
            this.lblNote.TabIndex = 8;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // lblTemplateType
            // 
            this.lblTemplateType.AutoSize = true;
            this.lblTemplateType.BackColor = System.Drawing.SystemColors.Control;
            this.lblTemplateType.Location = new System.Drawing.Point(17, 62);
            this.lblTemplateType.Margin = new System.Windows.Forms.Padding(2);
            this.lblTemplateType.Name = "lblTemplateType";
            this.lblTemplateType.Required = true;
            this.lblTemplateType.Size = new System.Drawing.Size(56, 19);
            this.lblTemplateType.TabIndex = 10;
            this.lblTemplateType.Text = "ប្រភេទគំរូ";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(139, 27);
            this.txtName.Margin = new System.Windows.Forms.Padding(2);
            this.txtName.MaxLength = 200;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 27);
            this.txtName.TabIndex = 0;
            // 
            // lblSignatureName
            // 
            this.lblSignatureName.AutoSize = true;
            this.lblSignatureName.BackColor = System.Drawing.SystemColors.Control;
            this.lblSignatureName.Location = new System.Drawing.Point(17, 31);
            this.lblSignatureName.Margin = new System.Windows.Forms.Padding(2);
            this.lblSignatureName.Name = "lblSignatureName";
            this.lblSignatureName.Required = true;
            this.lblSignatureName.Size = new System.Drawing.Size(91, 19);
            this.lblSignatureName.TabIndex = 12;
            this.lblSignatureName.Text = "ឈ្មោះហត្ថលេខា";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 442);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(758, 36);
            this.exPanel.TabIndex = 8;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(618, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(541, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Horizontal;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(437, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Horizontal;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Horizontal;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.BtnChangeLog_Click);
            // 
            // cboTemplateType
            // 
            this.cboTemplateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplateType.FormattingEnabled = true;
            this.cboTemplateType.Location = new System.Drawing.Point(139, 58);
            this.cboTemplateType.Margin = new System.Windows.Forms.Padding(2);
            this.cboTemplateType.Name = "cboTemplateType";
            this.cboTemplateType.Size = new System.Drawing.Size(200, 27);
            this.cboTemplateType.TabIndex = 1;
            // 
            // elementhost1
            // 
            this.elementhost1.Location = new System.Drawing.Point(139, 228);
            this.elementhost1.Margin = new System.Windows.Forms.Padding(2);
            this.elementhost1.Name = "elementhost1";
            this.elementhost1.Size = new System.Drawing.Size(597, 27);
            this.elementhost1.TabIndex = 6;
            this.elementhost1.Text = "elementHost1";
            this.elementhost1.Child = this.tagTag;
            // 
            // lblTag
            // 
            this.lblTag.AutoSize = true;
            this.lblTag.BackColor = System.Drawing.SystemColors.Control;
            this.lblTag.Location = new System.Drawing.Point(19, 230);
            this.lblTag.Margin = new System.Windows.Forms.Padding(2);
            this.lblTag.Name = "lblTag";
            this.lblTag.Required = false;
            this.lblTag.Size = new System.Drawing.Size(37, 19);
            this.lblTag.TabIndex = 23;
            this.lblTag.Text = "ស្លាក";
            // 
            // picSignature
            // 
            this.picSignature.BackColor = System.Drawing.Color.Transparent;
            this.picSignature.CanDownload = true;
            this.picSignature.CanRemove = true;
            this.picSignature.CanUpload = true;
            this.picSignature.Location = new System.Drawing.Point(536, 58);
            this.picSignature.Margin = new System.Windows.Forms.Padding(2);
            this.picSignature.Name = "picSignature";
            this.picSignature.Placeholder = global::Zentalia.Component.Properties.Resources.imgSignature;
            this.picSignature.Size = new System.Drawing.Size(200, 135);
            this.picSignature.TabIndex = 4;
            this.picSignature.Value = null;
            // 
            // lblSignature
            // 
            this.lblSignature.AutoSize = true;
            this.lblSignature.BackColor = System.Drawing.SystemColors.Control;
            this.lblSignature.Location = new System.Drawing.Point(414, 60);
            this.lblSignature.Margin = new System.Windows.Forms.Padding(2);
            this.lblSignature.Name = "lblSignature";
            this.lblSignature.Required = true;
            this.lblSignature.Size = new System.Drawing.Size(60, 19);
            this.lblSignature.TabIndex = 25;
            this.lblSignature.Text = "ហត្ថលេខា";
            // 
            // lblSignerRole
            // 
            this.lblSignerRole.AutoSize = true;
            this.lblSignerRole.BackColor = System.Drawing.SystemColors.Control;
            this.lblSignerRole.Location = new System.Drawing.Point(414, 31);
            this.lblSignerRole.Margin = new System.Windows.Forms.Padding(2);
            this.lblSignerRole.Name = "lblSignerRole";
            this.lblSignerRole.Required = true;
            this.lblSignerRole.Size = new System.Drawing.Size(40, 19);
            this.lblSignerRole.TabIndex = 27;
            this.lblSignerRole.Text = "តួនាទី";
            // 
            // txtSignerRole
            // 
            this.txtSignerRole.Location = new System.Drawing.Point(536, 27);
            this.txtSignerRole.Margin = new System.Windows.Forms.Padding(2);
            this.txtSignerRole.MaxLength = 200;
            this.txtSignerRole.Name = "txtSignerRole";
            this.txtSignerRole.Size = new System.Drawing.Size(200, 27);
            this.txtSignerRole.TabIndex = 3;
            // 
            // lblSignerName
            // 
            this.lblSignerName.AutoSize = true;
            this.lblSignerName.BackColor = System.Drawing.SystemColors.Control;
            this.lblSignerName.Location = new System.Drawing.Point(414, 201);
            this.lblSignerName.Margin = new System.Windows.Forms.Padding(2);
            this.lblSignerName.Name = "lblSignerName";
            this.lblSignerName.Required = false;
            this.lblSignerName.Size = new System.Drawing.Size(43, 19);
            this.lblSignerName.TabIndex = 29;
            this.lblSignerName.Text = "ឈ្មោះ";
            // 
            // txtSignerName
            // 
            this.txtSignerName.Location = new System.Drawing.Point(536, 197);
            this.txtSignerName.Margin = new System.Windows.Forms.Padding(2);
            this.txtSignerName.MaxLength = 200;
            this.txtSignerName.Name = "txtSignerName";
            this.txtSignerName.Size = new System.Drawing.Size(200, 27);
            this.txtSignerName.TabIndex = 5;
            // 
            // chkDefault
            // 
            this.chkDefault.AutoSize = true;
            this.chkDefault.Location = new System.Drawing.Point(140, 90);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(61, 23);
            this.chkDefault.TabIndex = 2;
            this.chkDefault.Text = "Default";
            this.chkDefault.UseVisualStyleBackColor = true;
            // 
            // UserTemplateSignatureDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "UserTemplateSignatureDialog";
            this.Text = "គំរូសារ";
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
