/*
 * A generic add, edit, remove and view dialog for records held as company, code, name and note,
 * with four concrete dialogs that fix its entity, API and DTO types and pass a title. The
 * constructor lays out the controls, stores the record and flag, then calls Bind, Read and
 * InitEvent in that order, so the company combo is bound before Read sets its value. Save
 * validates the form, copies it into a payload through Write and refuses a duplicate code unless
 * removing. It then calls Add, Update or Delete on the API singleton, and a non-null result
 * replaces Response and closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zentalia.Base.Domain.Models;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain.Models;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// The dialog of a setting kept by company, code, name and note, as CableDialog edits a
    /// cable: code and name are required, a code the company already uses is refused, and
    /// Remove and View show the record read-only.
    /// </summary>
    public abstract class CodeNameDialog<TEntity, TApi, TPayload, TView> : ExDialog, IDialog
        where TEntity : TBaseModel<int>, new()
        where TApi : DITBaseAPILogic<TEntity, int, TApi, TPayload, TView>, new()
        where TPayload : CodeNameDto, new()
        where TView : CodeNameDto, IBaseViewDto<int>, new()
    {
        /// <summary>
        /// The controls are created when the fields initialise, so they already exist when the
        /// constructor places them, and they are protected so derived dialogs can reach them.
        /// </summary>
        protected readonly ExSearchCombo cboCompany = new ExSearchCombo { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
        protected readonly TextBox txtCode = new TextBox { Width = 260 };
        protected readonly TextBox txtName = new TextBox { Width = 260 };
        protected readonly TextBox txtNote = new TextBox { Width = 260, Multiline = true, Height = 60 };
        /// <summary>
        /// These label texts also serve as the field names in the required-field messages that
        /// InValid raises.
        /// </summary>
        protected readonly ExLabel lblCode = new ExLabel { Text = Zentalia.Domain.Resources.Code, AutoSize = true, Required = true };
        protected readonly ExLabel lblName = new ExLabel { Text = Zentalia.Domain.Resources.Name, AutoSize = true, Required = true };
        protected readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, AutoSize = true };
        protected readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, AutoSize = true };
        protected readonly ExButtonLoading btnChangeLog = new ExButtonLoading { Text = Zentalia.Domain.Resources.ChangeLog, AutoSize = true };

        protected CodeNameDialog(TView response, GeneralProcess flag, string title)
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, AutoSize = true, Padding = new Padding(8) };
            table.Controls.Add(new ExLabel { Text = Zentalia.Domain.Resources.Company, AutoSize = true }, 0, 0);
            table.Controls.Add(cboCompany, 1, 0);
            table.Controls.Add(lblCode, 0, 1);
            table.Controls.Add(txtCode, 1, 1);
            table.Controls.Add(lblName, 0, 2);
            table.Controls.Add(txtName, 1, 2);
            table.Controls.Add(new ExLabel { Text = Zentalia.Domain.Resources.Note, AutoSize = true }, 0, 3);
            table.Controls.Add(txtNote, 1, 3);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            // With right-to-left flow the first control added sits rightmost, so Close is on the
            // right, then Save, then Change log.
            buttons.Controls.AddRange(new Control[] { btnClose, btnSave, btnChangeLog });
            container.Controls.Add(table);
            table.PlaceValidationsBeside(txtCode, txtName);
            container.Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(420, 230);
            MaximizeBox = MinimizeBox = false;
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
            btnChangeLog.Click += (s, e) => ViewChangeLog();

            Response = response;
            Flag = flag;
            Text = flag.GetTextDialog(title);
            // Remove and View pass false, so the record is shown without being editable.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        public TView Response { get; set; }
        private TPayload Payload { get; set; }

        public void Bind()
        {
            // The first argument is true when the record's company is the one held in
            // DIShareValue, and also when both sides are null.
            cboCompany.SetCompanyDataSource(Response?.CompanyId == DIShareValue.Ins.Company?.Id, true);
        }

        public void InitEvent()
        {
            txtCode.RegisterEnglishInput();
            txtName.RegisterPrimaryInputWith(txtNote);
            txtCode.RegisterKeyEnterNextControlWith(txtName, txtNote);
        }

        public bool InValid()
        {
            // The non-short-circuit | runs both checks, so both boxes show their messages at once;
            // with || the name check would be skipped whenever the code fails.
            return !txtCode.IsValidRequired(lblCode.Text) | !txtName.IsValidRequired(lblName.Text);
        }

        /// <summary>
        /// The method is async void and is called from the constructor, so the text boxes fill at
        /// once, while the company lookup finishes after the constructor has returned.
        /// </summary>
        public async void Read()
        {
            txtCode.Text = Response.Code ?? string.Empty;
            txtName.Text = Response.Name ?? string.Empty;
            txtNote.Text = Response.Note ?? string.Empty;
            // A CompanyId of 0 means no company is set, so there is nothing to look up.
            if (Response.CompanyId == 0) return;
            var companies = new List<CompanyListModel>();
            // The combo is filled only when the background call returns true; otherwise it stays
            // as Bind left it.
            if (await this.RunAsync(() =>
            {
                companies = CompanyAPI.Instance.FindQueryList<CompanyListModel>(Response.CompanyId);
                return true;
            })) cboCompany.SetValue(companies.ToDropDownItemModelList());
        }

        public void Write()
        {
            // A missing Response gives Id 0, which a new record uses. An empty company selection
            // gives 0, and any other selected value must be a boxed int for the cast to succeed.
            Payload = new TPayload
            {
                Id = Response?.Id ?? 0,
                CompanyId = (int)(cboCompany.SelectedValue ?? 0),
                Code = txtCode.Text,
                Name = txtName.Text,
                Note = txtNote.Text
            };
        }

        public async void Save()
        {
            // View only closes the dialog, without setting DialogResult to OK.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            // Remove skips validation because its fields are read-only.
            if (Flag != GeneralProcess.Remove && InValid()) return;
            Write();
            var api = DITBaseAPILogic<TEntity, int, TApi, TPayload, TView>.Instance;
            // The record's own Id goes with the payload so it is not counted as a duplicate of
            // itself; a null result from the call counts as no duplicate, and saving goes on.
            if (Flag != GeneralProcess.Remove && ((await btnSave.RunAsync(() => api.IsExists(Response?.Id ?? 0, Payload)))?.IsDuplicate ?? false))
            {
                // The duplicate code is flagged on the code box, and the dialog stays open for
                // correction.
                txtCode.IsExists(txtCode.Text);
                return;
            }
            var response = await btnSave.RunAsync(() =>
            {
                // Any flag other than Add, Update or Remove, such as Approve, returns null, so
                // nothing is saved.
                if (Flag == GeneralProcess.Add) return api.Add(Payload);
                if (Flag == GeneralProcess.Update) return api.Update(Response.Id, Payload);
                if (Flag == GeneralProcess.Remove) return api.Delete(Response.Id);
                return null;
            });
            // A null response leaves the dialog open with Response unchanged, so the user can try
            // again.
            if (response != null)
            {
                // Response now holds the record the API returned, which the caller can read after
                // the OK result.
                Response = response;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            DIAuditTrailDialog.ShowChangeLog(Response);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The shortcut respects the Save button's state, so Ctrl+S does nothing while that
            // button is disabled or hidden. Returning true stops the keystroke from reaching the
            // focused control.
            if (keyData == (Keys.Control | Keys.S) && btnSave.Enabled && btnSave.Visible)
            {
                Save();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>
    /// Each concrete dialog only fixes the four generic types and passes its own title resource to
    /// the base constructor.
    /// </summary>
    public class FactoryDialog : CodeNameDialog<Domain.Entities.Factory, FactoryAPI, FactoryDto, FactoryViewDto>
    {
        public FactoryDialog(FactoryViewDto response, GeneralProcess flag) : base(response, flag, Domain.DIResources.Factory) { }
    }

    public class GeneratorDialog : CodeNameDialog<Domain.Entities.Generator, GeneratorAPI, GeneratorDto, GeneratorViewDto>
    {
        public GeneratorDialog(GeneratorViewDto response, GeneralProcess flag) : base(response, flag, Domain.DIResources.Generator) { }
    }

    public class DistributionDialog : CodeNameDialog<Domain.Entities.Distribution, DistributionAPI, DistributionDto, DistributionViewDto>
    {
        public DistributionDialog(DistributionViewDto response, GeneralProcess flag) : base(response, flag, Domain.DIResources.Distribution) { }
    }

    public class CustomerConnectionTypeDialog : CodeNameDialog<Domain.Entities.CustomerConnectionType, CustomerConnectionTypeAPI, CustomerConnectionTypeDto, CustomerConnectionTypeViewDto>
    {
        public CustomerConnectionTypeDialog(CustomerConnectionTypeViewDto response, GeneralProcess flag) : base(response, flag, Domain.DIResources.CustomerConnectionType) { }
    }
}
