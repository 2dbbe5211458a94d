/*
 * Edits one account item: its company, account type, currency, code, name, note, visibility, and a
 * grid of ledger settings, each linking the item to a ledger with an Increasing amount. The
 * constructor calls Bind to set up the search sources, Read to load and fill the form
 * asynchronously, and InitEvent to enable editing and hook the handlers. Ledgers and divisions are
 * cached in lists that Read fills and the ledger combo handler extends. Saved settings that the
 * user removes are kept aside as inactive. Write appends them to the model for sending, and each
 * failed path in Save takes them out again. Save validates, writes, checks that the amounts net to
 * zero and that the currencies match, asks the server whether the code exists, and then adds,
 * updates or removes according to Flag.
 */
using Zentalia.Accounting.Logic;
using Zentalia.Accounting.Properties;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static Zentalia.Domain.Resources;
using Zentalia.Domain.Enums;

namespace Zentalia.Accounting.Interfaces
{
    public partial class AccountItemDialog : ExDialog, IDialog<AccountItem>
    {
        /// <summary>
        /// The grid's editing control for the ledger column, kept so that its SelectedIndexChanged
        /// handler is attached only once per control instance.
        /// </summary>
        private ExSearchCombo _cboLedger;

        /// <summary>
        /// Bound to Model.LedgerSettings by Read, so adding or removing through it also changes
        /// that list.
        /// </summary>
        private BindingSource _ledgerBinding { get; set; } = new BindingSource();
        /// <summary>
        /// Ledgers already fetched, looked up by Id so that choosing the same ledger again needs no
        /// server call.
        /// </summary>
        private List<Ledger> _ledgers { get; set; } = new List<Ledger>();
        /// <summary>
        /// Divisions for the loaded settings, one entry per distinct AccountDivisionId.
        /// </summary>
        private List<AccountDivision> _divisions { get; set; } = new List<AccountDivision>();
        /// <summary>
        /// Saved settings removed from the grid, marked inactive; Write appends them to
        /// Model.LedgerSettings so that the update can carry them.
        /// </summary>
        private List<LedgerSetting> _removeLedgerSettings { get; set; } = new List<LedgerSetting>();

        /// <summary>
        /// Remove and View open the form disabled. Bind comes first because Read's SetValue calls
        /// rely on the search functions it sets. Read is async void, so the constructor goes on to
        /// InitEvent without waiting for the load to finish.
        /// </summary>
        public AccountItemDialog(AccountItem model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            Page = page;
            this.SetEnabled(flag != GeneralProcess.Remove && (flag != GeneralProcess.View));
            Text = ControlExt.GetTextDialog(flag, Zentalia.Domain.Resources.AccountItem);
            Bind();
            Read();
            InitEvent();
        }

        /// <summary>
        /// Decides whether the grid is editable and which API call Save makes.
        /// </summary>
        public GeneralProcess Flag { get; set; }

        public AccountItem Model { get; set; }

        public IPage Page { get; set; }

        #region Public Method

        #region Initialize Data Source

        /// <summary>
        /// The search-parameter lambdas read the selected value when a search runs, not when Bind
        /// runs. With no company selected, account types are searched with CompanyId -1, and
        /// ledgers likewise with CurrencyId -1.
        /// </summary>
        public void Bind()
        {
            cboCurrency.SetCurrencyDataSource(ShareAPI.Instance.Currencies);

            //Bind Company
            cboCompany.DataSourceFn = p => ShareAPI.Instance.Search<Domain.Models.Company>(p).ToDropDownItemModelList();
            cboCompany.SearchParamFn = () => new CompanySearch();
            cboCompany.TextAll = Zentalia.Domain.Resources.Company;


            //Bind AccountType
            cboAcccountType.DataSourceFn = p => AccountTypeAPI.Instance.Search(p).ToDropDownItemModelList();
            cboAcccountType.SearchParamFn = () => new AccountTypeSearch
            {
                CompanyId = (int?)(cboCompany.SelectedValue) ?? -1,
            };

            colAccountLedger.DataSourceFn = p => LedgerAPI.Instance.Search(p).ToDropDownItemModelList();
            colAccountLedger.SearchParamFn = () => new LedgerSearch
            {
                CurrencyId = (int?)(cboCurrency.SelectedValue) ?? -1,
            };

            cboAcccountType.DataSourceFn = p => AccountTypeAPI.Instance.Search(p).ToDropDownItemModelList();
        }

        #endregion Initialize Data Source

