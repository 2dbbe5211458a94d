/*
 * Shows a dialog that opens a new cash-counter session, or edits an already opened one when a
 * CounterSession is passed in. The constructor wires the counter search combo, fills the fields
 * from Model, then attaches the input and selection handlers. Save validates the fields and copies
 * them into an OpenCounter with Write. It then asks for confirmation and sends the request to
 * CounterSessionAPI in the background. A concurrency conflict sets _needRefresh, which OnClosing
 * turns into an OK result so the caller reloads.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain;
using Resources = Zentalia.Domain.Resources;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Payment.Logics;
using CounterAPI = Zentalia.Report.Logics.CounterAPI;
using Zentalia.Payment.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    public partial class OpenCounterSessionDialog : ExDialog, IDialog<CounterSession>
    {
        /// <summary>
        /// Request built by Write from the current field values; Save sends it to the API.
        /// </summary>
        private OpenCounter _openCounter;

        /// <summary>
        /// Currency filter for the counter search and preset for newly added counters; 0 is passed
        /// on unchanged when the caller gives none.
        /// </summary>
        private int _currencyId;

        /// <summary>
        /// Set only when saving fails with the data-concurrency message; it makes closing the
        /// dialog return OK.
        /// </summary>
        private bool _needRefresh;

        /// <summary>
        /// Null means a new session is being opened; non-null means an opened session is being
        /// edited. On success Save replaces it with the API result.
        /// </summary>
        public CounterSession Model { get; set; }

        public GeneralProcess Flag { get; set; }

        public OpenCounterSessionDialog(CounterSession counterSession, int currencyId = 0)
        {
            InitializeComponent();

            Text = Domain.Resources.OpenCounterSession;

            Model = counterSession;

            _currencyId = currencyId;

            // Read comes after Bind and before InitEvent, so any selection change raised while
            // Read fills the combo reaches no CboCounter_SelectedIndexChanged handler and does not
            // reset the cash float or move focus.
            Bind();

            Read();

            InitEvent();
        }

        public void Bind()
        {
            // Each counter becomes a drop-down item shown as its code and name. The full
            // CounterListModel is kept in ItemObject, because Write and the selection handler read
            // its currency from there.
            cboCounter.DataSourceFn = p => CounterAPI.Instance.List<CounterListModel>(p)
                                                        .Select(x => new DropDownItemModel
                                                        {
                                                            Id = x.Id,
                                                            Code = x.Code + " " + x.Name,
                                                            Name = x.Code + " " + x.Name,
                                                            DisplayText = x.Currency,
                                                            ItemObject = x
                                                        })
                                                             .ToList();

            // The search is rebuilt on each call, so it uses the current branch, user and
            // _currencyId, and lists only counters with Ready status.
            cboCounter.SearchParamFn = () => new CounterSearch
            {
                BranchId = ShareAPI.Instance.Branch.Id,
                CounterStatus = CounterStatus.Ready,
                CurrencyId = _currencyId,
                UserId = ShareAPI.Instance.User.Id
            };

            // The "add counter" entry is offered only to users with the CounterAdd permission.
            if (ShareAPI.Instance.IsAuthorized(AuthKey.CounterAdd))
            {
                cboCounter.ItemActions.Add(new ItemAction
                {
                    ItemText = string.Format(Domain.Resources.Add_, Domain.Resources.Counter),
                    Action = newCounter,
                });
            }
        }

        private void newCounter()
        {
            // The new counter is preset to this dialog's currency, the Ready status and the
            // current branch.
            var frm = new CounterDialog(new Counter
            {
                CurrencyId = _currencyId,
                CounterStatus = CounterStatus.Ready,
                BranchId = ShareAPI.Instance.Branch.Id
            }, Base.Helpers.GeneralProcess.Add, null);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The new counter is selected only if the current user is one of its users.
                // Otherwise the selection is cleared and the list is reopened so another counter
                // can be picked.
                if (frm.Model.Users.Any(x => x.UserId == ShareAPI.Instance.User.Id))
                {
                    var newItem = new CounterListModel
                    {
                        Id = frm.Model.Id,
                        Name = frm.Model.Code + " " + frm.Model.Name,
                        CurrencyId = frm.Model.CurrencyId,
                        Currency = frm.Model.Currency + ""
                    };

                    var dropDowns = new List<DropDownItemModel>
                    {
                        new DropDownItemModel
                        {
                            Id = newItem.Id,
                            DisplayText = newItem.Name,
                            Name = newItem.Name,
                            ItemObject = newItem
                        }
                    };

                    // The data source is replaced by this single counter. SelectedObject is set
                    // before SelectedValue, so the selection handler can read the new counter's
                    // currency.
                    cboCounter.SelectedItems = dropDowns;
                    cboCounter.SelectedObject = dropDowns.FirstOrDefault();

                    cboCounter.SetDataSource2(dropDowns
                        .Select(x => new
                        {
                            Id = x.Id,
                            Name = x.Name
                        }).ToList());
                    cboCounter.SelectedValue = frm.Model.Id;
                    txtCashFloat.Focus();
                }
                else
                {
                    cboCounter.SetValue((List<DropDownItemModel>)null);
                    cboCounter.ShowDropDown();
                }
            }
        }

        public void InitEvent()
        {
            // Enter moves focus from the counter combo through the session date, the cash float
            // and the note.
            this.cboCounter.RegisterKeyEnterNextControlWith(this.dtpSessinoDate, this.txtCashFloat, this.txtNote);

            this.txtCashFloat.RegisterDecimalSeparater();

            this.txtCashFloat.RegisterEnglishInput();

            this.txtNote.RegisterPrimaryInput();

            this.dtpSessinoDate.CustomFormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.Full]);

            // The open-date picker is disabled, so this format only controls how its value is
            // shown.
            DateTimePickerExt.CustomFormat(this.dtpOpenDate, FormatHelper.DateTime[FormatHelper.DateTimeType.DisplayCounterSession]);

            this.cboCounter.SelectedIndexChanged += CboCounter_SelectedIndexChanged;
        }

        public async void Save()
        {
            // Write reads the selected counter, so it must run only after validation has passed.
            if (InValid()) return;

            Write();

            // When opening a new session, if a session is already open for this currency, saving
            // stops before the confirmation prompt.
            bool isExistCurrency = Model == null && await btnSave.RunAsync(() => CounterSessionAPI.Instance.IsExistCurrency(_openCounter.CurrencyId));

            if (isExistCurrency)
            {
                MsgBox.ShowInformation(string.Format(Domain.Resources.CounterSessionCurrency_AlreadyOpened, lblCurrency_.Text));

                return;
            }

            string counterName = cboCounter.Text;
            string sessionDate = dtpSessinoDate.Value.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Full]);

            // The session is saved only if the user answers Yes to this prompt, which names the
            // counter and the session date.
            bool interesting = MsgBox.ShowQuestion(string.Format(Properties.Resources.DoYouWantToOpenCounter_ForDate_, counterName, sessionDate), Text, true) == DialogResult.Yes;

            if (!interesting) return;

            var result = await btnSave.RunAsync(() =>
            {
                if (Model != null)
                {
                    return CounterSessionAPI.Instance.UpdateOpenedCounter(_openCounter);
                }
                else
                {
                    return CounterSessionAPI.Instance.OpenCounterSession(_openCounter);
                }

            }, onError: e =>
            {
                // Line endings are changed from CRLF to LF on both sides, so the error text
                // matches the resource whichever form it uses.
                if (e.Message.Replace("\r\n",
                    "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n",
                    "\n"))
                {
                    _needRefresh = true;
                }
            });

            // A null result means the call failed. The dialog then stays open with Model
            // unchanged.
            if (result != null)
            {
                Model = result;

                this.DialogResult = DialogResult.OK;
            }
        }

        public bool InValid()
        {
            // Both checks always run, so each invalid field shows its validation in the same pass.
            // The method returns true when anything is invalid.
            bool invalid = false;

            if (!Validator.IsValidNumberic(txtCashFloat))
            {
                Validator.ShowValidation(pnlFloaAmount, Domain.Resources.MsgPleaseInputNumber);

                invalid = true;
            }

            if (!Validator.IsSelected(cboCounter))
            {
                invalid = true;
            }

            return invalid;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        public void Write()
        {
            // The casts here assume InValid has already confirmed that a counter is selected.
            var counter = cboCounter.SelectedObject.ItemObject as CounterListModel;

            _openCounter = new OpenCounter
            {
                Id = Model?.Id ?? 0,
                BranchId = ShareAPI.Instance.Branch?.Id ?? 0,
                OpenDate = dtpOpenDate.Value,
                SessionDate = dtpSessinoDate.Value.Date,
                CounterId = (int)cboCounter.SelectedValue,
                Cashier = ShareAPI.Instance.FormalUserName,
                CashFloat = txtCashFloat.Text.ToDecimal(),
                CurrencyId = counter.CurrencyId,
                Note = txtNote.Text,
                UserId = ShareAPI.Instance.User.Id
            };

        }

        private void CboCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCounter.SelectedValue == null)
            {
                lblCurrency_.Text = string.Empty;
                txtCashFloat.Text = string.Empty;
            }
            else
            {
                var counter = cboCounter.SelectedObject.ItemObject as CounterListModel;

                lblCurrency_.Text = counter.Currency;

                // A cash float that was already typed is kept. Only an empty box is filled with
                // "0".
                if (string.IsNullOrEmpty(txtCashFloat.Text))
                {
                    txtCashFloat.Text = "0";
                }

                txtCashFloat.Focus();
            }
        }

        public void Read()
        {
            if (Model != null)
            {
                // When editing, the counter comes from the stored session and is then locked, so
                // the session cannot move to another counter.
                cboCounter.SetValue(CounterAPI.Instance.Find(Model.CounterId));

                dtpSessinoDate.Value = Model.OpenDate;

                txtCashFloat.Text = Model.CashFloat.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.General]);
                lblCurrency_.Text = Model.Currency + "";
                txtNote.Text = Model.Note;
                cboCounter.Enabled = false;
            }
        }

        public void ViewChangeLog()
        {
        }

        private void OpenCounterSessionDialog_Load(object sender, EventArgs e)
        {
            btnSave.Text = Properties.Resources.OpenCounter;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // After a concurrency conflict, closing the dialog reports OK even without a
            // successful save, so the caller knows to reload its data.
            if (_needRefresh)
            {
                DialogResult = DialogResult.OK;
            }

            base.OnClosing(e);
        }
    }
}
