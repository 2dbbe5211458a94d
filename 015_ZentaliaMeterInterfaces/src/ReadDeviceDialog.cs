/*
 * A Windows Forms dialog for adding, editing, removing or viewing one reading-device record. The
 * constructor stores the model, a GeneralProcess flag and the owning page. It disables the inputs
 * for Remove and View, then copies the model into the controls through Read. Save validates the
 * serial, writes the controls back into the model and asks ReadDeviceAPI whether the serial
 * already exists. Only after that does it run the add, update or remove call chosen by the flag. A
 * non-null result replaces Model and sets DialogResult to OK, so callers read the saved record
 * from Model.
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
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Meter.Interfaces
{
    public class ReadDeviceDialog : ExDialog, IDialog<ReadDevice>
    {
        #region Fields

        private IContainer components;
        private TextBox txtReadingDeviceSerial;
        private ExLabel lblReadingDeviceSerial;
        private TextBox txtNote;
        private ExLabel lblNote;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnChangeLog;
        private CheckBox chkBlocked;

        #endregion Fields

        #region Constructor

        public ReadDeviceDialog(ReadDevice model, GeneralProcess flag, IPage page)
        {
            // InitializeComponent must run first, because Read and InitEvent use the controls it
            // creates.
            InitializeComponent();
            Flag = flag;
            Model = model;
            Page = page;

            // Disable control on delete or details state
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);

            // Set text to dialog
            Text = flag.GetTextDialog(Domain.Resources.ReadingDevice);

            // Flag and Model are assigned above, so Read has a model to copy into the controls.
            Bind();
            Read();
            InitEvent();
        }

        #endregion Constructor

        #region Properties

        public GeneralProcess Flag { get; set; }
        public ReadDevice Model { get; set; }
        public IPage Page { get; set; }

        #endregion Properties

        #region Implement methods

        public void Bind()
        {
        }

        /// <summary>
        /// Both chains run serial, note, then blocked, matching the tab indexes 0, 1 and 2 set in
        /// InitializeComponent.
        /// </summary>
        public void InitEvent()
        {
            // Register input language on English capslock
            txtReadingDeviceSerial.RegisterEnglishInputWith(txtNote, chkBlocked);

            // Register Enter key to next control
            txtReadingDeviceSerial.RegisterKeyEnterNextControlWith(txtNote, chkBlocked);
        }

        /// <summary>
        /// Returns true when the form is invalid; only the serial box is required, and the label
        /// text names the field in the message.
        /// </summary>
        public bool InValid()
        {
            if (!txtReadingDeviceSerial.IsValidRequired(lblReadingDeviceSerial.Text, TabAlignment.Right)) { return true; }

            return false;
        }

        public void Read()
        {
            txtReadingDeviceSerial.Text = Model.Serial;
            txtNote.Text = Model.Note;
            chkBlocked.Checked = Model.Blocked;
        }

        /// <summary>
        /// Model is changed in place before the existence check and the API call, so it keeps the
        /// edited values even when the save stops early.
        /// </summary>
        public void Write()
        {
            Model.Serial = txtReadingDeviceSerial.Text;
            Model.Note = txtNote.Text;
            Model.Blocked = chkBlocked.Checked;
        }

        public async void Save()
        {
            // Begin close on details flag
            if (Flag == GeneralProcess.View) { Close(); return; }

            // Begin validation form
            if (InValid()) { return; }

            // Write data to model
            Write();

            // Check duplicate serial number
            bool? isExists = await btnSave.RunAsync(() => ReadDeviceAPI.Instance.IsExists(Model));

            // A null answer from the existence check ends the save with nothing sent and the
            // dialog left open.
            if (isExists == null) { return; }
            // A duplicate marks the serial box through Validator.IsExists and keeps the dialog
            // open so the serial can be changed.
            if (isExists == true)
            {
                //  Begin duplicate serial number
                Validator.IsExists(txtReadingDeviceSerial, lblReadingDeviceSerial.Text, TabAlignment.Right);
                return;
            }

            // Call api async
            var result = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return ReadDeviceAPI.Instance.Add(Model);
                }
                else if (Flag == GeneralProcess.Update)
                {
                    return ReadDeviceAPI.Instance.Update(Model);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return ReadDeviceAPI.Instance.Remove(Model);
                }
                // Any flag other than Add, Update or Remove gives null, so nothing is saved; View
                // never reaches this point because it closes earlier.
                return null;
            }, Page);

            // Set model and status
            if (result != null)
            {
                // The object returned by the API replaces the edited instance.
                Model = result;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }

        #endregion Implement methods

        #region Event handles

        private void btnOk_Click(object sender, EventArgs e)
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

        #endregion Event handles

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Text values set here are fixed captions; the constructor overwrites the dialog's own
        /// Text afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            lblReadingDeviceSerial = new ExLabel();
            txtReadingDeviceSerial = new TextBox();
            txtNote = new TextBox();
            lblNote = new ExLabel();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            btnSave = new ExButtonLoading();
            flowLayoutPanel2 = new FlowLayoutPanel();
            btnChangeLog = new ExButtonLoading();
            chkBlocked = new CheckBox();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(chkBlocked);
            container.Controls.Add(exPanel);
            container.Controls.Add(txtNote);
            container.Controls.Add(lblNote);
            container.Controls.Add(txtReadingDeviceSerial);
            container.Controls.Add(lblReadingDeviceSerial);
            container.Size = new Size(342, 183);
            container.Text = "container";
            // 
            // lblReadingDeviceSerial
            // 
            lblReadingDeviceSerial.AutoSize = true;
            lblReadingDeviceSerial.Location = new Point(15, 24);
            lblReadingDeviceSerial.Margin = new Padding(2);
            lblReadingDeviceSerial.Name = "lblReadingDeviceSerial";
            lblReadingDeviceSerial.Required = true;
            lblReadingDeviceSerial.Size = new Size(81, 19);
            lblReadingDeviceSerial.TabIndex = 0;
            lblReadingDeviceSerial.Text = "លេខឧបករណ៍";
            // 
            // txtReadingDeviceSerial
            // 
            txtReadingDeviceSerial.Location = new Point(118, 20);
            txtReadingDeviceSerial.Margin = new Padding(2);
            txtReadingDeviceSerial.Name = "txtReadingDeviceSerial";
            txtReadingDeviceSerial.Size = new Size(200, 27);
            txtReadingDeviceSerial.TabIndex = 0;
            // 
            // txtNote
            // 
            txtNote.Location = new Point(118, 51);
            txtNote.Margin = new Padding(2);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(200, 54);
            txtNote.TabIndex = 1;
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.Location = new Point(15, 54);
            lblNote.Margin = new Padding(2);
            lblNote.Name = "lblNote";
            lblNote.Required = false;
            lblNote.Size = new Size(57, 19);
            lblNote.TabIndex = 11;
            lblNote.Text = "កត់ចំណាំ";
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 146);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(340, 36);
            exPanel.TabIndex = 22;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(200, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(123, 3);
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
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new Point(19, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = null;
            btnSave.Size = new Size(100, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnOk_Click);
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
            // chkBlocked
            // 
            chkBlocked.AutoSize = true;
            chkBlocked.Location = new Point(118, 110);
            chkBlocked.Name = "chkBlocked";
            chkBlocked.Size = new Size(48, 23);
            chkBlocked.TabIndex = 2;
            chkBlocked.Text = "ផ្អាក";
            chkBlocked.UseVisualStyleBackColor = true;
            // 
            // ReadDeviceDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            ClientSize = new Size(342, 204);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "ReadDeviceDialog";
            Text = "ក្រុមហ៊ុន";
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
