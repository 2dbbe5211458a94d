/*
 * A dialog that shows one installation read-only, takes a reference number and a note, and sends a
 * removal request through InstallationAPI. On Load, Read fills the fields from Installation and
 * the current user, then InitEvent attaches the input helpers and the closing handler. The save
 * button runs Save, which validates, copies the fields into Model through Write, and awaits the
 * removal on the save button. A non-null result closes with OK. A failed call sets a flag that the
 * closing handler turns into an OK result as well.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TabAlignment = System.Windows.Forms.TabAlignment;

namespace Zentalia.Customer.Interfaces
{
    public class InstallationRemoveDialog : ExDialog, IDialog
    {
        #region property
        /// <summary>
        /// Set only in the removal call's error handler and read when the form closes.
        /// </summary>
        private bool _needReloadModel;

        public GeneralProcess Flag { get; set; }
        public Installation Installation { get; set; }
        public InstallationRemoveModel Model { get; set; }
        private IContainer components;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private TextBox txtNote;
        private ExLabel lblInstallationLocation;
        private ExLabel lblInstallation;
        private ExLabel lblInstallationType;
        private TextBox txtInstallationLocation;
        private TextBox txtInstallation;
        private TextBox txtInstallationType;
        private TextBox txtRefNo;
        private ExLabel lblRefNo;
        private ExLabel lblRemoveBy;
        private ExLabel lblRemoveDate;
        private TextBox txtRemoveBy;
        private DateTimePicker dtpRemoveDate;
        private ExLabel lblNote;
        #endregion

        /// <summary>
        /// Installation is stored as given, and Read dereferences it on Load, so it must not be
        /// null.
        /// </summary>
        public InstallationRemoveDialog(InstallationRemoveModel model, Installation installation)
        {
            InitializeComponent();
            Model = model;
            Installation = installation;
            Text = Properties.Resources.RemoveInstallation;
        }

        #region method
        public void Read()
        {
            txtInstallation.Text = Installation.ToString();
            txtInstallationType.Text = Installation.InstallationTypeToString();
            txtInstallationLocation.Text = Installation.Title ?? string.Empty;
            txtNote.Text = string.Empty;
            txtRefNo.Text = string.Empty;
            txtRemoveBy.Text = ShareAPI.Instance.FormalUserName;
            // The date is set to the current time and the picker is then disabled, so Write sends
            // the time the dialog was loaded.
            dtpRemoveDate.SetValue(DateTime.Now, Consts.MIN_DATE);
            dtpRemoveDate.Enabled = false;
        }

        public void InitEvent()
        {
            txtNote.RegisterPrimaryInputWith(txtRemoveBy);
            dtpRemoveDate.RegisterEnglishInputWith(txtRefNo);

            FormClosing += installationRemoveDialog_FormClosing;
        }

        private void installationRemoveDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_needReloadModel)
            {
                // The owner gets OK here even though Save did not return a result.
                DialogResult = DialogResult.OK;
            }
        }


        public bool InValid()
        {
            // The single | is not short-circuiting, so every required-field check runs even after
            // an earlier one fails.
            if (!txtRefNo.IsValidRequired(lblRefNo.Text, TabAlignment.Right)
            | !txtRemoveBy.IsValidRequired(lblRemoveBy.Text, TabAlignment.Right)
            | !txtNote.IsValidRequired(lblNote.Text, TabAlignment.Right)
            | _inValidUpload())
            {
                return true;
            }
            return false;
        }

        private bool _inValidUpload()
        {
            return false;
        }


        public void Write()
        {
            Model.Note = txtNote.Text;
            Model.RefNo = txtRefNo.Text;
            Model.RemoveBy = txtRemoveBy.Text;
            Model.RemoveDate = dtpRemoveDate.Value;
            // The id comes from the installation passed to the constructor, not from user input.
            Model.InstallationId = Installation.Id;
        }

        public async void Save()
        {
            // Write is reached only when validation passes, so Model is untouched if a required
            // field is empty.
            if (InValid())
            {
                return;
            }

            Write();
            // The removal runs through the save button's RunAsync, and the dialog closes only when
            // it yields a non-null result; otherwise it stays open.
            var rs = await btnSave.RunAsync(() => InstallationAPI.Instance.Remove(Model),
               onError: (e) =>
               {
                   // After a failure, the next close still reports OK through the closing handler.
                   _needReloadModel = true;
                   return;
               });

            if (rs != null)
            {
                DialogResult = DialogResult.OK;
            }

        }


        #endregion

        #region event

        private void InstallationCloseDialog_Load(object sender, EventArgs e)
        {
            // Fields are filled before InitEvent attaches the input helpers and the closing
            // handler.
            Read();
            InitEvent();
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        #endregion

        public void Bind()
        {
        }

        public void ViewChangeLog()
        {
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components can be null here because InitializeComponent in this class never assigns
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            btnSave = new ExButtonLoading();
            txtNote = new TextBox();
            lblInstallationLocation = new ExLabel();
            lblInstallation = new ExLabel();
            lblInstallationType = new ExLabel();
            txtInstallationLocation = new TextBox();
            txtInstallation = new TextBox();
            txtInstallationType = new TextBox();
            txtRefNo = new TextBox();
            dtpRemoveDate = new DateTimePicker();
            txtRemoveBy = new TextBox();
            lblRemoveDate = new ExLabel();
            lblRemoveBy = new ExLabel();
            lblRefNo = new ExLabel();
            lblNote = new ExLabel();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(lblNote);
            container.Controls.Add(lblRefNo);
            container.Controls.Add(lblRemoveBy);
            container.Controls.Add(lblRemoveDate);
            container.Controls.Add(txtRemoveBy);
            container.Controls.Add(dtpRemoveDate);
            container.Controls.Add(txtRefNo);
            container.Controls.Add(lblInstallationType);
            container.Controls.Add(txtInstallationLocation);
            container.Controls.Add(txtInstallation);
            container.Controls.Add(txtInstallationType);
            container.Controls.Add(txtNote);
            container.Controls.Add(exPanel);
            container.Controls.Add(lblInstallationLocation);
            container.Controls.Add(lblInstallation);
            container.Size = new System.Drawing.Size(728, 448);
            container.Text = "container";
            // 
            // exPanel
            // 
            exPanel.BackColor = System.Drawing.Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new System.Drawing.Point(1, 411);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new System.Drawing.Size(726, 36);
            exPanel.TabIndex = 23;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(722, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new System.Drawing.Point(645, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = null;
            btnClose.Size = new System.Drawing.Size(75, 27);
            btnClose.TabIndex = 5;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += BtnClose_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new System.Drawing.Point(541, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = "S";
            btnSave.Size = new System.Drawing.Size(100, 27);
            btnSave.TabIndex = 4;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += BtnOK_Click;
            // 
            // txtNote
            // 
            txtNote.Location = new System.Drawing.Point(147, 119);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new System.Drawing.Size(557, 262);
            txtNote.TabIndex = 6;
            // 
            // lblInstallationLocation
            // 
            lblInstallationLocation.AutoSize = true;
            lblInstallationLocation.Location = new System.Drawing.Point(17, 61);
            lblInstallationLocation.Name = "lblInstallationLocation";
            lblInstallationLocation.Required = false;
            lblInstallationLocation.Size = new System.Drawing.Size(80, 19);
            lblInstallationLocation.TabIndex = 41;
            lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            // 
            // lblInstallation
            // 
            lblInstallation.AutoSize = true;
            lblInstallation.Location = new System.Drawing.Point(17, 30);
            lblInstallation.Name = "lblInstallation";
            lblInstallation.Required = false;
            lblInstallation.Size = new System.Drawing.Size(104, 19);
            lblInstallation.TabIndex = 40;
            lblInstallation.Text = "ទីតាំងប្រើប្រាស់ចរន្ត";
            // 
            // lblInstallationType
            // 
            lblInstallationType.AutoSize = true;
            lblInstallationType.Location = new System.Drawing.Point(17, 92);
            lblInstallationType.Name = "lblInstallationType";
            lblInstallationType.Required = false;
            lblInstallationType.Size = new System.Drawing.Size(84, 19);
            lblInstallationType.TabIndex = 39;
            lblInstallationType.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // txtInstallationLocation
            // 
            txtInstallationLocation.Location = new System.Drawing.Point(147, 57);
            txtInstallationLocation.Margin = new Padding(2);
            txtInstallationLocation.Name = "txtInstallationLocation";
            txtInstallationLocation.ReadOnly = true;
            txtInstallationLocation.Size = new System.Drawing.Size(200, 27);
            txtInstallationLocation.TabIndex = 1;
            txtInstallationLocation.TabStop = false;
            // 
            // txtInstallation
            // 
            txtInstallation.Location = new System.Drawing.Point(147, 26);
            txtInstallation.Margin = new Padding(2);
            txtInstallation.Name = "txtInstallation";
            txtInstallation.ReadOnly = true;
            txtInstallation.Size = new System.Drawing.Size(200, 27);
            txtInstallation.TabIndex = 0;
            txtInstallation.TabStop = false;
            // 
            // txtInstallationType
            // 
            txtInstallationType.Location = new System.Drawing.Point(147, 88);
            txtInstallationType.Margin = new Padding(2);
            txtInstallationType.Name = "txtInstallationType";
            txtInstallationType.ReadOnly = true;
            txtInstallationType.Size = new System.Drawing.Size(200, 27);
            txtInstallationType.TabIndex = 2;
            txtInstallationType.TabStop = false;
            // 
            // txtRefNo
            // 
            txtRefNo.Location = new System.Drawing.Point(504, 26);
            txtRefNo.Name = "txtRefNo";
            txtRefNo.Size = new System.Drawing.Size(200, 27);
            txtRefNo.TabIndex = 3;
            // 
            // dtpRemoveDate
            // 
            dtpRemoveDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dtpRemoveDate.Format = DateTimePickerFormat.Custom;
            dtpRemoveDate.Location = new System.Drawing.Point(504, 88);
            dtpRemoveDate.Name = "dtpRemoveDate";
            dtpRemoveDate.Size = new System.Drawing.Size(200, 27);
            dtpRemoveDate.TabIndex = 5;
            // 
            // txtRemoveBy
            // 
            txtRemoveBy.Location = new System.Drawing.Point(504, 57);
            txtRemoveBy.Name = "txtRemoveBy";
            txtRemoveBy.ReadOnly = true;
            txtRemoveBy.Size = new System.Drawing.Size(200, 27);
            txtRemoveBy.TabIndex = 4;
            txtRemoveBy.TabStop = false;
            // 
            // lblRemoveDate
            // 
            lblRemoveDate.AutoSize = true;
            lblRemoveDate.Location = new System.Drawing.Point(381, 92);
            lblRemoveDate.Name = "lblRemoveDate";
            lblRemoveDate.Required = false;
            lblRemoveDate.Size = new System.Drawing.Size(44, 19);
            lblRemoveDate.TabIndex = 47;
            lblRemoveDate.Text = "ថ្ងៃលុប";
            // 
            // lblRemoveBy
            // 
            lblRemoveBy.AutoSize = true;
            lblRemoveBy.Location = new System.Drawing.Point(381, 61);
            lblRemoveBy.Name = "lblRemoveBy";
            lblRemoveBy.Required = true;
            lblRemoveBy.Size = new System.Drawing.Size(60, 19);
            lblRemoveBy.TabIndex = 48;
            lblRemoveBy.Text = "លុបដោយ";
            // 
            // lblRefNo
            // 
            lblRefNo.AutoSize = true;
            lblRefNo.Location = new System.Drawing.Point(381, 30);
            lblRefNo.Name = "lblRefNo";
            lblRefNo.Required = true;
            lblRefNo.Size = new System.Drawing.Size(65, 19);
            lblRefNo.TabIndex = 49;
            lblRefNo.Text = "លេខយោង";
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.BackColor = System.Drawing.Color.Transparent;
            lblNote.Location = new System.Drawing.Point(17, 122);
            lblNote.Margin = new Padding(2);
            lblNote.Name = "lblNote";
            lblNote.Required = true;
            lblNote.Size = new System.Drawing.Size(80, 19);
            lblNote.TabIndex = 330;
            lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // InstallationRemoveDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(728, 469);
            Location = new System.Drawing.Point(0, 0);
            MaximizeBox = false;
            Name = "InstallationRemoveDialog";
            Text = "InstallationCloseDialog";
            Load += InstallationCloseDialog_Load;
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