        /// <summary>
        /// Editing is switched on only for Add and Update. The remaining calls set input language,
        /// Enter-key navigation and the Increasing format, and attach the handlers.
        /// </summary>
        public void InitEvent()
        {
            // Lines are added by btnAdd: a bound grid's new row adds a blank line under Mono each time it is entered.
            // Only the designer's columns: a generated Type column cannot show a new row's LedgerType 0.
            dgv.AutoGenerateColumns = false;
            dgv.AllowRowNumber = false;
            //Enabled dgv
            if (Flag != GeneralProcess.Remove && Flag != GeneralProcess.View)
            {
                dgv.ReadOnly = false;
                dgv.EditMode = DataGridViewEditMode.EditOnEnter;
                // .NET ignores the designer's read-only columns of a read-only grid; Mono keeps them.
                colAccountLedger.ReadOnly = colIncreasing.ReadOnly = false;
                dgv.EditColumnIcon(colAccountLedger, colIncreasing);
            }

            //InputLanguage
            txtAccountName.RegisterPrimaryInputWith(txtNote, cboCompany);

            //InputLanguage
            txtCode.RegisterEnglishInputWith(txtExternalCode,cboAcccountType,cboCurrency);

            //Enter Key Down
            cboCompany.RegisterKeyEnterNextControlWith(cboAcccountType, cboCurrency, txtCode, txtExternalCode, txtAccountName, txtNote
               );

            colIncreasing.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Amount]);
            

