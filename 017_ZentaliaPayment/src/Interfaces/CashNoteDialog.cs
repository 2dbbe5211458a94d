/*
 * A WinForms dialog that adds, updates, removes or views one cash note. The constructor stores the
 * flag, model and page, then loads currencies into the combo, copies the model into the controls
 * and wires input helpers. Pressing save validates the fields and copies them back into Model. It
 * then asks CashNoteAPI whether the record already exists and, if not, calls Add, Update or Remove
 * according to the flag. A non-null result replaces Model and sets DialogResult to OK, so callers
 * should read Model only after an OK result.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    public class CashNoteDialog : ExDialog, IDialog<CashNote>
    {
        private IContainer components;
        private TextBox txtNote;
        private ExLabel lblNote;
        private ExLabel lblCurrency;
        private TextBox txtValue;
        private ExLabel lblValue;
        private ComboBox cboCurrency;
        private TextBox txtName;
        private ExLabel lblName;
        private CheckBox chkAlwayDisplay;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnChangeLog;

        /// <summary>
        /// Flag decides both which controls are editable and which CashNoteAPI call Save makes, so
        /// it must match the intended operation.
        /// </summary>
        public CashNoteDialog(CashNote model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Page = page;

            // Remove and View disable editing, but Remove still runs through validation and the
            // existence check in Save before CashNoteAPI.Remove is called.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            this.Text = flag.GetTextDialog(Zentalia.Domain.Resources.CashNote);

            // Bind must run before Read, because Read sets cboCurrency.SelectedValue, which only
            // matches an item once the currency data source is set.
            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }

        public CashNote Model { get; set; }

        public IPage Page { get; set; }

        public void Bind()
        {
            BindCurrencyInComboBox();
        }

        void BindCurrencyInComboBox()
        {
            var existings = ShareAPI.Instance.Search<Currency>(new CurrencySearch());
            cboCurrency.SetDataSource(existings);
        }

        public void InitEvent()
        {
            txtName.RegisterPrimaryInputWith(txtNote);
            txtValue.RegisterEnglishInput();
            txtValue.RegisterDecimalSeparater();
            // Enter moves through currency, name, value, note and the checkbox in that order,
            // matching the designer tab indexes 0 to 4.
            cboCurrency.RegisterKeyEnterNextControlWith(txtName, txtValue, txtNote, chkAlwayDisplay);
            cboCurrency.SelectionChangeCommitted += cboCurrency_SelectionChangeCommitted;
        }

        void cboCurrency_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Focus jumps to the name box only if the list is still open when the choice is
            // committed. A selection made with the list closed leaves focus on the combo.
            if (cboCurrency.DroppedDown)
            {
                txtName.Focus();
            }
        }

        public bool InValid()
        {
            // The non-short-circuit | makes every validator run, so all failing fields are marked
            // in one pass instead of stopping at the first. The method returns true when the input
            // is invalid.
            if (!Validator.IsSelected(cboCurrency, TabAlignment.Right) |
                !Validator.IsValidRequired(txtName, lblName.Text, TabAlignment.Right) |
                !Validator.IsValidRequired(txtValue, lblValue.Text, TabAlignment.Right) |
                !Validator.IsValidUNumeric(txtValue, TabAlignment.Right) |
                !Validator.IsGreaterThenZero(txtValue, TabAlignment.Right))
            {
                return true;
            }
            return false;
        }

        public void Read()
        {
            txtName.Text = Model.Name ?? string.Empty;
            txtNote.Text = Model.Note ?? string.Empty;
            // The value is shown using the shared amount decimal format.
            txtValue.Text = Model?.Value.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Amount]);
            cboCurrency.SelectedValue = Model?.CurrencyId ?? 0;
            chkAlwayDisplay.Checked = Model.IsFrequent;
        }

        public void Write()
        {
            Model.Name = txtName.Text;
            Model.Note = txtNote.Text;
            Model.Value = Parse.ToDecimal(txtValue.Text);
            // The cast relies on a selected currency, which Save guarantees by calling InValid
            // before Write.
            Model.CurrencyId = (int)cboCurrency.SelectedValue;
            Model.IsFrequent = chkAlwayDisplay.Checked;
        }

        public async void Save()
        {
            // View never writes or calls the API; save simply closes the dialog.
            if (Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }

            if (InValid())
            {
                return;
            }

            Write();

            // check exists
            var isExists = await btnSave.RunAsync(() => CashNoteAPI.Instance.IsExists(Model));

            // A null from RunAsync ends Save and leaves the dialog open. Only a true or false
            // answer continues.
            if (isExists == null)
            {
                return;
            }

            // When the record already exists, both the currency and name fields are flagged and
            // nothing is saved.
            if ((bool)isExists)
            {
                Validator.IsExists(cboCurrency, lblCurrency.Text, TabAlignment.Right);
                Validator.IsExists(txtName, lblName.Text, TabAlignment.Right);
                return;
            }

            // Flags other than Add, Update and Remove make this lambda return null, so the dialog
            // stays open with no change.
            var data = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return CashNoteAPI.Instance.Add(Model);
                }
                else if (Flag == GeneralProcess.Update)
                {
                    return CashNoteAPI.Instance.Update(Model);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return CashNoteAPI.Instance.Remove(Model);
                }
                return null;
            }, page: Page);

            // Replacing Model lets the caller read the record returned by the API. Setting
            // DialogResult closes a modally shown form with OK.
            if (data != null)
            {
                Model = data;
                this.DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model, "");
        }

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

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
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
        /// The save and close buttons sit in a right-to-left flow panel, so close is placed at the
        /// right edge and save to its left. The change-log button is docked on the left.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCurrency = new ExLabel();
            this.lblNote = new ExLabel();
            this.txtNote = new TextBox();
            this.txtValue = new TextBox();
            this.lblValue = new ExLabel();
            this.cboCurrency = new ComboBox();
            this.txtName = new TextBox();
            this.lblName = new ExLabel();
            this.chkAlwayDisplay = new CheckBox();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnSave = new ExButtonLoading();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.btnChangeLog = new ExButtonLoading();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.chkAlwayDisplay);
            this.container.Controls.Add(this.txtName);
            this.container.Controls.Add(this.lblName);
            this.container.Controls.Add(this.cboCurrency);
            this.container.Controls.Add(this.txtValue);
            this.container.Controls.Add(this.lblValue);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.lblCurrency);
            this.container.Size = new Size(377, 269);
            this.container.Text = "container";
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new Point(22, 31);
            this.lblCurrency.Margin = new Padding(2);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Required = true;
            this.lblCurrency.Size = new Size(61, 19);
            this.lblCurrency.TabIndex = 0;
            this.lblCurrency.Text = "រូបិយប័ណ្ណ";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new Point(22, 123);
            this.lblNote.Margin = new Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new Size(74, 19);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNote.Location = new Point(155, 120);
            this.txtNote.Margin = new Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(200, 65);
            this.txtNote.TabIndex = 3;
            // 
            // txtValue
            // 
            this.txtValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtValue.Location = new Point(155, 89);
            this.txtValue.Margin = new Padding(2);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new Size(200, 27);
            this.txtValue.TabIndex = 2;
            this.txtValue.TextAlign = HorizontalAlignment.Right;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new Point(22, 93);
            this.lblValue.Margin = new Padding(2);
            this.lblValue.Name = "lblValue";
            this.lblValue.Required = true;
            this.lblValue.Size = new Size(32, 19);
            this.lblValue.TabIndex = 10;
            this.lblValue.Text = "តម្លៃ";
            // 
            // cboCurrency
            // 
            this.cboCurrency.BackColor = Color.White;
            this.cboCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCurrency.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboCurrency.Location = new Point(155, 27);
            this.cboCurrency.Margin = new Padding(3, 4, 3, 4);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new Size(200, 27);
            this.cboCurrency.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtName.Location = new Point(155, 58);
            this.txtName.Margin = new Padding(2);
            this.txtName.MaxLength = 200;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(200, 27);
            this.txtName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(22, 62);
            this.lblName.Margin = new Padding(2);
            this.lblName.Name = "lblName";
            this.lblName.Required = true;
            this.lblName.Size = new Size(43, 19);
            this.lblName.TabIndex = 14;
            this.lblName.Text = "ឈ្មោះ";
            // 
            // chkAlwayDisplay
            // 
            this.chkAlwayDisplay.AutoSize = true;
            this.chkAlwayDisplay.Location = new Point(155, 189);
            this.chkAlwayDisplay.Margin = new Padding(2);
            this.chkAlwayDisplay.Name = "chkAlwayDisplay";
            this.chkAlwayDisplay.Size = new Size(108, 23);
            this.chkAlwayDisplay.TabIndex = 4;
            this.chkAlwayDisplay.Text = "ប្រើប្រាស់ជាប្រចាំ";
            this.chkAlwayDisplay.UseVisualStyleBackColor = true;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 232);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(375, 36);
            this.exPanel.TabIndex = 5;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(235, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(158, 3);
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
            this.btnSave.Location = new Point(54, 3);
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
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = DockStyle.Left;
            this.flowLayoutPanel2.Location = new Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new Point(2, 3);
            this.btnChangeLog.Margin = new Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new Size(77, 27);
            this.btnChangeLog.TabIndex = 0;
            this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new EventHandler(this.btnChangeLog_Click);
            // 
            // CashNoteDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.ClientSize = new Size(377, 290);
            this.Location = new Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "CashNoteDialog";
            this.Text = "Cash Note";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
