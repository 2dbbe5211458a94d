/*
 * A dialog that moves one installation to a new branch, transformer and feeder. It shows the
 * current assignment read-only and offers three chained search combos, where the transformer list
 * depends on the chosen branch and the feeder list on the chosen transformer. Save checks the
 * inputs, copies them into ChangeBranchModel and sends that to
 * InstallationAPI.PendingActivateChangeBranch. On success the returned installation replaces Model
 * and the dialog closes with OK. The constructor runs InitializeComponent, Bind, Read and
 * InitEvent in that order, because the last three all use controls built by the first.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    public class InstallationChangeBranchDialog : ExDialog, IDialog<Installation>
    {
        /// <summary>
        /// Set only by the save call's onError handler. After a failed save, closing the dialog
        /// still reports OK so the caller can react.
        /// </summary>
        private bool _needReloadModel;

        private IContainer components;
        private TextBox txtNote;
        private ExLabel lblNote;
        private TextBox txtFromBranch;
        private TextBox txtFromTransformer;
        private ExLabel lblFromTransformer;
        private ExSearchCombo cboFeeder;
        private ExSearchCombo cboBranch;
        private ExLabel lblBranch;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExLabel lblFromBranch;
        private ExLabel lblFeeder;
        private ExLabel lblTransformer;
        private TextBox txtFromFeeder;
        private ExLabel lblFromFeeder;
        private TextBox txtBoxCode;
        private ExLabel lblBoxCode;
        private TextBox txtRefNo;
        private ExLabel lblRefNo;
        private ExLabel lblInstallation;
        private TextBox txtInstallation;
        private ExSearchCombo cboTransformer;

        /// <summary>
        /// The request payload. Write overwrites every field just before each send, so a retry
        /// after a failure reuses this same instance.
        /// </summary>
        public PendingActivateInstallationChangeBranch ChangeBranchModel { get; set; } = new PendingActivateInstallationChangeBranch();

        /// <summary>
        /// When this is GeneralProcess.View, Save only closes the dialog.
        /// </summary>
        public GeneralProcess Flag { get; set; }

        public Installation Model { get; set; }
        public IPage Page { get; set; }

        public InstallationChangeBranchDialog(Installation model, IPage page)
        {
            this.InitializeComponent();

            this.Model = model;
            this.Page = page;
            this.Text = Resources.ChangeBranchInstallation;

            this.Bind();
            this.Read();
            this.InitEvent();
        }

        public void Bind()
        {
            // The search results leave out the installation's current BranchId, so the target
            // branch cannot be the branch it is already in.
            this.cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).Where(x => x.Id != this.Model.BranchId).ToDropDownItemModelList();
            this.cboBranch.SearchParamFn = () => new BranchSearch
            {
                CompanyId = ShareAPI.Instance.Company.Id,
                IgnoreUserGrantBranch = true,
            };

            this.cboTransformer.DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList();
            // The branch is read each time a search runs. With no branch selected, BranchId is -1.
            this.cboTransformer.SearchParamFn = () => new TransformerSearch
            {
                BranchId = (int?)cboBranch.SelectedValue ?? -1,
            };

            this.cboFeeder.DataSourceFn = p => ShareAPI.Instance.Search<Feeder>(p).ToDropDownItemModelList();
            // This is only the initial feeder search. cboTransformer_SelectedIndexChanged replaces
            // it with a lambda that captures the chosen transformer's Id, and with no transformer
            // TransformerId falls back to -1.
            this.cboFeeder.SearchParamFn = () => new FeederSearch
            {
                IsIgnoredAuthorizedBranch = true,
                TransformerId = (int?)cboTransformer.SelectedValue ?? -1,
            };
        }

        public void InitEvent()
        {
            this.txtFromBranch.RegisterEnglishInputWith(txtBoxCode, txtRefNo);
            this.txtNote.RegisterPrimaryInput();
            this.cboBranch.RegisterKeyEnterNextControlWith(txtBoxCode, txtRefNo, txtNote);

            this.cboBranch.SelectedIndexChanged += cboBranch_SelectedIndexChanged;
            this.cboTransformer.SelectedIndexChanged += cboTransformer_SelectedIndexChanged;
            this.FormClosing += installationChangeBranchDialog_FormClosing;
        }

        /// <summary>
        /// A dialog closed through btnClose after a failed save still returns OK, because
        /// _needReloadModel stays true from then on.
        /// </summary>
        private void installationChangeBranchDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_needReloadModel)
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The feeder follows the transformer. Clearing the transformer clears the feeder, and a
        /// feeder whose TransformerId no longer matches is dropped. For example, with feeder 12 on
        /// transformer 3, choosing transformer 5 clears feeder 12.
        /// </summary>
        private void cboTransformer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTransformer.SelectedValue == null)
            {
                cboFeeder.SetValue(null);
                return;
            }

            var transformer = (Transformer)cboTransformer.SelectedObject.ItemObject;
            if (cboFeeder.SelectedValue != null && ((Feeder)cboFeeder.SelectedObject.ItemObject).TransformerId != transformer.Id)
            {
                cboFeeder.SetValue(null);
            }

            // This captures transformer.Id at selection time instead of reading the combo later.
            // It also keeps IsIgnoredAuthorizedBranch as set in Bind.
            cboFeeder.SearchParamFn = () => new FeederSearch
            {
                TransformerId = transformer.Id,
                IsIgnoredAuthorizedBranch = true,
            };
        }

        /// <summary>
        /// The same cascade one level up. The transformer search needs no rebinding here, because
        /// its lambda from Bind reads cboBranch.SelectedValue whenever it runs.
        /// </summary>
        private void cboBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboBranch.SelectedValue == null)
            {
                cboTransformer.SetValue(null);
                return;
            }

            var branch = (Branch)cboBranch.SelectedObject.ItemObject;
            if (cboTransformer.SelectedValue != null && ((Transformer)cboTransformer.SelectedObject.ItemObject).BranchId != branch.Id)
            {
                cboTransformer.SetValue(null);
            }
        }

        /// <summary>
        /// Returns true when the input is invalid. The non-short-circuit | makes all four checks
        /// run even after one fails.
        /// </summary>
        public bool InValid()
        {
            if (!cboBranch.IsSelected(TabAlignment.Right) | !cboTransformer.IsSelected(TabAlignment.Right) | !cboFeeder.IsSelected(TabAlignment.Right) |
                !txtBoxCode.IsValidRequired(this.lblBoxCode.Text, TabAlignment.Right))
            {
                return true;
            }

            return false;
        }

        public void Read()
        {
            this.txtFromBranch.Text = this.Model.Branch?.ToString() ?? String.Empty;
            this.txtFromTransformer.Text = this.Model.Transformer?.ToString() ?? String.Empty;
            this.txtFromFeeder.Text = this.Model.Feeder?.ToString() ?? String.Empty;
            this.txtBoxCode.Text = this.Model.BoxCode ?? String.Empty;
            this.txtInstallation.Text = $"{Model.Code} {Model.Customer?.Name ?? String.Empty}";
        }

        /// <summary>
        /// Any unselected combo becomes 0, which Save avoids by calling InValid first.
        /// InstallationRowDate carries the RowDate of the installation as it was loaded.
        /// </summary>
        public void Write()
        {
            this.ChangeBranchModel.InstallationId = this.Model.Id;
            this.ChangeBranchModel.ToTransformerId = (int?)cboTransformer.SelectedValue ?? 0;
            this.ChangeBranchModel.ToBranchId = (int?)cboBranch.SelectedValue ?? 0;
            this.ChangeBranchModel.ToFeederId = (int?)cboFeeder.SelectedValue ?? 0;
            this.ChangeBranchModel.BoxCode = txtBoxCode.Text;
            this.ChangeBranchModel.RefNo = txtRefNo.Text;
            this.ChangeBranchModel.Note = txtNote.Text;
            this.ChangeBranchModel.InstallationRowDate = this.Model.RowDate;
        }

        /// <summary>
        /// async void, so exceptions are not returned to btnOk_Click; failures are handled through
        /// RunAsync's onError. A null result leaves the dialog open. Setting DialogResult on a
        /// modal form closes it.
        /// </summary>
        public async void Save()
        {
            if (this.Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }

            if (this.InValid())
                return;

            this.Write();

            #region Update

            // RunAsync runs on btnSave and receives Page.
            var model = await btnSave.RunAsync(() => InstallationAPI.Instance.PendingActivateChangeBranch(ChangeBranchModel), page: Page, onError: e =>
            {
                _needReloadModel = true;
            });
            if (model != null)
            {
                this.Model = model;
                this.DialogResult = DialogResult.OK;
            }

            #endregion
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(this.Model);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            this.ViewChangeLog();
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
        /// Tab order runs branch (0), transformer (1), feeder (2), box code (3), ref no (4), then
        /// note (9). The read-only "from" boxes and txtInstallation have TabStop off.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNote = new ExLabel();
            this.txtNote = new TextBox();
            this.txtFromBranch = new TextBox();
            this.txtFromTransformer = new TextBox();
            this.lblFromTransformer = new ExLabel();
            this.cboFeeder = new ExSearchCombo();
            this.cboBranch = new ExSearchCombo();
            this.lblBranch = new ExLabel();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnSave = new ExButtonLoading();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.lblFromBranch = new ExLabel();
            this.lblTransformer = new ExLabel();
            this.lblFeeder = new ExLabel();
            this.txtFromFeeder = new TextBox();
            this.lblFromFeeder = new ExLabel();
            this.txtBoxCode = new TextBox();
            this.lblBoxCode = new ExLabel();
            this.txtRefNo = new TextBox();
            this.lblRefNo = new ExLabel();
            this.lblInstallation = new ExLabel();
            this.txtInstallation = new TextBox();
            this.cboTransformer = new ExSearchCombo();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.cboTransformer);
            this.container.Controls.Add(this.lblInstallation);
            this.container.Controls.Add(this.txtInstallation);
            this.container.Controls.Add(this.txtRefNo);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.txtBoxCode);
            this.container.Controls.Add(this.lblBoxCode);
            this.container.Controls.Add(this.txtFromFeeder);
            this.container.Controls.Add(this.lblFromFeeder);
            this.container.Controls.Add(this.lblFeeder);
            this.container.Controls.Add(this.lblTransformer);
            this.container.Controls.Add(this.lblFromBranch);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.cboBranch);
            this.container.Controls.Add(this.lblBranch);
            this.container.Controls.Add(this.cboFeeder);
            this.container.Controls.Add(this.txtFromTransformer);
            this.container.Controls.Add(this.lblFromTransformer);
            this.container.Controls.Add(this.txtFromBranch);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Size = new Size(680, 429);
            this.container.Text = "container";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new Point(17, 178);
            this.lblNote.Margin = new Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new Size(74, 19);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Location = new Point(109, 175);
            this.txtNote.Margin = new Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(547, 194);
            this.txtNote.TabIndex = 9;
            // 
            // txtFromBranch
            // 
            this.txtFromBranch.Location = new Point(456, 51);
            this.txtFromBranch.Margin = new Padding(2);
            this.txtFromBranch.MaxLength = 50;
            this.txtFromBranch.Name = "txtFromBranch";
            this.txtFromBranch.ReadOnly = true;
            this.txtFromBranch.Size = new Size(200, 27);
            this.txtFromBranch.TabIndex = 6;
            this.txtFromBranch.TabStop = false;
            // 
            // txtFromTransformer
            // 
            this.txtFromTransformer.Location = new Point(456, 82);
            this.txtFromTransformer.Margin = new Padding(2);
            this.txtFromTransformer.MaxLength = 200;
            this.txtFromTransformer.Name = "txtFromTransformer";
            this.txtFromTransformer.ReadOnly = true;
            this.txtFromTransformer.Size = new Size(200, 27);
            this.txtFromTransformer.TabIndex = 7;
            this.txtFromTransformer.TabStop = false;
            // 
            // lblFromTransformer
            // 
            this.lblFromTransformer.AutoSize = true;
            this.lblFromTransformer.Location = new Point(325, 86);
            this.lblFromTransformer.Margin = new Padding(2);
            this.lblFromTransformer.Name = "lblFromTransformer";
            this.lblFromTransformer.Required = false;
            this.lblFromTransformer.Size = new Size(72, 19);
            this.lblFromTransformer.TabIndex = 14;
            this.lblFromTransformer.Text = "ចេញពីកាប៊ីន";
            // 
            // cboFeeder
            // 
            this.cboFeeder.BackColor = Color.White;
            this.cboFeeder.Choose = "";
            this.cboFeeder.CustomSearchForm = null;
            this.cboFeeder.DataSourceFn = null;
            this.cboFeeder.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFeeder.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboFeeder.IsGirdViewColumn = false;
            this.cboFeeder.LoadAll = true;
            this.cboFeeder.Location = new Point(109, 82);
            this.cboFeeder.Margin = new Padding(2);
            this.cboFeeder.Name = "cboFeeder";
            this.cboFeeder.SearchParamFn = null;
            this.cboFeeder.SelectedItems = null;
            this.cboFeeder.SelectedObject = null;
            this.cboFeeder.Size = new Size(200, 27);
            this.cboFeeder.TabIndex = 2;
            this.cboFeeder.TextAll = "";
            // 
            // cboBranch
            // 
            this.cboBranch.BackColor = Color.White;
            this.cboBranch.Choose = "";
            this.cboBranch.CustomSearchForm = null;
            this.cboBranch.DataSourceFn = null;
            this.cboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBranch.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboBranch.IsGirdViewColumn = false;
            this.cboBranch.LoadAll = true;
            this.cboBranch.Location = new Point(109, 20);
            this.cboBranch.Margin = new Padding(2);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.SearchParamFn = null;
            this.cboBranch.SelectedItems = null;
            this.cboBranch.SelectedObject = null;
            this.cboBranch.Size = new Size(200, 27);
            this.cboBranch.TabIndex = 0;
            this.cboBranch.TextAll = "";
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Location = new Point(17, 24);
            this.lblBranch.Margin = new Padding(2);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Required = true;
            this.lblBranch.Size = new Size(41, 19);
            this.lblBranch.TabIndex = 36;
            this.lblBranch.Text = "សាខា";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 392);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(678, 36);
            this.exPanel.TabIndex = 37;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(538, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(461, 3);
            this.btnClose.Margin = new Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new Point(357, 3);
            this.btnSave.Margin = new Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnOk_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = DockStyle.Left;
            this.flowLayoutPanel2.Location = new Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // lblFromBranch
            // 
            this.lblFromBranch.AutoSize = true;
            this.lblFromBranch.Location = new Point(325, 55);
            this.lblFromBranch.Margin = new Padding(2);
            this.lblFromBranch.Name = "lblFromBranch";
            this.lblFromBranch.Required = false;
            this.lblFromBranch.Size = new Size(73, 19);
            this.lblFromBranch.TabIndex = 38;
            this.lblFromBranch.Text = "ចេញពីសាខា";
            // 
            // lblTransformer
            // 
            this.lblTransformer.AutoSize = true;
            this.lblTransformer.Location = new Point(17, 55);
            this.lblTransformer.Margin = new Padding(2);
            this.lblTransformer.Name = "lblTransformer";
            this.lblTransformer.Required = true;
            this.lblTransformer.Size = new Size(40, 19);
            this.lblTransformer.TabIndex = 39;
            this.lblTransformer.Text = "កាប៊ីន";
            // 
            // lblFeeder
            // 
            this.lblFeeder.AutoSize = true;
            this.lblFeeder.Location = new Point(17, 86);
            this.lblFeeder.Margin = new Padding(2);
            this.lblFeeder.Name = "lblFeeder";
            this.lblFeeder.Required = true;
            this.lblFeeder.Size = new Size(48, 19);
            this.lblFeeder.TabIndex = 40;
            this.lblFeeder.Text = "ទ្វារចរន្ត";
            // 
            // txtFromFeeder
            // 
            this.txtFromFeeder.Location = new Point(456, 113);
            this.txtFromFeeder.Margin = new Padding(2);
            this.txtFromFeeder.MaxLength = 200;
            this.txtFromFeeder.Name = "txtFromFeeder";
            this.txtFromFeeder.ReadOnly = true;
            this.txtFromFeeder.Size = new Size(200, 27);
            this.txtFromFeeder.TabIndex = 8;
            this.txtFromFeeder.TabStop = false;
            // 
            // lblFromFeeder
            // 
            this.lblFromFeeder.AutoSize = true;
            this.lblFromFeeder.Location = new Point(325, 117);
            this.lblFromFeeder.Margin = new Padding(2);
            this.lblFromFeeder.Name = "lblFromFeeder";
            this.lblFromFeeder.Required = false;
            this.lblFromFeeder.Size = new Size(80, 19);
            this.lblFromFeeder.TabIndex = 42;
            this.lblFromFeeder.Text = "ចេញពីទ្វារចរន្ត";
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.Location = new Point(109, 113);
            this.txtBoxCode.Margin = new Padding(2);
            this.txtBoxCode.MaxLength = 200;
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new Size(200, 27);
            this.txtBoxCode.TabIndex = 3;
            // 
            // lblBoxCode
            // 
            this.lblBoxCode.AutoSize = true;
            this.lblBoxCode.Location = new Point(17, 117);
            this.lblBoxCode.Margin = new Padding(2);
            this.lblBoxCode.Name = "lblBoxCode";
            this.lblBoxCode.Required = true;
            this.lblBoxCode.Size = new Size(64, 19);
            this.lblBoxCode.TabIndex = 44;
            this.lblBoxCode.Text = "លេខប្រអប់";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new Point(109, 144);
            this.txtRefNo.Margin = new Padding(2);
            this.txtRefNo.MaxLength = 200;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new Size(200, 27);
            this.txtRefNo.TabIndex = 4;
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new Point(17, 148);
            this.lblRefNo.Margin = new Padding(2);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = false;
            this.lblRefNo.Size = new Size(65, 19);
            this.lblRefNo.TabIndex = 46;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // lblInstallation
            // 
            this.lblInstallation.AutoSize = true;
            this.lblInstallation.Location = new Point(325, 24);
            this.lblInstallation.Margin = new Padding(2);
            this.lblInstallation.Name = "lblInstallation";
            this.lblInstallation.Required = false;
            this.lblInstallation.Size = new Size(126, 19);
            this.lblInstallation.TabIndex = 48;
            this.lblInstallation.Text = "ទីតាំងប្រើប្រាស់ចរន្ត (IN)";
            // 
            // txtInstallation
            // 
            this.txtInstallation.Location = new Point(456, 20);
            this.txtInstallation.Margin = new Padding(2);
            this.txtInstallation.MaxLength = 50;
            this.txtInstallation.Name = "txtInstallation";
            this.txtInstallation.ReadOnly = true;
            this.txtInstallation.Size = new Size(200, 27);
            this.txtInstallation.TabIndex = 5;
            this.txtInstallation.TabStop = false;
            // 
            // cboTransformer
            // 
            this.cboTransformer.BackColor = Color.White;
            this.cboTransformer.Choose = "";
            this.cboTransformer.CustomSearchForm = null;
            this.cboTransformer.DataSourceFn = null;
            this.cboTransformer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTransformer.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboTransformer.IsGirdViewColumn = false;
            this.cboTransformer.LoadAll = true;
            this.cboTransformer.Location = new Point(109, 51);
            this.cboTransformer.Margin = new Padding(2);
            this.cboTransformer.Name = "cboTransformer";
            this.cboTransformer.SearchParamFn = null;
            this.cboTransformer.SelectedItems = null;
            this.cboTransformer.SelectedObject = null;
            this.cboTransformer.Size = new Size(200, 27);
            this.cboTransformer.TabIndex = 1;
            this.cboTransformer.TextAll = "";
            // 
            // InstallationChangeBranchDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.ClientSize = new Size(680, 450);
            this.Location = new Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstallationChangeBranchDialog";
            this.Text = "Installation Type";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
