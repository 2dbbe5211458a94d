/*
 * Modal editor for one read-device record. The constructor stores the record, the process mode and
 * the owning page. SaveNew, Edit, Delete and Retrieve each validate or ask for confirmation, run
 * their data call through a loading button, then set DialogResult to OK and close. Edit, Delete
 * and Retrieve first re-read the row by Id and raise a LogicException if another user deleted the
 * row or changed its active flag. View and Shortcut hand control back to the owner page, or to a
 * button chosen by Mode.
 */
using System;
using System.Windows.Forms;

using Ict;

using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;

using Zentalia.Component;

using Zentalia.Domain.Exceptions;
using Zentalia.Domain.Models;
using Zentalia.Meter.Interfaces;
using Zentalia.Meter.Logics;

namespace Zentalia.Meter.Interfaces
{
    public partial class ReadDeviceDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Holds the record passed in; after a successful create or update it holds the record
        /// returned by the API call.
        /// </summary>
        public ReadDevice Model { get; set; }
        private ReadDevicePage _owner;

        /// <summary>
        /// Bind runs right after InitializeComponent, before Model and Mode are assigned, so it
        /// cannot rely on either.
        /// </summary>
        public ReadDeviceDialog(ReadDevice model, GeneralProcess processType, ReadDevicePage owner)
        {
            InitializeComponent();
            Bind();
            Model = model;
            Mode = processType;
            _owner = owner;
            ShowInTaskbar = false;
        }

        private void Bind()
        {
        }

        public async void SaveNew()
        {
            if (!Valid())
            {
                return;
            }

            // The returned record replaces Model. If the awaited call throws, DialogResult and
            // Close are skipped and the dialog stays open.
            Model = await btnSave.RunAsync(() => ReadDeviceAPI.Instance.Create(Model), false, true, cancelDisabled: true);
            DialogResult = DialogResult.OK;
            Close();
        }

        public async void Edit()
        {
            if (!Valid())
            {
                return;
            }

            Model = await btnSave.RunAsync(() =>
            {
                // Edits are copied onto a fresh copy read from storage, not onto Model, so fields
                // this form does not show keep their stored values.
                var dbModel = ReadDeviceAPI.Instance.Find(Model.Id);
                if (ModelExtension.isNull(dbModel))
                {
                    throw new LogicException(ErrResx.RowWasDeletedByOtherUser);
                }
                else if (dbModel.Active == false)
                {
                    throw new LogicException(ErrResx.RowWasMarkedAsRemovedByOtherUser);
                }
                dbModel.Serial = txtSerial.Text;
                dbModel.Blocked = cboBlocked.SelfValue();
                dbModel.Note = txtNote.Text;

                return ReadDeviceAPI.Instance.Update(dbModel);
            }, false, true, cancelDisabled: true);
            DialogResult = DialogResult.OK;
            Close();
        }

        public async void Delete()
        {
            try
            {
                // Only a Cancel answer stops here; any other button proceeds with the removal.
                var result = MsgBox.ShowQuestion(ErrResx.DoYouWantToMarkAsRemove, this.Text);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                // Any exception from the awaited call falls into the empty catch below, so the
                // dialog stays open with no result set.
                await btnRemove.RunAsync(() =>
                {
                    var dbModel = ReadDeviceAPI.Instance.Find(Model.Id);
                    if (ModelExtension.isNull(dbModel))
                    {
                        throw new LogicException(ErrResx.RowWasDeletedByOtherUser);
                    }
                    else if (dbModel.Active == false)
                    {
                        throw new LogicException(ErrResx.RowWasMarkedAsRemovedByOtherUser);
                    }

                    return ReadDeviceAPI.Instance.Delete(Model.Id);
                }, false, true, cancelDisabled: true);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception)
            {
                //ignore
            }
        }

        public async void Retrieve()
        {
            try
            {
                var result = MsgBox.ShowQuestion(ErrResx.DoYouWantToRestoreRemoved, this.Text);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                await btnRemove.RunAsync(() =>
                {
                    var dbModel = ReadDeviceAPI.Instance.Find(Model.Id);
                    if (ModelExtension.isNull(dbModel))
                    {
                        throw new LogicException(ErrResx.RowWasDeletedByOtherUser);
                    }
                    else if (dbModel.Active == true)
                    {
                        // Restoring applies only to rows still marked inactive; a row that is
                        // active again is refused.
                        throw new LogicException(ErrResx.RowWasActiveAgain);
                    }

                    return ReadDeviceAPI.Instance.Retrieve(Model.Id);
                }, false, true, cancelDisabled: true);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception)
            {
                //ignore
            }
        }

        public void View()
        {
            // Hands off to the owner page, which opens a separate view dialog for the row selected
            // there; that row is not necessarily this Model.
            _owner.View();
        }

        public bool Valid()
        {
            // Errors left from a previous attempt are cleared first. The checks stop at the first
            // failure, so at most one error is shown. The serial check is an exact empty-string
            // test, so a serial of only spaces passes.
            this.ClearAllError();
            if (txtSerial.Text == string.Empty)
            {
                this.SetError(txtSerial, ErrResx.EnterReadDeviceSerial);
                return false;
            }
            else if (cboBlocked.SelectedIndex == -1)
            {
                this.SetError(cboBlocked, ErrResx.SelectBlocked);
                return false;
            }
            return true;
        }

        public void Shortcut()
        {
            // Insert triggers the save button through PerformClickOnly and Update clicks the
            // update button. Every other mode, including Add and View, does nothing.
            switch (Mode)
            {
                case GeneralProcess.Insert:
                    btnSave.PerformClickOnly();
                    break;

                case GeneralProcess.Update:
                    btnUpdate.PerformClick();
                    break;

                default:
                    break;
            }
        }
    }
}
