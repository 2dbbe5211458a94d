/*
 * Edits a meter type in a dialog and saves it through MeterTypeAPI. The constructor sets Flag,
 * Model and Page, then runs Bind, Read and InitEvent in that order: Bind gives the combos their
 * data sources, Read copies Model into the controls, and InitEvent opens the grids for editing
 * when Flag is Add or Update. Registers are edited through a BindingSource over
 * Model.MeterTypeRegisters, while parameter mappings are plain grid rows that Write rebuilds into
 * new RegisterMapping objects. Removed items are kept in two lists so that Write can send them
 * back, marked inactive, with the rest. Save runs InValid, Write, a name-exists check and then the
 * Add, Update or Remove call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Meter.Logics;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Meter.Interfaces
{
    public partial class MeterTypeDialog : ExDialog, IDialog<MeterType>
    {
        /// <summary>
        /// Row index where the meter class combo began editing; the selection handler acts only
        /// while the current row is still this one.
        /// </summary>
        private int _index;
        /// <summary>
        /// The grid reuses one combo editing control for the class column, so the handler is
        /// attached once and again only after that control is disposed.
        /// </summary>
        private ComboBox _cboMeterClass;
        /// <summary>
        /// Holds Model.MeterTypeRegisters for dgv; its AddingNew event fills in the defaults for
        /// each new register row.
        /// </summary>
        private BindingSource _meterRegister = new BindingSource();
        /// <summary>
        /// Saved registers (Id not 0) that the user removed; Write appends them to
        /// Model.MeterTypeRegisters with Active false, and Save takes them back out if the save
        /// call returns null.
        /// </summary>
        private List<MeterTypeRegister> _removeRegister = new List<MeterTypeRegister>();
        /// <summary>
        /// Loaded mappings removed from the parameter grid; Write puts them first in the rebuilt
        /// RegisterMappings list, marked inactive.
        /// </summary>
        private List<RegisterMapping> _removeRegisterMapping = new List<RegisterMapping>();
        public MeterTypeDialog(MeterType model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Page = page;
            // Every control is enabled only for Add and Update; Remove and View open the dialog
            // read-only.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            Text = flag.GetTextDialog(Domain.Resources.MeterType);
            // Bind must run before Read: on Add it sets Model.CommType, which Read then shows in
            // cboCommType.
            Bind();
            Read();
            InitEvent();
        }
        public GeneralProcess Flag { get; set; }
        public MeterType Model { get; set; }
        public IPage Page { get; set; }

        public void Bind()
        {
            // Starts in keystroke-or-F2 mode; InitEvent switches to EditOnEnter for Add and
            // Update.
            dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            colMeterClass.SetDataSource<MeterClass>(string.Empty, MeterClass.None);

            cboCompany.TextAll = Domain.Resources.Company;
            cboCompany.DataSourceFn = p => ShareAPI.Instance.Search<Company>(p).ToDropDownItemModelList();
            cboCompany.SearchParamFn = () => new CompanySearch();

            cboPhase.DataSourceFn = p => ShareAPI.Instance.Search<PowerUnit>(p).ToDropDownItemModelList();
            cboPhase.SearchParamFn = () => new PowerUnitSearch{ Type = PowerParam.PhasesOrWire };

            cboBasicCurrent.DataSourceFn = p => ShareAPI.Instance.Search<PowerUnit>(p).ToDropDownItemModelList();
            cboBasicCurrent.SearchParamFn = () => new PowerUnitSearch { Type = PowerParam.BasicCurrent };

            cboMaximumCurrent.DataSourceFn = p => ShareAPI.Instance.Search<PowerUnit>(p).ToDropDownItemModelList();
            // Uses the same BasicCurrent search type as cboBasicCurrent, so both current combos
            // show the same list.
            cboMaximumCurrent.SearchParamFn = () => new PowerUnitSearch { Type = PowerParam.BasicCurrent };

            cboCommType.LookupBinding(LookupType.CommType);

            if (Flag == GeneralProcess.Add)
            {
                // On Add, only CommTypeId may be set, so the lookup object is fetched by that
                // value for Read to select.
                Lookup selectedItem = LookupAPI.Instance.FindByValue(LookupType.CommType, Model.CommTypeId);
                Model.CommType = selectedItem;
            }
        }
        public void InitEvent()
        {
            // AllowNew lets addNewRegister call AddNew on the binding source, which raises
            // AddingNew.
            _meterRegister.AllowNew = true;
            if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Update)
            {
                dgv.ReadOnly = false;
                dgv.EditColumnIcon(colMeterClass, colNote);
                dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            }

            // Attaches the listed controls to the English input of txtName; txtNote does the same
            // below for cboCompany with the primary input.
            txtName.RegisterEnglishInputWith(txtMultiplier, txtReadingDigit, txtDecimalDigit, txtMeterBrand, txtMeterModel, dgv, dgvParameter);
            txtNote.RegisterPrimaryInputWith(cboCompany);

            // Enter moves through the form fields in this order, starting from the company combo.
            cboCompany.RegisterKeyEnterNextControlWith(txtName, txtMultiplier, txtReadingDigit, txtDecimalDigit, txtMeterBrand, txtMeterModel, txtNote);

            _meterRegister.AddingNew += bindingRegister_addingNew;
            dgv.UserDeletingRow += dgv_UserDeletingRow;
            if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Update)
            {
                dgvParameter.AllowUserToAddRows = true;
                dgvParameter.AllowUserToDeleteRows = true;
                dgvParameter.ReadOnly = false;
                dgvParameter.EditMode = DataGridViewEditMode.EditOnEnter;
                dgvParameter.EditColumnIcon(colParameter1, colParameter2, colParameter3, colParameter4, colMeterRegister);
            }
            dgv.EditingControlShowing += dgv_EditingControlShowing;
        }

        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the meter class column is watched; other editing controls are ignored.
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colMeterClass.Name)
            {
                if (e.Control is ComboBox combo)
                {
                    if (_cboMeterClass == null || _cboMeterClass.IsDisposed)
                    {
                        _cboMeterClass = combo;
                        _cboMeterClass.SelectedIndexChanged += _cboMeterClass_SelectedIndexChanged;
                    }
                    _index = dgv.CurrentCell.RowIndex;
                }
            }
        }
        private void _cboMeterClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Moves on to the code column once a class is chosen, but only when the selection
            // change comes from the row that began editing.
            if (dgv.CurrentRow.DataBoundItem is MeterRegister && _index == dgv.CurrentCell.RowIndex)
                dgv.MoveToNextEditableColumn(colCode.Index);
        }
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Clears the old error first, so a cell that now has a value loses its mark; an empty
            // class or code sets the error again.
            DataGridViewCell cell = dgv[e.ColumnIndex, e.RowIndex];
            cell.ErrorText = string.Empty;
            if (dgv.Columns[e.ColumnIndex].Name == colMeterClass.Name)
            {
                if (string.IsNullOrEmpty(cell.Value?.ToString()))
                    cell.ErrorText = Domain.Resources.MsgPleaseSelectValue;
            }
            if (dgv.Columns[e.ColumnIndex].Name == colCode.Name)
            {
                if (string.IsNullOrEmpty(cell.Value?.ToString()))
                    cell.ErrorText = string.Format(Domain.Resources.MsgFieldRequire, colCode.HeaderText);
            }
        }

        private void dgv_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // A deleted register is marked inactive, and only one already stored (Id not 0) is
            // kept for saving, since a new row has nothing to deactivate.
            var model = e.Row.DataBoundItem as MeterTypeRegister;
            model.Active = false;
            if (model.Id != 0)
            {
                _removeRegister.Add(model);
            }
        }
        private void bindingRegister_addingNew(object sender, AddingNewEventArgs e)
        {
            // The new register is Measure class, belongs to this meter type, and gets the next
            // code.
            e.NewObject = new MeterTypeRegister();
            if (e.NewObject == null) e.NewObject = new MeterTypeRegister();
            var newModel = (MeterTypeRegister)e.NewObject;
            newModel.MeterClass = MeterClass.Measure;
            newModel.MeterTypeId = Model.Id;
            newModel.Note = string.Empty;
            // The code is 1 when the list is empty; otherwise it is the highest active code plus
            // 1, so active codes 1, 2 and 3 give "4".
            newModel.Code = (!Model.MeterTypeRegisters.Any() ? 1 : Model.MeterTypeRegisters.Where(x => x.Active).Max(x => x.Code.ToInt()) + 1).ToString();
        }
        /// <summary>
        /// Returns true when the input is invalid.
        /// </summary>
        public bool InValid()
        {
            var valid = false;
            // The non-short-circuit | makes every check run, so every failing control gets its
            // mark at once, not just the first.
            if (! cboCompany.IsSelected() |
                ! txtName.IsValidRequired(lblName.Text) |
                ! cboPhase.IsSelected() |
                ! cboCommType.IsSelected() |
                ! cboBasicCurrent.IsSelected() |
                ! cboMaximumCurrent.IsSelected() |
                ! txtMultiplier.IsGreaterThenZero() |
                ! txtReadingDigit.IsGreaterThenZero() |
                ! txtDecimalDigit.IsValidNumberic() | invalidMeterRegister())
                valid = true;

            // Checked separately so that a mapping error also switches to the parameter tab, where
            // the marked cells are.
            if (invalidMeterRegisterMapping())
            {
                valid = true;
                tabRegisterSetup.SelectedTab = tabTableParameter;
            } 
            
            return valid;
        }
        private bool invalidMeterRegisterMapping()
        {
            var valid = false;
            // The add-row placeholder is skipped; each real row must have a register code.
            foreach (var row in dgvParameter.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                row.Cells[colMeterRegister.Name].ErrorText = string.Empty;
                if (string.IsNullOrEmpty(row.Cells[colMeterRegister.Name].Value?.ToString()))
                {
                    row.Cells[colMeterRegister.Name].ErrorText = Domain.Resources.MsgPleaseInputData;
                    valid = true;
                }
            }
            return valid;
        }
        private bool invalidMeterRegister()
        {
            bool valid = false;
            
            // Commits the pending cell edit into the bound MeterTypeRegister before its MeterClass
            // is read.
            dgv.EndEdit();
            _meterRegister.EndEdit();
            foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                if (row.DataBoundItem is MeterTypeRegister register)
                {
                    row.Cells[colMeterClass.Name].ErrorText = string.Empty;
                    if (register.MeterClass == MeterClass.None)
                    {
                        row.Cells[colMeterClass.Name].ErrorText = Domain.Resources.MsgPleaseSelectValue;
                        valid = true;
                    }
                }
            }
            // Two active registers with the same class and code, such as two Measure rows with
            // code "2", show one message and fail the check.
            if (Model.MeterTypeRegisters.Where(x => x.Active).GroupBy(x => new {x.MeterClass, x.Code})?.Any(x => x?.Count() > 1) == true)
            {
                MsgBox.ShowInformation(string.Format(Domain.Resources.MsgDataMultiRow_, Domain.Resources.MeterRegister));
                valid = true;
            }

            return valid;
        }


        public void Read()
        {
            txtName.Text = Model.Name ?? string.Empty;
            txtMeterBrand.Text = Model.MeterBrand ?? string.Empty;
            txtMeterModel.Text = Model.MeterModel ?? string.Empty;
            // The multiplier uses the currency decimal format; the reading and decimal digits use
            // the standard format.
            txtMultiplier.Text = Parse.ToString(Model.Multiplier, FormatHelper.Decimal[FormatHelper.DecimalType.Currency]);
            txtReadingDigit.Text = Parse.ToString(Model.ReadingDigit, FormatHelper.Decimal[FormatHelper.DecimalType.Standard]);
            txtDecimalDigit.Text = Parse.ToString(Model.DecimalDigit, FormatHelper.Decimal[FormatHelper.DecimalType.Standard]);
            chkDigital.Checked = Model.Digital;
            txtNote.Text = Model?.Note ?? string.Empty;
            // Binding through _meterRegister means grid edits and added rows go straight into
            // Model.MeterTypeRegisters.
            _meterRegister.DataSource = Model.MeterTypeRegisters;
            dgv.DataSource = _meterRegister;

            cboCompany.SetValue(Model.Company);
            cboPhase.SetValue(Model.Pharse);
            cboCommType.SetValue(Model.CommType);
            cboBasicCurrent.SetValue(Model.BasicCurrent);
            cboMaximumCurrent.SetValue(Model.MaximumCurrent);

            // A null mapping list becomes empty, so the loop below and Write can use it.
            Model.RegisterMappings = Model.RegisterMappings ?? new List<RegisterMapping>();
            Model.RegisterMappings.ForEach(x =>
            {
                var row = dgvParameter.Rows[dgvParameter.Rows.Add()];
                // Tag holds the loaded mapping, so btnRemove1 can mark that object inactive; rows
                // the user adds have no Tag.
                row.Tag = x;
                row.Cells[colParamId.Name].Value = x.Id;
                row.Cells[colParameter1.Name].Value = x.Param1;
                row.Cells[colParameter2.Name].Value = x.Param2;
                row.Cells[colParameter3.Name].Value = x.Param3;
                row.Cells[colParameter4.Name].Value = x.Param4;
                row.Cells[colMeterRegister.Name].Value = x.RegisterCode;
            });
        }
        public void Write()
        {
            Model.Name = txtName.Text;
            Model.MeterBrand = txtMeterBrand.Text;
            Model.MeterModel = txtMeterModel.Text;
            Model.Multiplier = txtMultiplier.Text.ToDecimal();
            Model.ReadingDigit = txtReadingDigit.Text.ToInt();
            Model.DecimalDigit = txtDecimalDigit.Text.ToInt();
            Model.Digital = chkDigital.Checked;
            Model.Note = txtNote.Text;
            // These casts need a selected value in each combo, which InValid checks before Save
            // calls Write.
            Model.CompanyId = (int) cboCompany.SelectedValue;
            Model.PharseId = (int) cboPhase.SelectedValue;
            Model.CommTypeId = (int)cboCommType.SelectedValue;
            Model.BasicCurrentId = (int)cboBasicCurrent.SelectedValue;
            Model.MaximumCurrentId = (int)cboMaximumCurrent.SelectedValue;

            dgv.EndEdit();

            // Removed registers go back into the list with Active false, so the save call receives
            // them.
            Model.MeterTypeRegisters.AddRange(_removeRegister);
            // Sets every register with a null or empty code to the empty string.
            foreach (var register in Model.MeterTypeRegisters.Where(x => string.IsNullOrEmpty(x.Code)))
            {
                register.Code = string.Empty;
            }
            dgv.EndEdit();

            // Mappings are rebuilt from the grid each time: removed ones first, then one new
            // object per row.
            Model.RegisterMappings = new List<RegisterMapping>();
            Model.RegisterMappings.AddRange(_removeRegisterMapping);
            foreach (var row in dgvParameter.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                var model = new RegisterMapping
                {
                    Id = (row.Cells[colParamId.Name].Value?.ToString() ?? string.Empty).ToInt(),
                    Param1 = row.Cells[colParameter1.Name].Value?.ToString() ?? string.Empty,
                    Param2 = row.Cells[colParameter2.Name].Value?.ToString() ?? string.Empty,
                    Param3 = row.Cells[colParameter3.Name].Value?.ToString() ?? string.Empty,
                    Param4 = row.Cells[colParameter4.Name].Value?.ToString() ?? string.Empty,
                    RegisterCode = row.Cells[colMeterRegister.Name].Value?.ToString() ?? string.Empty
                };
                Model.RegisterMappings.Add(model);
            }

        }
        /// <summary>
        /// async void so the button handler can await the API calls.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            if (InValid()) return;
            // Moves focus to the save button before Write reads the controls.
            btnSave.Focus();
            Write();
            bool? exits = await btnSave.RunAsync(() => MeterTypeAPI.Instance.IsExists(Model));
            // A null result ends the save here with no further message.
            if (exits == null) return;
            if (exits == true)
            {
                // An existing meter type marks the name field and stops the save.
                txtName.IsExists(lblName.Text);
                return;
            }
            MeterType result = await btnSave.RunAsync(delegate
                    {
                        // Chooses the API call by Flag; any other flag gives null and is handled
                        // as a failed save.
                        if (Flag == GeneralProcess.Add) return MeterTypeAPI.Instance.Add(Model);
                        if (Flag == GeneralProcess.Update) return MeterTypeAPI.Instance.Update(Model);
                        if (Flag == GeneralProcess.Remove) return MeterTypeAPI.Instance.Remove(Model);
                        return null;
                    }, Page);
            if (result != null)
            {
                Model = result;
                DialogResult = DialogResult.OK;
            }
            else
                _removeRegister.ForEach(x => Model.MeterTypeRegisters.Remove(x));
        }
        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model);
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

        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addNewRegister();
        }

        private void addNewRegister()
        {
            _meterRegister.AddNew();
            // The new item is the last row; focus goes to its class cell to start editing.
            dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[colMeterClass.Name];
        }

        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            removeRegister();
        }
        private void removeRegister()
        {
            if (dgv.SelectedRows.Count > 0)
            {
                var row = dgv.SelectedRows[0];
                // Only the register whose code equals the highest active code (1 for an empty
                // list) can be removed: with codes 1, 2, 3 only the row coded 3 goes, which keeps
                // the max-plus-one numbering in bindingRegister_addingNew working.
                if ((!Model.MeterTypeRegisters.Any() ? 1 : Model.MeterTypeRegisters.Where(x => x.Active).Max(x => x.Code.ToInt())) !=
                    row.Cells[colCode.Name].Value?.ToString().ToInt())
                    return;
                if (row.DataBoundItem is MeterTypeRegister model)
                {
                    model.Active = false;
                    // Only a stored register is kept for saving; a new one is simply dropped from
                    // the grid.
                    if (model.Id != 0)
                    {
                        _removeRegister.Add(model);
                    }
                    dgv.Rows.Remove(row);
                    dgv.EndEdit();
                    // Selection moves to the last row, which holds the next code that can be
                    // removed.
                    dgv.RowSelected(dgv.RowCount - 1);
                    _meterRegister.EndEdit();
                }
            }
        }

        private void MeterTypeDialog_Load(object sender, EventArgs e)
        {
        }

        private void btnRemove1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var row = dgvParameter.CurrentRow;
            // The placeholder row cannot be removed; every other removal needs a Yes to the
            // confirmation.
            if (!row.IsNewRow)
            {
                var ans = MsgBox.ShowQuestion(string.Format(Domain.Resources.AreYouSureWantToRemove_, Resources.Parameter), Text);
                if (ans != DialogResult.Yes) return;
                if (row.Tag is RegisterMapping model)
                {
                    model.Active = false;
                    _removeRegisterMapping.Add(model);
                }
                dgvParameter.Rows.Remove(row);
            }
            
        }

        private void btnAdd1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The placeholder row exists only when AllowUserToAddRows was set in InitEvent, so in
            // other modes the click does nothing.
            if (dgvParameter.Rows.OfType<DataGridViewRow>().Any(x => x.IsNewRow))
            {
                dgvParameter.CurrentCell = dgvParameter.Rows[dgvParameter.NewRowIndex].Cells[colParameter1.Name];
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // These shortcuts work only on the register tab; any other key, or any key on another
            // tab, goes to the base form.
            if (tabRegisterSetup.SelectedTab == tabMeterRegister)
            {
                if (keyData == (Keys.Control | Keys.N))
                {
                    addNewRegister();
                    return true;
                }

                if (keyData == (Keys.Back | Keys.Delete | Keys.Control | Keys.Space))
                {
                    removeRegister();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
