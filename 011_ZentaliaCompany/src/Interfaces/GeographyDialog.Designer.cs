using Zentalia.Component;
using Zentalia.Component.Components;
using System.Windows.Forms;

namespace Zentalia.Company.Interfaces
{
    partial class GeographyDialog
    {
        private System.ComponentModel.IContainer components = null;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private ExLabel lblLocationType;
        private ExSearchCombo cboLocationLevel;
        private ExLabel lblNote;
        private TextBox txtOfficialNote;
        private ExLabel lblName;
        private ExLabel lblNameLatin;
        private TextBox txtNameLatin;
        private TextBox txtName;
        private ExLabel lblCode;
        private TextBox txtCode;
        private ExLabel lblParentLocation_;
        private ExLabel lblOfficialRef;
        private TextBox txtOfficialRef;
        private ExLabel lblLocationLevel;
        private TextBox txtLocationLevel;
        private FlowLayoutPanel flowLayoutPanel5;
        private ExButtonLoading btnChangeLog;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.lblLocationType = new Zentalia.Component.ExLabel();
            this.cboLocationLevel = new Zentalia.Component.ExSearchCombo();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtOfficialNote = new System.Windows.Forms.TextBox();
            this.lblName = new Zentalia.Component.ExLabel();
            this.lblNameLatin = new Zentalia.Component.ExLabel();
            this.txtNameLatin = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblCode = new Zentalia.Component.ExLabel();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblOfficialRef = new Zentalia.Component.ExLabel();
            this.txtOfficialRef = new System.Windows.Forms.TextBox();
            this.lblParentLocation_ = new Zentalia.Component.ExLabel();
            this.lblLocationLevel = new Zentalia.Component.ExLabel();
            this.txtLocationLevel = new System.Windows.Forms.TextBox();
            this.cboParentLocation = new Zentalia.Component.ExSearchCombo();
            this.lblAttachments = new Zentalia.Component.ExLabel();
            this.exAttachments = new Zentalia.Component.ExFile();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.lblAttachments);
            this.container.Controls.Add(this.exAttachments);
            this.container.Controls.Add(this.cboParentLocation);
            this.container.Controls.Add(this.lblLocationLevel);
            this.container.Controls.Add(this.txtLocationLevel);
            this.container.Controls.Add(this.lblParentLocation_);
            this.container.Controls.Add(this.lblOfficialRef);
            this.container.Controls.Add(this.txtOfficialRef);
            this.container.Controls.Add(this.lblCode);
            this.container.Controls.Add(this.txtCode);
            this.container.Controls.Add(this.lblLocationType);
            this.container.Controls.Add(this.cboLocationLevel);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtOfficialNote);
            this.container.Controls.Add(this.lblName);
            this.container.Controls.Add(this.lblNameLatin);
            this.container.Controls.Add(this.txtNameLatin);
            this.container.Controls.Add(this.txtName);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(728, 448);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel5);
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 411);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(726, 36);
            this.exPanel.TabIndex = 22;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel5.TabIndex = 6;
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(722, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(645, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(541, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // lblLocationType
            // 
            this.lblLocationType.AutoSize = true;
            this.lblLocationType.BackColor = System.Drawing.SystemColors.Control;
            this.lblLocationType.Location = new System.Drawing.Point(383, 62);
            this.lblLocationType.Margin = new System.Windows.Forms.Padding(2);
            this.lblLocationType.Name = "lblLocationType";
            this.lblLocationType.Required = false;
            this.lblLocationType.Size = new System.Drawing.Size(72, 19);
            this.lblLocationType.TabIndex = 31;
            this.lblLocationType.Text = "ប្រភេទទីតាំង";
            // 
            // cboLocationLevel
            // 
            this.cboLocationLevel.Choose = "";
            this.cboLocationLevel.CustomSearchForm = null;
            this.cboLocationLevel.DataSourceFn = null;
            this.cboLocationLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocationLevel.ExtDataSourceFn = null;
            this.cboLocationLevel.ExtSearchParamFn = null;
            this.cboLocationLevel.FormattingEnabled = true;
            this.cboLocationLevel.IsGirdViewColumn = false;
            this.cboLocationLevel.LoadAll = true;
            this.cboLocationLevel.Location = new System.Drawing.Point(506, 58);
            this.cboLocationLevel.Name = "cboLocationLevel";
            this.cboLocationLevel.SearchParamFn = null;
            this.cboLocationLevel.SelectedItems = null;
            this.cboLocationLevel.SelectedObject = null;
            this.cboLocationLevel.ShowAll = false;
            this.cboLocationLevel.Size = new System.Drawing.Size(200, 27);
            this.cboLocationLevel.TabIndex = 5;
            this.cboLocationLevel.TabStop = false;
            this.cboLocationLevel.TextAll = "";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.SystemColors.Control;
            this.lblNote.Location = new System.Drawing.Point(17, 154);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(74, 19);
            this.lblNote.TabIndex = 30;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // txtOfficialNote
            // 
            this.txtOfficialNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOfficialNote.Location = new System.Drawing.Point(140, 151);
            this.txtOfficialNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtOfficialNote.MaxLength = 1000;
            this.txtOfficialNote.Multiline = true;
            this.txtOfficialNote.Name = "txtOfficialNote";
            this.txtOfficialNote.Size = new System.Drawing.Size(566, 98);
            this.txtOfficialNote.TabIndex = 7;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.SystemColors.Control;
            this.lblName.Location = new System.Drawing.Point(17, 93);
            this.lblName.Margin = new System.Windows.Forms.Padding(2);
            this.lblName.Name = "lblName";
            this.lblName.Required = true;
            this.lblName.Size = new System.Drawing.Size(43, 19);
            this.lblName.TabIndex = 29;
            this.lblName.Text = "ឈ្មោះ";
            // 
            // lblNameLatin
            // 
            this.lblNameLatin.AutoSize = true;
            this.lblNameLatin.BackColor = System.Drawing.SystemColors.Control;
            this.lblNameLatin.Location = new System.Drawing.Point(17, 124);
            this.lblNameLatin.Margin = new System.Windows.Forms.Padding(2);
            this.lblNameLatin.Name = "lblNameLatin";
            this.lblNameLatin.Required = true;
            this.lblNameLatin.Size = new System.Drawing.Size(80, 19);
            this.lblNameLatin.TabIndex = 28;
            this.lblNameLatin.Text = "ឈ្មោះឡាតាំង";
            // 
            // txtNameLatin
            // 
            this.txtNameLatin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameLatin.Location = new System.Drawing.Point(140, 120);
            this.txtNameLatin.Margin = new System.Windows.Forms.Padding(2);
            this.txtNameLatin.MaxLength = 200;
            this.txtNameLatin.Name = "txtNameLatin";
            this.txtNameLatin.Size = new System.Drawing.Size(200, 27);
            this.txtNameLatin.TabIndex = 3;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(140, 89);
            this.txtName.Margin = new System.Windows.Forms.Padding(2);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 27);
            this.txtName.TabIndex = 2;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.BackColor = System.Drawing.SystemColors.Control;
            this.lblCode.Location = new System.Drawing.Point(17, 31);
            this.lblCode.Margin = new System.Windows.Forms.Padding(2);
            this.lblCode.Name = "lblCode";
            this.lblCode.Required = true;
            this.lblCode.Size = new System.Drawing.Size(52, 19);
            this.lblCode.TabIndex = 33;
            this.lblCode.Text = "លេខកូដ";
            // 
            // txtCode
            // 
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCode.Location = new System.Drawing.Point(140, 27);
            this.txtCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(200, 27);
            this.txtCode.TabIndex = 0;
            // 
            // lblOfficialRef
            // 
            this.lblOfficialRef.AutoSize = true;
            this.lblOfficialRef.BackColor = System.Drawing.SystemColors.Control;
            this.lblOfficialRef.Location = new System.Drawing.Point(383, 93);
            this.lblOfficialRef.Margin = new System.Windows.Forms.Padding(2);
            this.lblOfficialRef.Name = "lblOfficialRef";
            this.lblOfficialRef.Required = true;
            this.lblOfficialRef.Size = new System.Drawing.Size(72, 19);
            this.lblOfficialRef.TabIndex = 35;
            this.lblOfficialRef.Text = "លេខប្រកាស";
            // 
            // txtOfficialRef
            // 
            this.txtOfficialRef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOfficialRef.Location = new System.Drawing.Point(506, 89);
            this.txtOfficialRef.Margin = new System.Windows.Forms.Padding(2);
            this.txtOfficialRef.MaxLength = 50;
            this.txtOfficialRef.Name = "txtOfficialRef";
            this.txtOfficialRef.Size = new System.Drawing.Size(200, 27);
            this.txtOfficialRef.TabIndex = 6;
            // 
            // lblParentLocation_
            // 
            this.lblParentLocation_.AutoSize = true;
            this.lblParentLocation_.BackColor = System.Drawing.SystemColors.Control;
            this.lblParentLocation_.Location = new System.Drawing.Point(383, 31);
            this.lblParentLocation_.Margin = new System.Windows.Forms.Padding(2);
            this.lblParentLocation_.Name = "lblParentLocation_";
            this.lblParentLocation_.Required = false;
            this.lblParentLocation_.Size = new System.Drawing.Size(52, 19);
            this.lblParentLocation_.TabIndex = 37;
            this.lblParentLocation_.Text = "ទីតាំងមេ";
            // 
            // lblLocationLevel
            // 
            this.lblLocationLevel.AutoSize = true;
            this.lblLocationLevel.BackColor = System.Drawing.SystemColors.Control;
            this.lblLocationLevel.Location = new System.Drawing.Point(17, 62);
            this.lblLocationLevel.Margin = new System.Windows.Forms.Padding(2);
            this.lblLocationLevel.Name = "lblLocationLevel";
            this.lblLocationLevel.Required = true;
            this.lblLocationLevel.Size = new System.Drawing.Size(72, 19);
            this.lblLocationLevel.TabIndex = 39;
            this.lblLocationLevel.Text = "លំដាប់ទីតាំង";
            // 
            // txtLocationLevel
            // 
            this.txtLocationLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLocationLevel.Location = new System.Drawing.Point(140, 58);
            this.txtLocationLevel.Margin = new System.Windows.Forms.Padding(2);
            this.txtLocationLevel.MaxLength = 50;
            this.txtLocationLevel.Name = "txtLocationLevel";
            this.txtLocationLevel.Size = new System.Drawing.Size(200, 27);
            this.txtLocationLevel.TabIndex = 1;
            // 
            // cboParentLocation
            // 
            this.cboParentLocation.Choose = "";
            this.cboParentLocation.CustomSearchForm = null;
            this.cboParentLocation.DataSourceFn = null;
            this.cboParentLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParentLocation.ExtDataSourceFn = null;
            this.cboParentLocation.ExtSearchParamFn = null;
            this.cboParentLocation.FormattingEnabled = true;
            this.cboParentLocation.IsGirdViewColumn = false;
            this.cboParentLocation.LoadAll = true;
            this.cboParentLocation.Location = new System.Drawing.Point(506, 27);
            this.cboParentLocation.Name = "cboParentLocation";
            this.cboParentLocation.SearchParamFn = null;
            this.cboParentLocation.SelectedItems = null;
            this.cboParentLocation.SelectedObject = null;
            this.cboParentLocation.ShowAll = false;
            this.cboParentLocation.Size = new System.Drawing.Size(200, 27);
            this.cboParentLocation.TabIndex = 4;
            this.cboParentLocation.TextAll = "";
            // 
            // lblAttachments
            // 
            this.lblAttachments.AutoSize = true;
            this.lblAttachments.BackColor = System.Drawing.Color.Transparent;
            this.lblAttachments.Location = new System.Drawing.Point(17, 255);
            this.lblAttachments.Margin = new System.Windows.Forms.Padding(2);
            this.lblAttachments.Name = "lblAttachments";
            this.lblAttachments.Required = false;
            this.lblAttachments.Size = new System.Drawing.Size(69, 19);
            this.lblAttachments.TabIndex = 167;
            this.lblAttachments.Text = "ឯកសារភ្ជាប់";
            // 
            // exAttachments
            // 
            this.exAttachments.AllowDrop = true;
            this.exAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exAttachments.BackColor = System.Drawing.Color.Transparent;
            this.exAttachments.CanAdd = true;
            this.exAttachments.CanEdit = true;
            this.exAttachments.CanRemove = true;
            this.exAttachments.CanView = true;
            this.exAttachments.Executing = false;
            this.exAttachments.IsLoading = false;
            this.exAttachments.Location = new System.Drawing.Point(115, 253);
            this.exAttachments.Margin = new System.Windows.Forms.Padding(0);
            this.exAttachments.MenuStyle = Zentalia.Component.ExFile.MenuStyles.Horizontal;
            this.exAttachments.Name = "exAttachments";
            this.exAttachments.ShowContainerBorder = true;
            this.exAttachments.Size = new System.Drawing.Size(591, 128);
            this.exAttachments.TabIndex = 8;
            // 
            // GeographyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 469);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "GeographyDialog";
            this.Text = "GeographyDialog";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private Zentalia.Component.ExSearchCombo cboParentLocation;
        private Zentalia.Component.ExLabel lblAttachments;
        private Zentalia.Component.ExFile exAttachments;
    }
}
