/*
 * Shows one account division in a modal dialog built from label and field pairs. The constructor
 * stores Flag, Model and Page, then Bind sets up the company lookup, Read copies Model into the
 * fields and InitEvent wires the input helpers. Save validates the fields, copies them back with
 * Write and asks the server whether the code already exists. It then sends Add, Update or Remove
 * according to Flag. The record the server returns replaces Model, and the dialog ends with OK,
 * which the opening page uses to search again and reselect that row.
 */
using System;
using System.Windows.Forms;
using Zentalia.Accounting.Logic;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Company.Interfaces;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;

namespace Zentalia.Accounting.Interfaces
{
    /// <summary>
    /// Edits one account division (company, code, name, note); Flag picks add, update, remove or
    /// view, as in LedgerDialog.
    /// </summary>
    public class AccountDivisionDialog : ExDialog, IDialog<AccountDivision>
    {
        private readonly ExLabel lblCompany = new ExLabel { Text = Resources.Company, Required = true };
        private readonly ExLabel lblCode = new ExLabel { Text = Resources.Code, Required = true };
        private readonly ExLabel lblName = new ExLabel { Text = Resources.Name, Required = true };
        private readonly ExLabel lblNote = new ExLabel { Text = Resources.Note };
        private readonly ExSearchCombo cboCompany = new ExSearchCombo();
        private readonly TextBox txtCode = new TextBox { MaxLength = 50 };
        private readonly TextBox txtName = new TextBox { MaxLength = 200 };
        private readonly TextBox txtNote = new TextBox { MaxLength = 1000, Multiline = true, Height = 54 };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Resources.Save, Width = 100 };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Resources.Close, Width = 75 };

        /// <summary>
        /// Model must be set before Read runs and Flag before any Save, which is why they are
        /// assigned before Bind and Read; page is the list page that opened the dialog and is
        /// handed to the save call.
        /// </summary>
        public AccountDivisionDialog(AccountDivision model, GeneralProcess flag, IPage page)
        {
            PageLayout.BuildDialog(this, container, new Control[] { btnClose, btnSave },
                (lblCompany, cboCompany), (lblCode, txtCode), (lblName, txtName), (lblNote, txtNote));
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
            Flag = flag;
            Model = model;
            Page = page;
            Text = this.GetTextDialog(flag, Resources.AccountDivision);
            // Remove and View show the record read-only; Save still sends a Remove.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        public AccountDivision Model { get; set; }
        public IPage Page { get; set; }

        public void Bind()
        {
            // DataSourceFn turns a search parameter into drop-down items, and SearchParamFn
            // supplies that parameter, here a CompanySearch with no filter set.
            cboCompany.DataSourceFn = p => ShareAPI.Instance.Search<Domain.Models.Company>(p).ToDropDownItemModelList();
            cboCompany.SearchParamFn = () => new CompanySearch();
        }

        public void InitEvent()
        {
            txtName.RegisterPrimaryInputWith(txtNote);
            txtCode.RegisterEnglishInput();
            cboCompany.RegisterKeyEnterNextControlWith(txtCode, txtName, txtNote);
        }

        public bool InValid()
        {
            // Single | so every check runs and each invalid field is marked.
            return !cboCompany.IsSelected(TabAlignment.Right)
                | !txtCode.IsValidRequired(lblCode.Text)
                | !txtName.IsValidRequired(lblName.Text);
        }

        public void Read()
        {
            // The loaded Company object is used when present. When only CompanyId is set, as for a
            // new record from AccountDivisionPage.AddNew, the company is fetched by Id. An Id of 0
            // leaves the combo empty, so InValid will flag it.
            cboCompany.SetValue(Model.Company ?? (Model.CompanyId == 0 ? null : ShareAPI.Instance.Find<Domain.Models.Company>(Model.CompanyId)));
            txtCode.Text = Model.Code ?? string.Empty;
            txtName.Text = Model.Name ?? string.Empty;
            txtNote.Text = Model.Note ?? string.Empty;
        }

        public void Write()
        {
            // The cast needs a selected company, so Write may only run after InValid has returned
            // false, as it does in Save.
            Model.CompanyId = (int)cboCompany.SelectedValue;
            Model.Code = txtCode.Text;
            Model.Name = txtName.Text;
            Model.Note = txtNote.Text;
        }

        public async void Save()
        {
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            if (InValid()) return;
            Write();
            // exists has three states: null means no answer came back and the dialog stays open,
            // true marks the code field as taken, and only false goes on to save.
            var exists = await btnSave.RunAsync(() => AccountDivisionAPI.Instance.IsExists(Model));
            if (exists == null) return;
            if (exists == true)
            {
                txtCode.IsExists(lblCode.Text);
                return;
            }
            // For any other Flag the lambda returns null, which stops at the null test below
            // without closing.
            var model = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add) return AccountDivisionAPI.Instance.Add(Model);
                if (Flag == GeneralProcess.Update) return AccountDivisionAPI.Instance.Update(Model);
                if (Flag == GeneralProcess.Remove) return AccountDivisionAPI.Instance.Remove(Model);
                return null;
            }, Page);
            if (model == null) return;
            // The server's copy replaces Model, so the page can reselect its row through dig.Model
            // and ViewChangeLog works on the saved record; setting DialogResult ends the modal
            // dialog.
            Model = model;
            DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
        }
    }
}