            //Event
            cboAcccountType.SelectedIndexChanged += cboAcccountType_SelectedIndexChanged;
            cboCompany.SelectedIndexChanged += cboCompany_SelectedIndexChanged;
            dgv.EditingControlShowing += dgv_EditingControlShowing;
            dgv.UserDeletingRow += dgv_UserDeletingRow;
            dgv.CellBeginEdit += dgv_CellBeginEdit;
        }

        /// <summary>
        /// Each grid cell edit switches the keyboard to English input.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            this.ChangeInput(UI.English);
        }

        private void dgv_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
        }

        /// <summary>
        /// The grid can hand out the same editing combo for every edit, so the handler is added
        /// only when none is held or the held one was disposed. Without this check, each edit would
        /// stack another subscription.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colAccountLedger.Name)
            {
                if (e.Control is ExSearchCombo cboEven)
                {
                    if (_cboLedger == null || _cboLedger.IsDisposed)
                    {
                        _cboLedger = cboEven;
                        _cboLedger.SelectedIndexChanged += _cboLedger_SelectedIndexChanged;
                    }
                }
            }
        }

        /// <summary>
        /// A chosen ledger is taken from the cache when its Id is already there. Otherwise it is
        /// fetched, added to the cache and then applied to the current row. A failed fetch (null)
        /// leaves the row unchanged.
        /// </summary>
        private async void _cboLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo cbo)
            {
                if (cbo.SelectedObject?.ItemObject is Ledger ledger)
                {
                    if (_ledgers.Any(x => x.Id == ledger.Id))
                    {
                        ledger = _ledgers.FirstOrDefault(x => x.Id == ledger.Id);
                        if (ledger != null)
                        {
                            updateLedgerObject(ledger);
                        }
                    }
                    else
                    {
                        ledger = await this.RunAsync(() => LedgerAPI.Instance.Find(ledger.Id), true);
                        if (ledger != null)
                        {
                            _ledgers.Add(ledger);
                            updateLedgerObject(ledger);
                        }
                    }
                }
            }
           
        }

        /// <summary>
        /// Applies only when the ledger differs from the row's current one. It sets the bound
        /// LedgerId and fills the hidden currency cell that Save compares with the item's currency.
        /// It then locks the ledger cell so the row keeps that ledger, commits the edit, and moves
        /// on to the next editable column.
        /// </summary>
        private void updateLedgerObject(Ledger ledger)
        {
            var r = this.dgv.CurrentRow;
            if (r.DataBoundItem is LedgerSetting s && s != null)
            {
                if (s.LedgerId != ledger.Id)
                {
                    s.LedgerId = ledger.Id;
                    r.Cells[colCurrencyId.Name].Value = ledger.CurrencyId;
                    r.Cells[colAccountLedger.Name].ReadOnly = true;
                    _ledgerBinding.EndEdit();
                    dgv.MoveToNextEditableColumn(colAccountLedger.Index, 0);
                }
            }
        }

        /// <summary>
        /// No company clears the account type. Company 0 only widens the search to CompanyId 0 and
        /// keeps the selection. For any other company, a selected account type stays when it is
        /// shared (CompanyId 0) or belongs to that company. Otherwise it is cleared, and later
        /// searches are limited to that company. Example: company 5 is chosen while type X belongs
        /// to company 3, so X is cleared.
        /// </summary>
        private async void cboCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCompany.SelectedValue == null)
            {
                cboAcccountType.SetValue((List<DropDownItemModel>)null);
                return;
            }

            int companyId = (int)(cboCompany.SelectedValue);
            if (companyId == 0)
            {
                cboAcccountType.SearchParamFn = () => new AccountTypeSearch
                {
                    CompanyId = 0,
                };
                return;
            }
            //search account type from sever
            if (cboAcccountType.SelectedValue != null)
            {
                int accountTypeId = (int)cboAcccountType.SelectedValue;
                var accountType = await this.RunAsync(() => AccountTypeAPI.Instance.Find(accountTypeId));

                if (accountType.CompanyId == 0 || accountType.CompanyId == companyId)
                {
                    return;
                }

                cboAcccountType.SetValue((List<DropDownItemModel>)null);
                cboAcccountType.SearchParamFn = () => new AccountTypeSearch
                {
                    CompanyId = companyId,
                };
            }
            else
            {
                cboAcccountType.SetValue((List<DropDownItemModel>)null);
                cboAcccountType.SearchParamFn = () => new AccountTypeSearch
                {
                    CompanyId = companyId,
                };
            }
        }

        /// <summary>
        /// A shared type, or an empty company (0), leaves both combos as they are. When the type
        /// belongs to a different company, the company combo is set to follow the type.
        /// </summary>
        private async void cboAcccountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAcccountType.SelectedValue == null)
            {
                return;
            }
            int id = (int)(cboAcccountType.SelectedValue);
            int companyId = (int)(cboCompany.SelectedValue ?? 0);
            var accountType = await this.RunAsync(() => AccountTypeAPI.Instance.Find(id));
            if (accountType.CompanyId == 0 | companyId == 0)
            {
                return;
            }

            if (accountType.CompanyId != companyId)
            {
                var com = accountType?.Company ?? ShareAPI.Instance.Find<Domain.Models.Company>(companyId);
                cboCompany.SetValue(com);
            }
        }

        #endregion Public Method

        #region Overrides Method

        #region Valid

        /// <summary>
        /// Returns true when anything is invalid. The single | operators evaluate all six checks
        /// even after one has failed.
        /// </summary>
        public bool InValid()
        {
            if (!cboCompany.IsSelected() |
               !cboAcccountType.IsSelected() |
               !cboCurrency.IsSelected() |
               !txtCode.IsValidRequired(lblAccountNumber.Text) |
               !txtAccountName.IsValidRequired(lblAccountName.Text) |
               !validSetting()
               )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Pending grid edits are committed first, so a ledger just chosen counts. The first row
        /// with LedgerId 0 gets an error on its ledger cell and ends the check with false; rows
        /// checked before it have their error text cleared.
        /// </summary>
        private bool validSetting()
        {
            dgv.EndEdit();
            _ledgerBinding.EndEdit();
            foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => x.IsNewRow == false))
            {
                if (row?.DataBoundItem is LedgerSetting m)
                {
                    row.Cells[colAccountLedger.Name].ErrorText = string.Empty;
                    if(m.LedgerId == 0)
                    {
                        row.Cells[colAccountLedger.Name].ErrorText = MsgPleaseSelectValue;
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion Valid

        #region Read

        /// <summary>
        /// The lookups run inside RunAsync. Each distinct ledger and division Id is fetched once;
        /// settings with ledgers 4, 4 and 7 make two ledger calls. If the load does not succeed,
        /// the controls stay empty.
        /// </summary>
        public async void Read()
        {
            var isSuccess = await this.RunAsync(() =>
            {
                if (Model.AccountType == null) { Model.AccountType = AccountTypeAPI.Instance.Find(this.Model.AccountTypeId); }
                if (Model.Company == null) { Model.Company = ShareAPI.Instance.Find<Domain.Models.Company>(Model.CompanyId); }
                if (Model.LedgerSettings.Any())
                {
                    //assign ledger settting's ledger
                    foreach (int ledgerId in Model.LedgerSettings.Select(x => x.LedgerId).Distinct())
                    {
                        var ledger = LedgerAPI.Instance.Find(ledgerId);
                        if (ledger != null)
                        {
                            _ledgers.Add(ledger);
                        }
                    }

                    //assign ledger setting's account division

                    foreach (int divisionId in Model.LedgerSettings.Select(x => x.AccountDivisionId).Distinct())
                    {
                        var division = AccountDivisionAPI.Instance.Find(divisionId);
                        if (division != null)
                        {
                            _divisions.Add(division);
                        }
                    }
                }
                return true;
            });

            if (isSuccess == false) { return; }
            cboCompany.SetValue(Model.Company);
            cboAcccountType.SetValue(Model.AccountType);
            cboCurrency.SelectedValue = Model.CurrencyId;
            chkVisible.Checked = Model.Visible;
            txtCode.Text = Model.Code ?? string.Empty;
            txtNote.Text = Model.Note ?? string.Empty;
            txtAccountName.Text = Model.Name ?? string.Empty;
            txtExternalCode.Text = Model.ExternalCode ?? string.Empty;
            _ledgerBinding.DataSource = Model.LedgerSettings ?? new List<LedgerSetting>();
            // The handler is attached before DataSource is set, so the reset caused by binding
            // fills the ledger and currency cells.
            dgv.DataBindingComplete += dgv_DataBindingComplete;
            dgv.DataSource = _ledgerBinding;
        }

        /// <summary>
        /// Only a Reset fills the rows: each row gets its Ledger object from the cache in the
        /// ledger cell, which is then locked, and the ledger's CurrencyId in the hidden currency
        /// cell.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => x.IsNewRow == false))
                {
                    if (row.DataBoundItem is LedgerSetting setting)
                    {
                        if (setting.LedgerId == 0) { return; }
                        var ledger = _ledgers.FirstOrDefault(x => x.Id == setting.LedgerId);
                        var division = _divisions.FirstOrDefault(x => x.Id == setting.AccountDivisionId);

                        row.Cells[colAccountLedger.Name].Value = ledger;
                        row.Cells[colAccountLedger.Name].ReadOnly = true;

                        row.Cells[colCurrencyId.Name].Value = ledger.CurrencyId;
                        _ledgerBinding.EndEdit();
                    }
                }

            }
        }

        #endregion Read

        #region Write

        /// <summary>
        /// The int casts rely on InValid having confirmed that every combo has a selection.
        /// Settings still in the list are stamped as Item settings of this model's Id. The removed,
        /// inactive ones are appended afterwards, and rows without a ledger are dropped.
        /// </summary>
        public void Write()
        {
            Model.AccountTypeId = (int)cboAcccountType.SelectedValue;
            Model.CurrencyId = (int)cboCurrency.SelectedValue;
            Model.Code = txtCode.Text;
            Model.ExternalCode = txtExternalCode.Text;
            Model.Name = txtAccountName.Text;
            Model.Note = txtNote.Text;
            Model.CompanyId = (int)cboCompany.SelectedValue;
           Model.Visible = chkVisible.Checked;

            dgv.EndEdit();
            _ledgerBinding.EndEdit();

            if (Model.LedgerSettings.Any())
            {
                //assign to insert remove from catch method
                Model.LedgerSettings.ForEach(setting => { setting.Type = LedgerType.Item; setting.AccountItemId = Model.Id; });
            }

            //assign to remove ledgersetiing (also when every row was removed)
            Model.LedgerSettings.AddRange( _removeLedgerSettings);
            //remove ledgersetting row with id = 0
            Model.LedgerSettings.RemoveAll(x => x.LedgerId == 0);
        }

        #endregion Write

        #region Save

        /// <summary>
        /// View only closes the form. Each failed check after Write removes the appended inactive
        /// settings again, so a second attempt does not add them twice.
        /// </summary>
        public async void Save()
        {
            btnSave.Focus();
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            if (InValid())
            {
                return;
            }
            Write();
            // Active settings must net to zero. For example, 100 and -100 pass, while 100 and -50
            // (total 50) stop the save with a warning.
            if(!Model.LedgerSettings.Where(x=>x.Active).Sum(x=>x.Increasing).Equals(decimal.Zero))
            {
                MsgBox.ShowWarning(Resources.MsgLedgerSettingIncreasingMustBigThanZero,Text);
                _removeLedgerSettings.ForEach(x =>
                {
                    Model.LedgerSettings.Remove(x);
                });
                return;
            }

            // Compares each grid row's hidden currency cell, or 0 when empty, with the item's
            // currency. For example, a ledger in currency 1 on an item in currency 2 stops the
            // save.
            if (dgv.Rows.OfType<DataGridViewRow>().Any(x => x.IsNewRow == false && (int?)(x.Cells[this.colCurrencyId.Name].Value ?? 0) != this.Model.CurrencyId))
            {
                MsgBox.ShowWarning(string.Format(Resources.CurrencyNotMatch_, Zentalia.Domain.Resources.AccountItem, Zentalia.Domain.Resources.Ledger), Text);
                _removeLedgerSettings.ForEach(x =>
                {
                    Model.LedgerSettings.Remove(x);
                });
                return;
            }

            // A null result ends the save here. True marks the code as already used. Both take the
            // removed settings back out, as the other early returns do.
            var isValid = await btnSave.RunAsync(() => AccountItemAPI.Instance.IsExists(Model));
            if (isValid == null)
            {
                _removeLedgerSettings.ForEach(x => Model.LedgerSettings.Remove(x));
                return;
            }
            if (isValid == true)
            {
                txtCode.IsExists(lblAccountNumber.Text);
                _removeLedgerSettings.ForEach(x => Model.LedgerSettings.Remove(x));
                return;
            }
            //Else Save
            var r = await btnSave.RunAsync(() =>
               {
                   if (Flag == GeneralProcess.Add)
                   {
                       return AccountItemAPI.Instance.Add(Model);
                   }
                   else if (Flag == GeneralProcess.Update)
                   {
                       return AccountItemAPI.Instance.Update(Model);
                   }
                   else if (Flag == GeneralProcess.Remove)
                   {
                       return AccountItemAPI.Instance.Remove(Model);
                   }

                   return null;

               }, Page);
            // A non-null result replaces Model and closes the dialog with OK. A null result keeps
            // the form open with the removed settings taken back out.
            if (r != null)
            {
                Model = r;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                _removeLedgerSettings.ForEach(x =>
                {
                    Model.LedgerSettings.Remove(x);
                });
            }
        }

        #endregion Save

        #endregion Overrides Method

        #region 自定义方法

        /// <summary>
        /// Drops inactive and unsaved settings from the model, clears the removed list and rebinds
        /// the grid. Nothing happens when there is no current row, or when the only row is the new
        /// row.
        /// </summary>
        private void _bindingCleanup()
        {
            if (dgv.CurrentRow == null) { return; }
            if (dgv.RowCount == 1 && dgv.CurrentRow.IsNewRow) { return; }
            Model.LedgerSettings.RemoveAll(x => x.Active == false || x.AccountItemId == 0);
            _removeLedgerSettings.Clear();
            _ledgerBinding.DataSource = Model.LedgerSettings;
            dgv.DataSource = _ledgerBinding;
        }

        /// <summary>
        /// Shows the audit trail of the current model.
        /// </summary>
        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model, "");
        }

        #endregion

        #region Event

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

        #endregion

        /// <summary>
        /// Ignored while a cell is being edited. The new setting has LedgerId 0 until a ledger is
        /// chosen. Starting the edit on its ledger cell brings up the editing combo, and its
        /// selection then runs updateLedgerObject.
        /// </summary>
        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv.CurrentCell?.IsInEditMode == true) { return; }
            _ledgerBinding.Add(new LedgerSetting());
            dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells[colAccountLedger.Name];
            dgv.BeginEdit(true);
        }

        /// <summary>
        /// Only the first selected row is removed, and the new row is ignored.
        /// </summary>
        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv?.SelectedRows?.Count > 0)
            {
                var r = dgv.SelectedRows[0];
                if (r.IsNewRow) { return; }
                // The bound setting is read before the row leaves the grid, through the binding (Mono's grid
                // takes a bound row out of the grid only).
                removeSetting(r?.DataBoundItem as LedgerSetting);
                _ledgerBinding.Remove(r.DataBoundItem);
                dgv.EndEdit();
            }
        }

        /// <summary>
        /// remove settings and add to Account item 
        /// to Update Account Detail ledge with Update Account Item
        /// </summary>
        /// <param name="setting"></param>
        private void removeSetting(LedgerSetting setting)
        {
            // Settings with Id 0 were never saved, so removing them from the binding is enough. A
            // saved one is looked up by Id in the model, marked inactive and kept so that Write
            // can send it.
            if (setting.Id != 0)
            {
                var newSetting = Model.LedgerSettings.FirstOrDefault(x => x.Id == setting.Id);
                newSetting.Active = false;
                _removeLedgerSettings.Add(newSetting);
            }
        }
    }
}
