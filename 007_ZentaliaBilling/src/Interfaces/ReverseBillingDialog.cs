/*
 * Shows a read-only summary of one billing cycle and records one of three actions on it, chosen by
 * the list model's Status: Reversed sends a reverse request, Hanging sends a rollback, and any
 * other status sends a cancel. The constructor builds the controls, then fills them from
 * ListModel, then wires input behaviour. Save checks the fields, copies them into the request
 * object for the current status, and awaits the matching BillingAPI call. A non-null result closes
 * the dialog with OK. Write, Save and the Load handler each branch on Status the same way, so a
 * change to one branch must be made in all three.
 */
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Billing.Interfaces
{
    public class ReverseBillingDialog : ExDialog, IDialog<Domain.Models.Billing>
    {
        private IContainer components;
        private Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private Component.ExButtonLoading btnClose;
        private Component.ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ImageList installationStatuses;
        private TextBox txtDate;
        private Component.ExLabel lblDate;
        private TextBox txtRefNo;
        private Component.ExLabel lblRefNo;
        private TextBox txtFromDate;
        private TextBox txtTotalIInstallation;
        private Component.ExLabel lblTotalInstallation_Short;
        private Component.ExLabel _lblFromAndTo;
        private TextBox txtBillingStatus;
        private Component.ExLabel lblBillingStatus;
        private TextBox txtBillingCycle;
        private Component.ExLabel lblBillingCycle;
        private TextBox txtNote;
        private Component.ExLabel lblNote;
        private TextBox txtReverseBy;
        private Component.ExLabel lblUndoBy;
        /// <summary>
        /// Request objects for the three actions. Write fills only the one that matches Status, and
        /// Save sends only that one.
        /// </summary>
        protected ReverseBillingModel ReverseModel { get; set; } = new ReverseBillingModel();
        protected CancelBillingModel CancellModel { get; set; } = new CancelBillingModel();

        protected RollBackHangedRunBill RollBackHangRunBill { get; set; } = new RollBackHangedRunBill();
        /// <summary>
        /// Number format that Read uses for TotalInstallation.
        /// </summary>
        private string decimalFormat = FormatHelper.Decimal[FormatHelper.DecimalType.MegaWatt];
        public ReverseBillingDialog(BillingListModel listModel, IPage page)
        {
            // InitializeComponent has to run first because every later call touches the controls.
            // ListModel must be set before Read and InitEvent, which read its fields and Status.
            InitializeComponent();
            ListModel = listModel;
            Page = page;
            Bind();
            Read();
            InitEvent();
        }
        #region IDialog Members

        public GeneralProcess Flag { get; set; }
        public Domain.Models.Billing Model { get; set; }
        public BillingListModel ListModel { get; set; }
        public IPage Page { get; set; }

        /// <summary>
        /// Bind Data To UI
        /// </summary>
        public void Bind()
        {
            this._lblFromAndTo.Text = "រយះពេល";
        }

        /// <summary>
        /// Init Event
        /// </summary>
        public void InitEvent()
        {
            this.txtRefNo.RegisterEnglishInput();
            this.txtNote.RegisterPrimaryInput();
            ControlExt.RegisterKeyEnterNextControlWith(txtRefNo, this.txtNote);
            // A hanging run needs no reference number or note. Read also puts "-" in txtRefNo, and
            // making the box read-only keeps that placeholder unchanged.
            if (this.ListModel.Status == BillingStatus.Hanging)
            {
                this.lblNote.Required = false;
                this.lblRefNo.Required = false;
                this.txtRefNo.ReadOnly = true;
            }
        }

        /// <summary>
        /// Validate Control
        /// </summary>
        /// <returns>true or false</returns>
        public bool InValid()
        {
            // Returns true when the form is invalid. Hanging skips all checks, so an empty note is
            // accepted for a rollback.
            if (this.ListModel.Status == BillingStatus.Hanging)
            {
                return false;
            }
            // The non-short-circuit | makes both IsValidRequired calls run even when the first one
            // fails, so both fields are always checked.
            if (!Validator.IsValidRequired(this.txtRefNo, this.lblRefNo.Text) |
                !Validator.IsValidRequired(this.txtNote, this.lblNote.Text))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Write change
        /// </summary>
        public void Write()
        {
            // Any status other than Reversed or Hanging falls through to the cancel branch. The
            // user name comes from txtReverseBy, which Read filled. The action date is taken at
            // save time and not from txtDate.
            if (this.ListModel.Status == BillingStatus.Reversed)
            {
                this.ReverseModel.BillingId = this.ListModel.Id;
                this.ReverseModel.RefNo = this.txtRefNo.Text;
                this.ReverseModel.ReverseDate = DateTime.Now;
                this.ReverseModel.Note = this.txtNote.Text;
                this.ReverseModel.ReverseBy = this.txtReverseBy.Text;
            }
            else if(this.ListModel.Status == BillingStatus.Hanging)
            {
                RollBackHangRunBill.BillingId = this.ListModel.Id;
                RollBackHangRunBill.Note = this.txtNote.Text;
            }
            else
            {
                this.CancellModel.BillingId = this.ListModel.Id;
                this.CancellModel.RefNo = this.txtRefNo.Text;
                this.CancellModel.CancelDate = DateTime.Now;
                this.CancellModel.Note = this.txtNote.Text;
                this.CancellModel.CancelBy = this.txtReverseBy.Text;
            }
        }

        /// <summary>
        /// Save model
        /// </summary>
        public async void Save()
        {
            // Invalid input stops the save before any request object is written.
            if (this.InValid()){ return; }

            this.Write();
            // This ternary must pick the same branch as Write. Otherwise an API call would receive
            // a request object that was never filled.
            this.Model = await btnSave.RunAsync(() => 
            {
                return this.ListModel.Status == BillingStatus.Reversed ? BillingAPI.Instance.ReverseBilling(this.ReverseModel) :
                       this.ListModel.Status == BillingStatus.Hanging ? BillingAPI.Instance.RollBackBilling(RollBackHangRunBill) : 
                       BillingAPI.Instance.CancelBilling(this.CancellModel);
            }, this.Page);
            // A null result leaves DialogResult unset, so the dialog stays open and the user can
            // retry.
            if (this.Model != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// View Change Log
        /// </summary>
        public void ViewChangeLog()
        {

        }
        #endregion

        #region Action event

        /// <summary>
        /// Close Click Event
        /// Close form dialog
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">Click</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so the caller does not see OK.
            this.Close();
        }


        /// <summary>
        /// Read Data to Form
        /// </summary>
        public void Read()
        {
            this.txtBillingCycle.Text = this.ListModel.BillingCycleName;
            this.txtBillingStatus.Text = this.ListModel.Status.Translate();
            // Produces the two short dates joined by Resources.To, for example the start date,
            // then the To text, then the end date.
            this.txtFromDate.Text = this.ListModel.FromDate.ToShortDateString() + " " + Resources.To + " " + this.ListModel.ToDate.ToShortDateString();
            // A total of zero shows "-" instead of a formatted 0.
            this.txtTotalIInstallation.Text = this.ListModel.TotalInstallation == 0 ? "-" : this.ListModel.TotalInstallation.ToString(decimalFormat);

            // Shows the time the dialog opened. Write stamps its own DateTime.Now, so the saved
            // time can be later than the time shown.
            this.txtDate.Text = DateTime.Now.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.DisplayDate]);
            // The current user's full name, which Write later copies into ReverseBy or CancelBy.
            this.txtReverseBy.Text = ShareAPI.Instance.User.FullName;

            if (this.ListModel.Status == BillingStatus.Hanging)
            {
                this.txtRefNo.Text = "-";
            }
        }

        /// <summary>
        /// Process Command Key
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Passes every key to the base handling unchanged.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void ReverseBillingDialog_Load(object sender, EventArgs e)
        {
            // The title follows the same three-way Status branch as Write and Save.
            if (this.ListModel.Status == BillingStatus.Reversed)
            {
                this.Text = Properties.Resources.BillingStatus_Reversed + ": " + this.ListModel.BillingCycleName;
            }
            else if(this.ListModel.Status == BillingStatus.Hanging)
            {
                this.Text = "[RollBack] គាំងដុំស្រង់ចេញវិក្កយបត្រ: " + this.ListModel.BillingCycleName;
            }
            else
            {
                this.Text = Properties.Resources.BillingStatus_Canceled + ": " + this.ListModel.BillingCycleName;
            }
        }

        /// <summary>
        /// Disposing components also frees the ImageList, which was created with that container.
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
        /// All fields are placed on the inherited container panel. The buttons sit in the
        /// bottom-docked exPanel and flow right to left, so Close, which is added first, ends up
        /// rightmost with Save to its left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.installationStatuses = new System.Windows.Forms.ImageList(this.components);
            this.txtDate = new System.Windows.Forms.TextBox();
            this.lblDate = new Zentalia.Component.ExLabel();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.lblRefNo = new Zentalia.Component.ExLabel();
            this.txtFromDate = new System.Windows.Forms.TextBox();
            this.txtTotalIInstallation = new System.Windows.Forms.TextBox();
            this.lblTotalInstallation_Short = new Zentalia.Component.ExLabel();
            this._lblFromAndTo = new Zentalia.Component.ExLabel();
            this.txtBillingStatus = new System.Windows.Forms.TextBox();
            this.lblBillingStatus = new Zentalia.Component.ExLabel();
            this.txtBillingCycle = new System.Windows.Forms.TextBox();
            this.lblBillingCycle = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtReverseBy = new System.Windows.Forms.TextBox();
            this.lblUndoBy = new Zentalia.Component.ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.txtReverseBy);
            this.container.Controls.Add(this.lblUndoBy);
            this.container.Controls.Add(this.txtDate);
            this.container.Controls.Add(this.lblDate);
            this.container.Controls.Add(this.txtRefNo);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.txtFromDate);
            this.container.Controls.Add(this.txtTotalIInstallation);
            this.container.Controls.Add(this.lblTotalInstallation_Short);
            this.container.Controls.Add(this._lblFromAndTo);
            this.container.Controls.Add(this.txtBillingStatus);
            this.container.Controls.Add(this.lblBillingStatus);
            this.container.Controls.Add(this.txtBillingCycle);
            this.container.Controls.Add(this.lblBillingCycle);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(704, 455);
            this.container.Text = "container";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 418);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(702, 36);
            this.exPanel.TabIndex = 42;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(562, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(485, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopCenter;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(381, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopCenter;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "យល់ព្រម";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // installationStatuses
            // 
            this.installationStatuses.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.installationStatuses.ImageSize = new System.Drawing.Size(16, 16);
            this.installationStatuses.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtDate
            // 
            this.txtDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDate.Location = new System.Drawing.Point(475, 53);
            this.txtDate.Margin = new System.Windows.Forms.Padding(2);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(200, 27);
            this.txtDate.TabIndex = 5;
            this.txtDate.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(354, 57);
            this.lblDate.Margin = new System.Windows.Forms.Padding(2);
            this.lblDate.Name = "lblDate";
            this.lblDate.Required = false;
            this.lblDate.Size = new System.Drawing.Size(68, 19);
            this.lblDate.TabIndex = 241;
            this.lblDate.Text = "កាលបរិច្ឆេទ";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtRefNo.Location = new System.Drawing.Point(475, 22);
            this.txtRefNo.Margin = new System.Windows.Forms.Padding(2);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(200, 27);
            this.txtRefNo.TabIndex = 4;
            // 
            // lblRefNo
            // 
            this.lblRefNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(354, 26);
            this.lblRefNo.Margin = new System.Windows.Forms.Padding(2);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new System.Drawing.Size(65, 19);
            this.lblRefNo.TabIndex = 240;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // txtFromDate
            // 
            this.txtFromDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtFromDate.Location = new System.Drawing.Point(122, 85);
            this.txtFromDate.Margin = new System.Windows.Forms.Padding(2);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.ReadOnly = true;
            this.txtFromDate.Size = new System.Drawing.Size(200, 27);
            this.txtFromDate.TabIndex = 2;
            this.txtFromDate.TabStop = false;
            // 
            // txtTotalIInstallation
            // 
            this.txtTotalIInstallation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotalIInstallation.Location = new System.Drawing.Point(122, 116);
            this.txtTotalIInstallation.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalIInstallation.Name = "txtTotalIInstallation";
            this.txtTotalIInstallation.ReadOnly = true;
            this.txtTotalIInstallation.Size = new System.Drawing.Size(200, 27);
            this.txtTotalIInstallation.TabIndex = 3;
            this.txtTotalIInstallation.TabStop = false;
            this.txtTotalIInstallation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalInstallation_Short
            // 
            this.lblTotalInstallation_Short.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTotalInstallation_Short.AutoSize = true;
            this.lblTotalInstallation_Short.Location = new System.Drawing.Point(22, 120);
            this.lblTotalInstallation_Short.Margin = new System.Windows.Forms.Padding(2);
            this.lblTotalInstallation_Short.Name = "lblTotalInstallation_Short";
            this.lblTotalInstallation_Short.Required = false;
            this.lblTotalInstallation_Short.Size = new System.Drawing.Size(80, 19);
            this.lblTotalInstallation_Short.TabIndex = 238;
            this.lblTotalInstallation_Short.Text = "ចំនួនប្រើប្រាស់";
            // 
            // _lblFromAndTo
            // 
            this._lblFromAndTo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._lblFromAndTo.AutoSize = true;
            this._lblFromAndTo.Location = new System.Drawing.Point(22, 88);
            this._lblFromAndTo.Margin = new System.Windows.Forms.Padding(2);
            this._lblFromAndTo.Name = "_lblFromAndTo";
            this._lblFromAndTo.Required = false;
            this._lblFromAndTo.Size = new System.Drawing.Size(40, 19);
            this._lblFromAndTo.TabIndex = 236;
            this._lblFromAndTo.Text = "ចាប់ពី";
            // 
            // txtBillingStatus
            // 
            this.txtBillingStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBillingStatus.Location = new System.Drawing.Point(122, 54);
            this.txtBillingStatus.Margin = new System.Windows.Forms.Padding(2);
            this.txtBillingStatus.Name = "txtBillingStatus";
            this.txtBillingStatus.ReadOnly = true;
            this.txtBillingStatus.Size = new System.Drawing.Size(200, 27);
            this.txtBillingStatus.TabIndex = 1;
            this.txtBillingStatus.TabStop = false;
            // 
            // lblBillingStatus
            // 
            this.lblBillingStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBillingStatus.AutoSize = true;
            this.lblBillingStatus.Location = new System.Drawing.Point(22, 57);
            this.lblBillingStatus.Margin = new System.Windows.Forms.Padding(2);
            this.lblBillingStatus.Name = "lblBillingStatus";
            this.lblBillingStatus.Required = false;
            this.lblBillingStatus.Size = new System.Drawing.Size(57, 19);
            this.lblBillingStatus.TabIndex = 235;
            this.lblBillingStatus.Text = "ស្ថានភាព";
            // 
            // txtBillingCycle
            // 
            this.txtBillingCycle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtBillingCycle.Location = new System.Drawing.Point(122, 22);
            this.txtBillingCycle.Margin = new System.Windows.Forms.Padding(2);
            this.txtBillingCycle.MaxLength = 50;
            this.txtBillingCycle.Name = "txtBillingCycle";
            this.txtBillingCycle.ReadOnly = true;
            this.txtBillingCycle.Size = new System.Drawing.Size(200, 27);
            this.txtBillingCycle.TabIndex = 0;
            this.txtBillingCycle.TabStop = false;
            // 
            // lblBillingCycle
            // 
            this.lblBillingCycle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBillingCycle.AutoSize = true;
            this.lblBillingCycle.Location = new System.Drawing.Point(22, 26);
            this.lblBillingCycle.Margin = new System.Windows.Forms.Padding(2);
            this.lblBillingCycle.Name = "lblBillingCycle";
            this.lblBillingCycle.Required = false;
            this.lblBillingCycle.Size = new System.Drawing.Size(44, 19);
            this.lblBillingCycle.TabIndex = 234;
            this.lblBillingCycle.Text = "ដុំស្រង់";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtNote.Location = new System.Drawing.Point(122, 147);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 900;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(553, 250);
            this.txtNote.TabIndex = 8;
            // 
            // lblNote
            // 
            this.lblNote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(22, 150);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(74, 19);
            this.lblNote.TabIndex = 233;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // txtReverseBy
            // 
            this.txtReverseBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtReverseBy.Location = new System.Drawing.Point(475, 85);
            this.txtReverseBy.Margin = new System.Windows.Forms.Padding(2);
            this.txtReverseBy.Name = "txtReverseBy";
            this.txtReverseBy.ReadOnly = true;
            this.txtReverseBy.Size = new System.Drawing.Size(200, 27);
            this.txtReverseBy.TabIndex = 6;
            this.txtReverseBy.TabStop = false;
            // 
            // lblUndoBy
            // 
            this.lblUndoBy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUndoBy.AutoSize = true;
            this.lblUndoBy.Location = new System.Drawing.Point(354, 89);
            this.lblUndoBy.Margin = new System.Windows.Forms.Padding(2);
            this.lblUndoBy.Name = "lblUndoBy";
            this.lblUndoBy.Required = false;
            this.lblUndoBy.Size = new System.Drawing.Size(52, 19);
            this.lblUndoBy.TabIndex = 243;
            this.lblUndoBy.Text = "ធ្វើដោយ";
            // 
            // ReverseBillingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(704, 476);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "ReverseBillingDialog";
            this.Opacity = 0D;
            this.Text = "Billing Cycle";
            this.Load += new System.EventHandler(this.ReverseBillingDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
