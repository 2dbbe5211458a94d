/*
 * Edits one ledger record (currency, code, name, group name and a visible flag) in a dialog. The
 * constructor builds the controls and sets the title and enabled state from the process flag. It
 * then sets up the currency search, loads the model into the controls, and registers input
 * handling. Read fills the fields and then loads existing group names in the background as
 * autocomplete suggestions. Save validates the input and copies it back into Model through Write.
 * It rejects a duplicate, then adds, updates or removes according to Flag, keeps the returned
 * ledger and sets DialogResult to OK.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Accounting.Logic;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Accounting.Properties;

// ReSharper disable EmptyNamespace

#endregion

namespace Zentalia.Accounting.Interfaces
{
    public class LedgerDialog : ExDialog, IDialog<Ledger>
    {
        private IContainer components;
        private ExLabel lblCode;
        private TextBox txtCode;
        private TextBox txtName;
        private ExLabel lblName;
        private ExLabel lblCurrency;
        private ExSearchCombo cboCurrency;

        #region Constructors

        public LedgerDialog(Ledger model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Page = page;

            Text = this.GetTextDialog(flag, Resources.AccountLedger);
            // Remove and View show the fields disabled, but Save still runs for Remove, so a
            // removal goes through the same duplicate check and API call path.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
                
            Bind();
            Read();
            InitEvent();
        }

        #endregion

        #region Public Method

        public GeneralProcess Flag { get; set; }
        public Ledger Model { get; set; }
        public IPage Page { get; set; }

        public void Bind()
        {
            // The combo calls this with its current search parameter and turns the matching
            // currencies into dropdown items; SearchParamFn supplies a fresh CurrencySearch for
            // each search.
            cboCurrency.DataSourceFn = d => ShareAPI.Instance.Search<Currency>(d).ToDropDownItemModelList();
            cboCurrency.SearchParamFn = () => new CurrencySearch();
        }

        public void InitEvent()
        {
            txtName.RegisterPrimaryInput();
            this.RegisterEnglishInputWith(txtCode, cboCurrency, txtGroupName);
            this.RegisterKeyEnterNextControlWith(cboCurrency, txtCode, txtName, txtGroupName);
            
            txtGroupName.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtGroupName.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        /// <summary>
        /// The non-short-circuit | makes all four checks run even after one fails, so every invalid
        /// control gets its own feedback. The method returns true when any check fails.
        /// </summary>
        public Boolean InValid()
        {
            return !cboCurrency.IsSelected(TabAlignment.Right)
                | !txtCode.IsValidRequired(lblCode.Text)
                | !txtName.IsValidRequired(lblName.Text)
                | !txtGroupName.IsValidRequired(lblGroupName.Text);
        }

        /// <summary>
        /// Fields are filled at once, with null model strings shown as empty text. If no cached
        /// currency matches CurrencyId, SetValue receives null. The autocomplete list is only
        /// assigned after the group names arrive, and an empty result still installs an empty
        /// source.
        /// </summary>
        public async void Read()
        {
            txtCode.Text = Model.Code ?? String.Empty;
            txtName.Text = Model.Name ?? String.Empty;
            txtGroupName.Text = Model.GroupName ?? String.Empty;
            chkVisible.Checked = Model.Visible;
            
            cboCurrency.SetValue(ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == Model.CurrencyId));

            List<String> foundGroupName = await this.RunAsync(() => LedgerAPI.Instance.GetGroupNames());
            _groupName = foundGroupName;
            AutoCompleteStringCollection autoCompleteSource = new AutoCompleteStringCollection();
            if (_groupName.Any())
            {
                autoCompleteSource.AddRange(_groupName.ToArray());
            }
            txtGroupName.AutoCompleteCustomSource = autoCompleteSource;
        }

        public void Write()
        {
            Model.Code = txtCode.Text;
            Model.Name = txtName.Text;
            Model.GroupName = txtGroupName.Text;

            // The cast unboxes SelectedValue as an int, which Save relies on InValid having
            // checked through the combo's selection test.
            Model.CurrencyId = (int) cboCurrency.SelectedValue;
            Model.Visible = chkVisible.Checked;
        }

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
            // The answer has three outcomes: null stops the save with no further action here, true
            // marks the code field as a duplicate, and false lets the save continue.
            Boolean? exists = await btnSave.RunAsync(() => LedgerAPI.Instance.IsExists(Model));
            if (exists == null) return;
            if (exists is true)
            {
                txtCode.IsExists(lblCode.Text);
                return;
            }

            // View has already returned, so only Add, Update or Remove reach the API; any other
            // flag yields null and the dialog stays open unchanged.
            Ledger model = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)      return LedgerAPI.Instance.Add(Model);
                if (Flag == GeneralProcess.Update)      return LedgerAPI.Instance.Update(Model);
                if (Flag == GeneralProcess.Remove)      return LedgerAPI.Instance.Remove(Model);

                return null;
            }, Page);

            if (model == null) return;
            // Model is replaced only on a non-null result, so callers read the ledger returned by
            // the API rather than the edited copy.
            Model = model;
            DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model, "");
        }
        #endregion

        #region EventControl

        private void btnOk_Click(Object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(Object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(Boolean disposing)
        {
            // components is disposed only when it was created, before the base form releases its
            // own resources.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblCode = new ExLabel();
            txtCode = new TextBox();
            txtName = new TextBox();
            lblName = new ExLabel();
            lblCurrency = new ExLabel();
            cboCurrency = new ExSearchCombo();
            exPanel = new Component.Components.ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            btnSave = new ExButtonLoading();
            flowLayoutPanel2 = new FlowLayoutPanel();
            btnChangeLog = new ExButtonLoading();
            lblGroupName = new ExLabel();
            txtGroupName = new TextBox();
            chkVisible = new CheckBox();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(chkVisible);
            container.Controls.Add(txtGroupName);
            container.Controls.Add(lblGroupName);
            container.Controls.Add(exPanel);
            container.Controls.Add(cboCurrency);
            container.Controls.Add(lblCurrency);
            container.Controls.Add(txtName);
            container.Controls.Add(lblName);
            container.Controls.Add(txtCode);
            container.Controls.Add(lblCode);
            container.Size = new System.Drawing.Size(345, 232);
            container.Text = "container";
            // 
            // lblCode
            // 
            lblCode.AutoSize = true;
            lblCode.Location = new System.Drawing.Point(17, 61);
            lblCode.Margin = new Padding(2);
            lblCode.Name = "lblCode";
            lblCode.Required = true;
            lblCode.Size = new System.Drawing.Size(52, 19);
            lblCode.TabIndex = 0;
            lblCode.Text = "លេខកូដ";
            // 
            // txtCode
            // 
            txtCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCode.Location = new System.Drawing.Point(118, 57);
            txtCode.Margin = new Padding(2);
            txtCode.MaxLength = 50;
            txtCode.Name = "txtCode";
            txtCode.Size = new System.Drawing.Size(200, 27);
            txtCode.TabIndex = 1;
            // 
            // txtName
            // 
            txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtName.Location = new System.Drawing.Point(118, 88);
            txtName.Margin = new Padding(2);
            txtName.MaxLength = 200;
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(200, 27);
            txtName.TabIndex = 2;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(17, 92);
            lblName.Margin = new Padding(2);
            lblName.Name = "lblName";
            lblName.Required = true;
            lblName.Size = new System.Drawing.Size(43, 19);
            lblName.TabIndex = 10;
            lblName.Text = "ឈ្មោះ";
            // 
            // lblCurrency
            // 
            lblCurrency.AutoSize = true;
            lblCurrency.Location = new System.Drawing.Point(17, 30);
            lblCurrency.Margin = new Padding(2);
            lblCurrency.Name = "lblCurrency";
            lblCurrency.Required = true;
            lblCurrency.Size = new System.Drawing.Size(61, 19);
            lblCurrency.TabIndex = 12;
            lblCurrency.Text = "រូបិយបណ្ណ";
            // 
            // cboCurrency
            // 
            cboCurrency.Choose = "";
            cboCurrency.CustomSearchForm = null;
            cboCurrency.DataSourceFn = null;
            cboCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrency.FormattingEnabled = true;
            cboCurrency.IsGirdViewColumn = false;
            cboCurrency.LoadAll = true;
            cboCurrency.Location = new System.Drawing.Point(118, 26);
            cboCurrency.Name = "cboCurrency";
            cboCurrency.SearchParamFn = null;
            cboCurrency.SelectedItems = null;
            cboCurrency.SelectedObject = null;
            cboCurrency.Size = new System.Drawing.Size(200, 27);
            cboCurrency.TabIndex = 0;
            cboCurrency.TextAll = "";
            // 
            // exPanel
            // 
            exPanel.BackColor = System.Drawing.Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new System.Drawing.Point(1, 195);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new System.Drawing.Size(343, 36);
            exPanel.TabIndex = 42;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(203, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new System.Drawing.Point(126, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = null;
            btnClose.Size = new System.Drawing.Size(75, 27);
            btnClose.TabIndex = 5;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new System.Drawing.Point(22, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = null;
            btnSave.Size = new System.Drawing.Size(100, 27);
            btnSave.TabIndex = 4;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnOk_Click;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(btnChangeLog);
            flowLayoutPanel2.Dock = DockStyle.Left;
            flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // btnChangeLog
            // 
            btnChangeLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnChangeLog.DefaultImage = null;
            btnChangeLog.Executing = false;
            btnChangeLog.Location = new System.Drawing.Point(2, 3);
            btnChangeLog.Margin = new Padding(2, 3, 2, 2);
            btnChangeLog.Name = "btnChangeLog";
            btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnChangeLog.ShortcutText = null;
            btnChangeLog.Size = new System.Drawing.Size(77, 27);
            btnChangeLog.TabIndex = 6;
            btnChangeLog.Text = "ប្រវត្តិកែ\u200bប្រែ";
            btnChangeLog.UseVisualStyleBackColor = true;
            btnChangeLog.Click += btnChangeLog_Click;
            // 
            // lblGroupName
            // 
            lblGroupName.AutoSize = true;
            lblGroupName.Location = new System.Drawing.Point(17, 123);
            lblGroupName.Margin = new Padding(2);
            lblGroupName.Name = "lblGroupName";
            lblGroupName.Required = true;
            lblGroupName.Size = new System.Drawing.Size(32, 19);
            lblGroupName.TabIndex = 43;
            lblGroupName.Text = "ក្រុម";
            // 
            // txtGroupName
            // 
            txtGroupName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtGroupName.Location = new System.Drawing.Point(118, 119);
            txtGroupName.Margin = new Padding(2);
            txtGroupName.MaxLength = 200;
            txtGroupName.Name = "txtGroupName";
            txtGroupName.Size = new System.Drawing.Size(200, 27);
            txtGroupName.TabIndex = 3;
            // 
            // chkVisible
            // 
            chkVisible.AutoSize = true;
            chkVisible.Location = new System.Drawing.Point(118, 151);
            chkVisible.Name = "chkVisible";
            chkVisible.Size = new System.Drawing.Size(84, 23);
            chkVisible.TabIndex = 4;
            chkVisible.Text = "អាចប្រើបាន";
            chkVisible.UseVisualStyleBackColor = true;
            // 
            // LedgerDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            ClientSize = new System.Drawing.Size(345, 253);
            Location = new System.Drawing.Point(0, 0);
            MaximizeBox = false;
            Name = "LedgerDialog";
            Text = "ចំណាត់ថ្នាក់គណនី";
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnChangeLog;
        private TextBox txtGroupName;
        private ExLabel lblGroupName;
        private CheckBox chkVisible;
        /// <summary>
        /// Starts empty and is replaced by the list Read loads.
        /// </summary>
        private List<string> _groupName = new List<string>();
    }
}
