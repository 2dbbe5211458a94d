/*
 * Shows a WinForms dialog that adds, edits, removes or only displays one Currency record,
 * depending on the GeneralProcess flag passed in. The constructor stores the model, flag and page,
 * sets the title and input state, then runs Bind, Read and InitEvent. Read copies the model into
 * the text boxes. Save validates the boxes, copies them back through Write, asks CurrencyAPI
 * whether the currency already exists, and then calls Add, Update or Remove according to Flag. A
 * non-null result replaces Model and sets DialogResult to OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain.Models;
using Zentalia.Company.Logics;
using System;
using System.Drawing;
using System.Windows.Forms;
using Zentalia.Domain.Enums;

namespace Zentalia.Company.Interfaces
{
    public class CurrencyDialog : ExDialog, IDialog<Currency>
    {
        private System.ComponentModel.IContainer components;
        private ExLabel lblName;
        private TextBox txtCode;
        private ExLabel lblCode;
        private ExLabel _lblSymbolRounding;
        private TextBox txtName;
        private TextBox txtDecimalDigit;
        private TextBox txtFormat;
        private TextBox txtNote;
        private ExLabel lblNote;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnChangeLog;
        private ExLabel lblFormat;
        private TextBox txtSymbol;
        private TextBox txtRounding;
        private TextBox txtMappingCode;
        private ExLabel lblMappingCode;

        public CurrencyDialog(Currency model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();

            Model = model;
            Page = page;
            Flag = flag;

            // SetEnabled receives false for Remove and View, so those dialogs show the record
            // without letting it be edited; Remove still goes through Save.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            Text = flag.GetTextDialog(Resources.Currency);

            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        public Currency Model { get; set; }
        public IPage Page { get; set; } 

        public void Bind()
        {
            // Builds one caption for the symbol, rounding and decimal-digit boxes, which sit on
            // the same row. InValid later reuses this text as the field name when the symbol box
            // is empty.
            _lblSymbolRounding.Text = string.Format("{0} / {1} / {2}", Resources.Symbol, Resources.Rounding, Resources.DecimalDigit);
        }

        public void InitEvent()
        {
            MaximizeBox = false;
            txtFormat.RegisterEnglishInput();
            txtDecimalDigit.RegisterDecimalSeparater();
            txtRounding.RegisterDecimalSeparater();

            txtName.RegisterPrimaryInputWith(new Control[] { txtNote });
            txtCode.RegisterEnglishInputWith(txtDecimalDigit, txtRounding, txtNote, txtSymbol);
            txtCode.RegisterKeyEnterNextControlWith(txtName, txtSymbol, txtRounding, txtDecimalDigit, txtFormat, txtNote);
        }

        public bool InValid()
        {
            // Returns true when the input has errors. The non-short-circuit | runs every
            // validator, so all bad boxes are marked at once rather than only the first. Mapping
            // code and note are not checked.
            if (!Validator.IsValidRequired(txtCode, lblCode.Text, TabAlignment.Right) |
                !Validator.IsValidRequired(txtName, lblName.Text, TabAlignment.Right) |
                !Validator.IsValidRequired(txtSymbol, _lblSymbolRounding.Text, TabAlignment.Right) |
                !Validator.IsValidNumberic(txtRounding, true, TabAlignment.Right) |
                !Validator.IsValidNumberic(txtDecimalDigit, true, TabAlignment.Right) |
                !Validator.IsValidRequired(txtFormat, lblFormat.Text, TabAlignment.Right)
                )
            {
                return true;
            }
            return false;
        }

        public void Read()
        {
            txtCode.Text = Model.Code ?? string.Empty;
            txtName.Text = Model.Name ?? string.Empty;
            txtSymbol.Text = Model.Symbol ?? string.Empty;
            // Rounding is shown with the medium decimal format from FormatHelper rather than its
            // default ToString.
            txtRounding.Text = Model.Rounding.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Medium]);
            txtDecimalDigit.Text = Model?.DecimalDigit.ToString() ?? string.Empty;
            txtFormat.Text = Model.Format ?? string.Empty;
            txtNote.Text = Model.Note ?? string.Empty;
            txtMappingCode.Text = Model.MappingCode ?? string.Empty;
        }

        public void Write()
        {
            Model.Code = txtCode.Text;
            Model.Name = txtName.Text;
            Model.Symbol = txtSymbol.Text;
            Model.Rounding = txtRounding.Text.ToDecimal();
            Model.DecimalDigit = txtDecimalDigit.Text.ToInt();
            Model.Format = txtFormat?.Text ?? string.Empty;
            Model.MappingCode = txtMappingCode.Text;
            Model.Note = txtNote?.Text ?? string.Empty;
        }

        public async void Save()
        {
            // A view-only dialog saves nothing and simply closes.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }

            if (InValid())
            {
                return;
            }

            // Write must run before the existence check so that IsExists sees the codes just
            // typed, not the values loaded by Read.
            Write();

            // exists is null when RunAsync yields no result; Save then stops quietly and leaves
            // the dialog open.
            var exists = await btnSave.RunAsync(() => CurrencyAPI.Instance.IsExists(Model));

            if (exists == null)
                return;

            if ((bool)exists)
            {
                // Marks the code box as a duplicate and stops. This check runs for every flag
                // except View, Remove included.
                Validator.IsExists(txtCode, txtCode.Text, TabAlignment.Right);
                return;
            }
            else
            {
                // Chooses the API call from Flag; any other flag returns null. This call also
                // passes Page to RunAsync, unlike the existence check.
                Currency model = await btnSave.RunAsync(() =>
                {
                    if (Flag == GeneralProcess.Add)
                        return CurrencyAPI.Instance.Add(Model);
                    else if (Flag == GeneralProcess.Update)
                        return CurrencyAPI.Instance.Update(Model);
                    else if (Flag == GeneralProcess.Remove)
                        return CurrencyAPI.Instance.Remove(Model);
                    return null;
                }, Page);

                // On null the dialog stays open with the edited Model. Otherwise Model becomes the
                // instance the API returned, and setting DialogResult closes a modally shown form.
                if (model != null)
                {
                    Model = model;
                    DialogResult = DialogResult.OK;
                }

            }
        }

        public void ViewChangeLog()
        {
            // Shows the audit trail for the current Model, including edits that Write has copied
            // in but not yet saved.
            AuditTrailDialog.ShowChangeLog(Model);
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
        /// Sets up the designer layout. The Khmer title and the symbol caption set here are
        /// replaced at runtime by the constructor and by Bind. The Save button's Click is wired to
        /// btnOK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new ExLabel();
            this.txtCode = new TextBox();
            this.lblCode = new ExLabel();
            this._lblSymbolRounding = new ExLabel();
            this.txtName = new TextBox();
            this.txtDecimalDigit = new TextBox();
            this.txtFormat = new TextBox();
            this.txtNote = new TextBox();
            this.lblNote = new ExLabel();
            this.exPanel = new ExPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnSave = new ExButtonLoading();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.btnChangeLog = new ExButtonLoading();
            this.lblFormat = new ExLabel();
            this.txtRounding = new TextBox();
            this.txtSymbol = new TextBox();
            this.txtMappingCode = new TextBox();
            this.lblMappingCode = new ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.txtMappingCode);
            this.container.Controls.Add(this.lblMappingCode);
            this.container.Controls.Add(this.txtSymbol);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtFormat);
            this.container.Controls.Add(this.lblFormat);
            this.container.Controls.Add(this.txtDecimalDigit);
            this.container.Controls.Add(this.txtRounding);
            this.container.Controls.Add(this.txtName);
            this.container.Controls.Add(this._lblSymbolRounding);
            this.container.Controls.Add(this.lblName);
            this.container.Controls.Add(this.lblCode);
            this.container.Controls.Add(this.txtCode);
            this.container.Size = new Size(430, 304);
            this.container.Text = "container";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = SystemColors.Control;
            this.lblName.Location = new Point(17, 62);
            this.lblName.Margin = new Padding(2);
            this.lblName.Name = "lblName";
            this.lblName.Required = true;
            this.lblName.Size = new Size(43, 19);
            this.lblName.TabIndex = 8;
            this.lblName.Text = "ឈ្មោះ";
            // 
            // txtCode
            // 
            this.txtCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCode.Location = new Point(196, 27);
            this.txtCode.Margin = new Padding(2);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(210, 27);
            this.txtCode.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.BackColor = SystemColors.Control;
            this.lblCode.Location = new Point(17, 31);
            this.lblCode.Margin = new Padding(2);
            this.lblCode.Name = "lblCode";
            this.lblCode.Required = true;
            this.lblCode.Size = new Size(52, 19);
            this.lblCode.TabIndex = 13;
            this.lblCode.Text = "លេខកូដ";
            // 
            // _lblSymbolRounding
            // 
            this._lblSymbolRounding.AutoSize = true;
            this._lblSymbolRounding.Location = new Point(17, 93);
            this._lblSymbolRounding.Margin = new Padding(2);
            this._lblSymbolRounding.Name = "_lblSymbolRounding";
            this._lblSymbolRounding.Required = true;
            this._lblSymbolRounding.Size = new Size(147, 19);
            this._lblSymbolRounding.TabIndex = 15;
            this._lblSymbolRounding.Text = "សញ្ញា / បង្គត់ / ចំនួនទសភាគ";
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtName.Location = new Point(196, 58);
            this.txtName.Margin = new Padding(2);
            this.txtName.MaxLength = 200;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(210, 27);
            this.txtName.TabIndex = 1;
            // 
            // txtDecimalDigit
            // 
            this.txtDecimalDigit.Anchor = AnchorStyles.Top;
            this.txtDecimalDigit.Location = new Point(331, 89);
            this.txtDecimalDigit.Margin = new Padding(2);
            this.txtDecimalDigit.Name = "txtDecimalDigit";
            this.txtDecimalDigit.Size = new Size(75, 27);
            this.txtDecimalDigit.TabIndex = 4;
            this.txtDecimalDigit.TextAlign = HorizontalAlignment.Right;
            // 
            // txtFormat
            // 
            this.txtFormat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFormat.Location = new Point(196, 120);
            this.txtFormat.Margin = new Padding(2);
            this.txtFormat.MaxLength = 200;
            this.txtFormat.Name = "txtFormat";
            this.txtFormat.Size = new Size(210, 27);
            this.txtFormat.TabIndex = 5;
            // 
            // txtNote
            // 
            this.txtNote.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtNote.Location = new Point(196, 182);
            this.txtNote.Margin = new Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(210, 54);
            this.txtNote.TabIndex = 6;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = SystemColors.Control;
            this.lblNote.Location = new Point(17, 186);
            this.lblNote.Margin = new Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new Size(74, 19);
            this.lblNote.TabIndex = 22;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = DockStyle.Bottom;
            this.exPanel.Location = new Point(1, 267);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new Padding(2);
            this.exPanel.Size = new Size(428, 36);
            this.exPanel.TabIndex = 23;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(288, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new Point(211, 3);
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
            this.btnSave.Location = new Point(107, 3);
            this.btnSave.Margin = new Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnOK_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = DockStyle.Left;
            this.flowLayoutPanel2.Location = new Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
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
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new Point(17, 124);
            this.lblFormat.Margin = new Padding(2);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Required = true;
            this.lblFormat.Size = new Size(40, 19);
            this.lblFormat.TabIndex = 20;
            this.lblFormat.Text = "ទម្រង់";
            // 
            // txtRounding
            // 
            this.txtRounding.Location = new Point(252, 89);
            this.txtRounding.Margin = new Padding(2);
            this.txtRounding.MaxLength = 50;
            this.txtRounding.Name = "txtRounding";
            this.txtRounding.Size = new Size(75, 27);
            this.txtRounding.TabIndex = 3;
            // 
            // txtSymbol
            // 
            this.txtSymbol.Location = new Point(196, 89);
            this.txtSymbol.Margin = new Padding(2);
            this.txtSymbol.MaxLength = 50;
            this.txtSymbol.Name = "txtSymbol";
            this.txtSymbol.Size = new Size(52, 27);
            this.txtSymbol.TabIndex = 2;
            // 
            // txtMappingCode
            // 
            this.txtMappingCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMappingCode.Location = new Point(196, 151);
            this.txtMappingCode.Margin = new Padding(2);
            this.txtMappingCode.MaxLength = 200;
            this.txtMappingCode.Name = "txtMappingCode";
            this.txtMappingCode.Size = new Size(210, 27);
            this.txtMappingCode.TabIndex = 24;
            // 
            // lblMappingCode
            // 
            this.lblMappingCode.AutoSize = true;
            this.lblMappingCode.Location = new Point(17, 155);
            this.lblMappingCode.Margin = new Padding(2);
            this.lblMappingCode.Name = "lblMappingCode";
            this.lblMappingCode.Required = false;
            this.lblMappingCode.Size = new Size(72, 19);
            this.lblMappingCode.TabIndex = 25;
            this.lblMappingCode.Text = "លេខកូដភ្ជាប់";
            // 
            // CurrencyDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(430, 325);
            this.Location = new Point(0, 0);
            this.Name = "CurrencyDialog";
            this.Text = "រូបិយប័ណ្ណ";
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
