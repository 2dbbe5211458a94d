/*
 * Drives several tabs of the status transition dialog. It opens notification edits from a grid and
 * resets form configurations, with the shared `resetInputForm` flag choosing between the
 * input-form grid (`dgv`) and the display-form grid (`dgvDisplayFormConfig`). It also edits,
 * removes and drag-reorders rows of the information-before-transition grid, and moves warning
 * setups between `Model.WarningMessageSetups` and `dgvWarningMessageSetup`. Branch operations are
 * loaded lazily and described as text. Editing combos are cached in fields so their selection
 * handlers are attached once, and mouse-down fields hold the drag source row and threshold box
 * that the mouse-move and drop handlers read later.
 */
using Component = Zentalia.Component;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using MelneDor.Helpers;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using MelneDor.Components.Interface;

using MelneDor.Domain.SearchModels;

namespace MelneDor.Interfaces
{
    public partial class StatusTransitionDialog : ExDialog, Component.Helpers.IDialogObject<StatusTransition>
    {
        /// <summary>
        /// Opens the double-clicked notification for update, reloading it by id through
        /// `btnUpdate_5.RunAsync`, and leaves at once while the grid or that button is already
        /// running so a second double-click cannot start a parallel load.
        /// </summary>
        private async void dgvNotification_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvNotification.CurrentRow == null || dgvNotification.Executing || btnUpdate_5.Executing)
            {
                return;
            }
            // An empty id cell becomes 0, and `Find` is still called with that id.
            var id = (int)(dgvNotification.CurrentRow.Cells[colId_5.Name].Value ?? 0);
            var notification = await btnUpdate_5.RunAsync(() => StatusTransitionNotificationAPI.Instance.Find(id, true), false, false, null, null, null, dgvNotification);
            // When the lookup gives null, no dialog is shown and the grid stays as it was.
            if (notification != null)
            {
                var dig = new StatusTransitionNootificationDialog(notification, GeneralProcess.Update, Service.CompanyId);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    // The list is reloaded before the row is selected by `dig.Model.Id`, so an
                    // edited notification is found in the refreshed rows.
                    await this.initTransitionNotification();
                    this.dgvNotification.RowSelected(colId_5.Name, dig.Model.Id);
                }

            }
        }
        /// <summary>
        /// Resets every field to defaults by calling the loader for whichever form `resetInputForm`
        /// points at, passing true in both cases.
        /// </summary>
        private async void btnResetAll_Click(object sender, EventArgs e)
        {
            if (this.Executing)
                return;
            // The reset only runs while the button is enabled, so calls that reach this handler
            // while it is disabled do nothing.
            if (btnResetAll.Enabled)
            {
                if (resetInputForm)
                    await this.getFormConfigs(true);
                else
                    await this.getDisplayFormConfig(true);
            }
        }

        /// <summary>
        /// Shows the reset dialog with the default and current configs plus the form chosen in the
        /// matching combo. On OK it writes the dialog's chosen configs back into the grid rows with
        /// the same FieldId, so the grid, not the model, holds the reset values until they are
        /// saved.
        /// </summary>
        private void showResetFormConfigDialog(List<StatusTransitionFormConfig> currentConfig, List<StatusTransitionFormConfigListModel> defaultConfigListModels)
        {
            var dig = new ResetFormConfigDialog();
            dig.DefaultFormConfigs = defaultConfigListModels;
            dig.FormConfigs = currentConfig;
            dig.StatusTransition = Model;
            dig.InputForm = resetInputForm;
            // The form comes from `cboForm` for the input form and from `cboDisplayForm`
            // otherwise, so the matching combo must have a selection before this runs.
            dig.Form = resetInputForm ? cboForm.SelectedObject.ItemObject as Domain.Models.Form : cboDisplayForm.SelectedObject.ItemObject as Domain.Models.Form;
            if (dig.ShowDialog() == DialogResult.OK)
            {
                foreach (var config in dig.FormConfigs)
                {
                    // Rows are matched by the FieldId cell of the active grid, and a null cell
                    // compares as 0.
                    var row = resetInputForm ?
                        dgv.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => (int)(x.Cells[colFieldId.Name].Value ?? 0) == config.FieldId)
                        : dgvDisplayFormConfig.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => (int)(x.Cells[colFieldId_1.Name].Value ?? 0) == config.FieldId);

                    // A config whose field has no row in the grid is skipped without error.
                    if (row != null)
                    {
                        if (resetInputForm)
                        {
                            // The input grid receives label, required, read-only, both property
                            // names and tab order.
                            row.Cells[colDisplayLabel.Name].Value = config.DisplayLabel;
                            row.Cells[colRequired.Name].Value = config.Required;
                            row.Cells[colReadOnly.Name].Value = config.ReadOnly;
                            row.Cells[colDataPropertyName.Name].Value = config.DataPropertyName;
                            row.Cells[colReferencePropertyName.Name].Value = config.ReferencePropertyName;

                            row.Cells[colTabOrder.Name].Value = config.TabOrder;
                        }
                        else
                        {
                            // The display grid receives only the label and the data property name.
                            row.Cells[colDisplayLabel_1.Name].Value = config.DisplayLabel;

                            row.Cells[colDataPropertyName_1.Name].Value = config.DataPropertyName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Offers a choice of columns to reset: it loads the defaults with field id 0, reads the
        /// current configuration of the active grid, and shows the dialog only when at least one
        /// current config exists.
        /// </summary>
        private async void btnResetSpecificColumn_Click(object sender, EventArgs e)
        {
            if (this.Executing)
                return;
            var defaultFormConfigs = await this.getFormConfigListModelsAsync(true, this.resetInputForm, 0);

            var currentFormConfigs = this.getCurrentFormConfiguration(resetInputForm);


            if (currentFormConfigs.Any())
            {
                this.showResetFormConfigDialog(currentFormConfigs, defaultFormConfigs);
            }
        }

        /// <summary>
        /// Resets only the field on the row returned by `getResetFieldRow`, reading its FieldId
        /// from the column of the active grid.
        /// </summary>
        private async void btnResetField_Click(object sender, EventArgs e)
        {
            if (this.Executing)
                return;
            var currentRow = this.getResetFieldRow();

            if (currentRow != null)
            {
                var fieldId = resetInputForm ? (int)(currentRow.Cells[colFieldId.Name].Value ?? 0) : (int)(currentRow.Cells[colFieldId_1.Name].Value ?? 0);

                // Both lists are narrowed to the one field; for FieldId 12, only entries with
                // FieldId 12 reach the dialog.
                var defaultFormConfigs = (await this.getFormConfigListModelsAsync(true, this.resetInputForm,fieldId))
                    .Where(x => x.FieldId == fieldId).ToList();

                var currentFormConfigs = this.getCurrentFormConfiguration(resetInputForm)
                    .Where(x => x.FieldId == fieldId).ToList();

                // If the field has no current config, no dialog appears.
                if (currentFormConfigs.Any())
                {
                    this.showResetFormConfigDialog(currentFormConfigs, defaultFormConfigs);
                }
            }
        }

        /// <summary>
        /// Moves the current cell to the new row's form-config column and starts editing, which
        /// raises EditingControlShowing where the search combo gets wired.
        /// </summary>
        private void btnAdd100_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dgvInformationBeforeStatusTransition.CurrentCell = dgvInformationBeforeStatusTransition.Rows[dgvInformationBeforeStatusTransition.NewRowIndex].Cells[colFormConfig.Name];
            dgvInformationBeforeStatusTransition.BeginEdit(true);
        }

        /// <summary>
        /// Removes the current row after a confirmation; the new row is never removed.
        /// </summary>
        private void btnRemove100_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgvInformationBeforeStatusTransition?.SelectedRows?.Count > 0)
            {
                var row = this.dgvInformationBeforeStatusTransition.CurrentRow;

                if (row.IsNewRow)
                {
                    return;
                }
                // FormattedValue is used so the question shows the text displayed in the cell
                // rather than its raw value.
                var name = row.Cells[colFormConfig.Name].FormattedValue.ToString();
                if (row != null)
                {
                    var result = MsgBox.ShowQuestion(string.Format(Properties.Resources.DoYouWantToRemove_, name), this.tabOtherInformation.Text, true);
                    if (result == DialogResult.Yes)
                    {
                        // EndEdit follows the removal so no pending edit is left on the grid.
                        this.dgvInformationBeforeStatusTransition.Rows.Remove(row);
                        this.dgvInformationBeforeStatusTransition.EndEdit();
                    }
                }
            }
        }
        /// <summary>
        /// Wires the search combo of the form-config column the first time it appears, or again
        /// after the cached one is disposed. The guard keeps a single SelectedIndexChanged
        /// subscription on the cached combo.
        /// </summary>
        private void dgvInformationBeforeStatusTransition_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvInformationBeforeStatusTransition.Columns[dgvInformationBeforeStatusTransition.CurrentCell.ColumnIndex].Name == this.colFormConfig.Name)
            {
                if (e.Control is ExSearchCombo cbo)
                {
                    if (this._cboFromConfigs == null || this._cboFromConfigs.IsDisposed)
                    {
                        var search = new ServiceInputFieldSearch()
                        {
                            ServiceId = Service.Id
                        };
                        this._cboFromConfigs = cbo;

                        // The factory builds a new search dialog each time, filtered to the
                        // current service and seeded with the combo's text at that moment.
                        this.colFormConfig.CustomSearchForm = new Func<System.Windows.Forms.Form>(() => new ServiceFieldSearchDialog(search
                            , this._cboFromConfigs?.Text ?? string.Empty));
                        this._cboFromConfigs.SelectedIndexChanged += _cboFromConfigs_SelectedIndexChanged;
                    }


                }
            }
        }

        /// <summary>
        /// When a field is picked, builds a StatusTransitionFormConfig from it. If the row already
        /// carries a BatchRequestAddingDetail, the config is attached to that detail; otherwise the
        /// config itself becomes the row's Tag. The row's cells are then filled from it.
        /// </summary>
        private void _cboFromConfigs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo cbo)
            {
                if (cbo.SelectedObject?.ItemObject is StatusTransitionFormConfigListModel serviceInputField)
                {

                    DataGridViewRow currentRow = this.dgvInformationBeforeStatusTransition.CurrentRow;


                    var config = new StatusTransitionFormConfig(serviceInputField);

                    if (currentRow.Tag is BatchRequestAddingDetail detail)
                    {
                        detail.StatusTransitionFormConfig = config;
                    }
                    else
                    {
                        currentRow.Tag = config;
                    }
                    this.setInformationBeforeTransitionRow(currentRow, config);
                }
            }
        }



        /// <summary>
        /// Starts a row drag only when the current cell is in the move column and not on the last
        /// row, the left button is held, and the pointer has left the box recorded at mouse-down.
        /// </summary>
        private void Dgv_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.dgvInformationBeforeStatusTransition.CurrentCell == null)
            {
                return;
            }

            if (this.dgvInformationBeforeStatusTransition.CurrentCell.ColumnIndex != this.colMove_.Index
                || this.dgvInformationBeforeStatusTransition.CurrentCell.RowIndex == this.dgvInformationBeforeStatusTransition.RowCount - 1)
            {
                return;
            }

            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // With a 4x4 drag size and a press at (100,50), the box spans (98,48) to (102,52),
                // so moving to (103,50) starts the drag while (101,51) does not.
                if (this.dragBoxFromMouseDown != Rectangle.Empty && !this.dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    DragDropEffects dropEffect = this.dgv.DoDragDrop(this.dgvInformationBeforeStatusTransition.Rows[this.rowIndexFromMouseDown], DragDropEffects.Move);
                }
            }
        }
        /// <summary>
        /// Records the row under the pointer and a drag-size box centred on it; a press outside any
        /// row stores an empty box, which blocks the drag.
        /// </summary>
        private void Dgv_MouseDown(object sender, MouseEventArgs e)
        {
            this.rowIndexFromMouseDown = this.dgvInformationBeforeStatusTransition.HitTest(e.X, e.Y).RowIndex;
            if (this.rowIndexFromMouseDown != -1)
            {
                var dragSize = SystemInformation.DragSize;
                this.dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
                this.dragBoxFromMouseDown = Rectangle.Empty;
        }

        /// <summary>
        /// Every drag over the grid is shown as a move.
        /// </summary>
        private void Dgv_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Drops the dragged row at the row under the pointer, converting the screen point to
        /// client coordinates first.
        /// </summary>
        private void Dgv_DragDrop(object sender, DragEventArgs e)
        {
            Point clientPoint = dgvInformationBeforeStatusTransition.PointToClient(new Point(e.X, e.Y));
            this.rowIndexOfItemUnderMouseToDrop = this.dgvInformationBeforeStatusTransition.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
            if (e.Effect == DragDropEffects.Move)
            {
                DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;

                // The row is removed before it is reinserted because the same row object is put
                // back into the grid.
                this.dgvInformationBeforeStatusTransition.Rows.RemoveAt(this.rowIndexFromMouseDown);
                var newIndex = this.dgvInformationBeforeStatusTransition.RowCount;

                // A drop outside the rows, or past the end, places the row before the last
                // remaining row; with five rows left, it goes in at index 4.
                if (this.rowIndexOfItemUnderMouseToDrop == -1 || this.rowIndexOfItemUnderMouseToDrop >= newIndex)
                {
                    this.dgvInformationBeforeStatusTransition.Rows.Insert(newIndex - 1, rowToMove);
                }
                else
                {
                    this.dgvInformationBeforeStatusTransition.Rows.Insert(this.rowIndexOfItemUnderMouseToDrop, rowToMove);
                }
                // The moved row's move cell becomes current, so a further drag can start from it.
                this.dgvInformationBeforeStatusTransition.CurrentCell = rowToMove.Cells[colMove_.Name];
            }
            this.refreshNo();
        }
        private void refreshNo()
        {
        }
        /// <summary>
        /// Clears the chosen condition after a confirmation; with nothing selected nothing happens.
        /// </summary>
        private void _btnRemoveCondition_Click(object sender, EventArgs e)
        {
            if (this.cboCondition.SelectedValue == null)
                return;
            var result = MsgBox.ShowQuestion(string.Format(Properties.Resources.DoYouWantToRemove_, cboCondition.Text), this.Text, true);
            if (result == DialogResult.Yes)
            {
                this.cboCondition.SetValue((List<Zentalia.Domain.Models.DropDownItemModel>)null);
            }

        }


        #region Warning
        /// <summary>
        /// Builds one warning row per setup type, in enum order, leaving out the custom-form type.
        /// </summary>
        private void readWarningMessageSetup()
        {
            var types = Enum.GetValues(typeof(StatusTransitionWarningSetupType))
                .Cast<StatusTransitionWarningSetupType>()
                .Where(x => x != StatusTransitionWarningSetupType.DataInfomationBeforeTransitionCustomForm);
            foreach (var type in types)
            {
                var row = this.dgvWarningMessageSetup.Rows[this.dgvWarningMessageSetup.Rows.Add()];

                // When no saved setup matches a type, the row still appears with id 0 and an empty
                // note, so every type can be assigned later.
                var setup = Model.WarningMessageSetups?.FirstOrDefault(w => w.Type == type);
                row.Cells[colId_90.Name].Value = setup?.Id ?? 0;
                row.Cells[colType_90.Name].Value = type;
                row.Cells[colWarningMessageSetup.Name].Value = setup?.WarningMessageSetup.CCTBaseToDropDownItemModelList("");
                row.Cells[colNote_90.Name].Value = setup?.WarningMessageSetup?.Note ?? string.Empty;
                // The remove column shows a close image, which CellContentClick handles.
                row.Cells[_colRemove_90.Name].Value = Properties.Resources.imgCloseItem;

            }
            this.dgvWarningMessageSetup.Update();
            this.dgvWarningMessageSetup.Refresh();
        }

        /// <summary>
        /// Rebuilds `Model.WarningMessageSetups` from every grid row, reusing the existing list
        /// when there is one. Rows without a selected warning are still added, with an empty string
        /// handed to `Parse.ToInt` for the setup id.
        /// </summary>
        private void writeWarningMessageSetup()
        {
            Model.WarningMessageSetups = Model.WarningMessageSetups ?? new List<StatusTransitionWarningSetup>();
            Model.WarningMessageSetups.Clear();
            foreach (var row in this.dgvWarningMessageSetup.Rows.OfType<DataGridViewRow>())
            {
                var setup = new StatusTransitionWarningSetup();

                setup.Id = Parse.ToInt(row.Cells[colId_90.Name].Value?.ToString() ?? string.Empty);
                setup.StatusTransitionId = Model.Id;
                // The type cell holds the enum value written by `readWarningMessageSetup`, so it
                // is cast back directly.
                setup.Type = (StatusTransitionWarningSetupType)row.Cells[colType_90.Name].Value;

                setup.WarningMessageSetupId = Parse.ToInt(row.Cells[colWarningMessageSetup.Name].Value?.ToString() ?? string.Empty);
                Model.WarningMessageSetups.Add(setup);
            }
        }

        /// <summary>
        /// Clears a row's warning and note when its remove image is clicked and confirmed. Clicks
        /// are ignored while saving or loading, on headers, or when the row has no warning. The row
        /// itself stays so its type is kept.
        /// </summary>
        private void dgvWarningMessageSetup_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.Executing || this.btnSave.Executing || this.dgvWarningMessageSetup.Executing)
            {
                return;
            }
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            var currentRow = this.dgvWarningMessageSetup.Rows[e.RowIndex];
            if (e.ColumnIndex == this._colRemove_90.Index)
            {
                if (currentRow.Cells[this.colWarningMessageSetup.Name].Value == null)
                {
                    return;
                }

                var result = MsgBox.ShowQuestion(string.Format(Properties.Resources.AreYouSureYouWantToRemove_, Domain.Resources.WarningMessageSetup), Domain.Resources.WarningMessageSetup, false);
                if (result == DialogResult.Yes)
                {
                    currentRow.Cells[this.colWarningMessageSetup.Name].Value = null;
                    currentRow.Cells[this.colNote_90.Name].Value = string.Empty;
                }
            }

        }

        /// <summary>
        /// Caches the search combo of the warning column and attaches its selection handler once,
        /// as the form-config combo does.
        /// </summary>
        private void dgvWarningMessageSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ExSearchCombo cbo)
            {
                var cell = this.dgvWarningMessageSetup.CurrentCell;

                if (cell.ColumnIndex == this.colWarningMessageSetup.Index)
                {
                    if (this._cboWarningMessage == null || this._cboWarningMessage.IsDisposed)
                    {
                        this._cboWarningMessage = cbo;
                        this._cboWarningMessage.SelectedIndexChanged += _cboWarningMessage_SelectedIndexChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the chosen warning's note into the note cell. It checks the current column first,
        /// since the cached combo's event can fire while another column is current.
        /// </summary>
        private void _cboWarningMessage_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cell = this.dgvWarningMessageSetup.CurrentCell;

            if (cell.ColumnIndex != this.colWarningMessageSetup.Index)
            {
                return;
            }

            if (sender is ExSearchCombo cbo)
            {
                if (cbo.SelectedObject?.ItemObject is WarningMessageSetup warningMessage)
                {
                    DataGridViewRow currentRow = this.dgvWarningMessageSetup.CurrentRow;

                    currentRow.Cells[this.colNote_90.Name].Value = warningMessage.Note;
                }
            }
        }
        #endregion
        #region BranchOperation
        /// <summary>
        /// Loads branch operations once, returning early when the model already has some. It fills
        /// in any missing branch text from the shared branch list by BranchId.
        /// </summary>
        private async Task getBranchOperationAsync()
        {
            if (Model.TransitionBranchOperations?.Any() ?? false)
            {
                return;
            }
            // The shared branch list is read once before the call and used for every detail.
            var branches = CCShareValue.Branches;

            this.Model.TransitionBranchOperations = await this.dgvBranchOperations.RunAsync(() =>
            {
                var branchOperations = StatusTransitionAPI.Instance.GetStatusTransitionBranchOperation(this.Model.Id);
                foreach (var branchOperation in branchOperations)
                {
                    if (!(branchOperation.Details?.Any() ?? false))
                    {
                        continue;
                    }
                    foreach (var branchOperation100 in branchOperation.Details)
                    {
                        // Details that already have branch text, or have no positive BranchId, are
                        // left as they are; an id with no matching branch gets null text.
                        if(!string.IsNullOrEmpty(branchOperation100.Branch)||branchOperation100.BranchId<=0)
                        {
                            continue;
                        }
                        branchOperation100.Branch = branches.FirstOrDefault(x => x.Id == branchOperation100.BranchId)?.ToString();
                    }
                }
                return branchOperations;
            }, false, false, null, null, null, this);
        }
        /// <summary>
        /// Chooses the description in priority order: return to the original branch, then change by
        /// property name, then change to the named branch.
        /// </summary>
        private string branchOperationDescription(StatusTransitionBranchOperationDetailOutface branchOperation)
        {
            string operationDescription = string.Empty;
            if (branchOperation.BackToCurrentBranch)
            {
                operationDescription = Domain.Resources.BackToOriginalOperationBranch;
            }
            else if (!string.IsNullOrEmpty(branchOperation.BranchPropertyName))
            {
                operationDescription = string.Format(Domain.Resources.ChangeBranchOperationByPropertyName_, branchOperation.BranchPropertyName);
            }
            else
            {
                operationDescription = string.Format(Domain.Resources.ChangeBranchOperationTo_, branchOperation.Branch);
            }

            return operationDescription;
        }
        #endregion
    }



}
