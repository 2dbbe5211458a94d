/*
 * Sets up the status transition dialog's grids, combo boxes, buttons and tooltips, and handles a
 * few of their cell events. InitEvent first applies a view-only baseline: grids are read-only,
 * add, update and remove buttons are disabled, and the remove and move columns are hidden. Only
 * when Flag is Add or Update does it unlock editing, show those columns and attach the editing,
 * drag-and-drop and remove-click handlers, so Flag must already be set when InitEvent runs. The
 * handlers below clear cells when a remove icon is clicked, blank the icon cells of the grid's
 * new-row placeholder, and capture the in-cell search combo of the required parallel action grid.
 * That captured combo, held in the shared field cboParallelStatusTransition, writes the chosen
 * ParallelTransitionAction into the current row's Tag and its Id into
 * colParallelTransitionActionId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Helpers;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using IDialog = Zentalia.Component.Helpers.IDialog;

namespace MelneDor.Interfaces {
    public partial class StatusTransitionDialog : ExDialog, IDialogObject<StatusTransition>, IDialog {
        /// <summary>
        /// The body runs in two phases. The statements before the Flag check build a view-only
        /// state, and the Add/Update block then overrides parts of it, so moving a baseline
        /// statement below that block would undo the edit-mode setup.
        /// </summary>
        public void InitEvent() {
            // With NullValue set to null, cells whose value is null show nothing, not the column's
            // default null placeholder. The same is done below for the move and remove columns of
            // the other grids.
            _colMetaData.DefaultCellStyle.NullValue = null;
            colMove_.DefaultCellStyle.NullValue = null;
            _colRemoveCondition.DefaultCellStyle.NullValue = null;

            // The mapping tooltip takes its title from the current text of lblMappingData, so it
            // matches whatever that label shows when InitEvent runs.
            mobileMappingToolTip.ToolTipTitle = lblMappingData.Text;

            cboFromStation.RegisterEnglishInputWith(
                cboToStation, txtMeetingDays, txtOrder, cboForm);

            cboFromServiceStatus.RegisterPrimaryInputWith(
                cboToServiceStatus, txtAction);

            // dgv and dgvExternalAction start read-only. Only dgv is switched to editable in the
            // Add/Update block; dgvExternalAction stays read-only in every mode.
            dgv.ReadOnly = true;
            dgvExternalAction.ReadOnly = true;
            // With EditOnEnter, a cell enters edit mode as soon as it gets focus. This only takes
            // effect once ReadOnly is cleared in Add/Update mode.
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.ChangeCursor(Cursors.Hand,
                _colAction, _colMetaData);

            dgvDisplayFormConfig.ChangeCursor(Cursors.Hand, _colAction_1);
            dgv.RegisterPrimaryInputColumns(colDisplayLabel);
            dgv.RegisterEnglishInputColumns(colDataPropertyName,
                colReferencePropertyName, colTabOrder);

            dgv.RegisterEnglishInputColumns(colDataPropertyName,
                colReferencePropertyName);

            dgv.RegisterIgnoreSpacialCharactorColumns(
                colDataPropertyName, colReferencePropertyName);

            colTabOrder.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Unit]);

            dgvDisplayFormConfig.RegisterEnglishInputColumns(colDataPropertyName_1);
            dgvDisplayFormConfig.RegisterPrimaryInputColumns(colDisplayLabel_1);

            dgvDisplayFormConfig.RegisterEnglishInputColumns(colDataPropertyName_1);

            dgvDisplayFormConfig.RegisterIgnoreSpacialCharactorColumns(colDataPropertyName_1);

            dgvDirectStatusTransition.FormatWith(
                FormatHelper.Decimal[FormatHelper.DecimalType.Unit],
                DataGridViewContentAlignment.MiddleRight,
                colOrder_1
            );

            cboFromStation.RegisterEnglishInputWith(
                cboToStation, txtOrder, cboForm, dgv);

            cboFromServiceStatus.RegisterPrimaryInputWith(
                cboToServiceStatus, txtAction, txtActionNameShort);

            // Gives cboFromServiceStatus and the listed header controls, the form combo, dgv, the
            // short action name box and the undo checkbox, the Enter key handling supplied by this
            // helper.
            cboFromServiceStatus.RegisterKeyEnterNextControlWith(
                cboFromStation, cboToStation, cboToServiceStatus, txtMeetingDays,
                txtAction, txtOrder, cboForm, dgv, txtActionNameShort, chkCanUndo);

            cboForm.SelectedIndexChanged += cboForm_SelectedIndexChanged;
            cboDisplayForm.SelectedIndexChanged += cboDisplayForm_SelectedIndexChanged;

            btnResetFormConfig_.Click += BtnResetFormConfig__Click;
            btnResetDisplayFormConfig_.Click += BtnResetDisplayFormConfig__Click;

            dgv.CellContentClick += dgv_CellContentClick;
            dgvDisplayFormConfig.CellContentClick += dgvDisplayFormConfig_CellContentClick;

            setExternalActionToolTip();
            imgExternalActionTip.Click += imgExternalActionTip_Click;

            setDirectStatusTranstionToolTip();
            picDirectStatusTranstionToolTip.Click += picDirectStatusTranstionToolTip_Click;

            _colVerifyData.DefaultCellStyle.NullValue = null;
            dgvExternalAction.ChangeCursor(Cursors.Hand, _colVerifyData);

            dgvExternalAction.CellContentClick += dgvExternalAction_CellContentClick;
            dgvExternalAction.CellContentDoubleClick += dgvExternalAction_CellContentDoubleClick;

            tabMain.SelectedIndexChanged += tabMain_SelectedIndexChanged;

            tabForms.SelectedIndexChanged += tabForms_SelectedIndexChanged;

            // These buttons start disabled and are enabled again inside the Add/Update block. In
            // any other mode they stay off.
            btnRemove.Enabled = btnUpdate.Enabled = btnAdd.Enabled = false;

            btnRemove_1.Enabled = btnAdd_1.Enabled = false;

            _btnRemoveDisplayForm.Enabled = false;
            _btnRemoveCondition.Enabled = false;

            btnRemove_5.Enabled = btnUpdate_5.Enabled = btnAdd_5.Enabled = false;

            dgvNotification.AllowRowNotFound = true;
            dgvNotification.AllowRowNumber = true;
            dgvNotification.ReadOnly = true;

            colStationCount.Format(
                FormatHelper.Decimal[FormatHelper.DecimalType.Unit]);

            dgvNotification.CellDoubleClick += dgvNotification_CellDoubleClick;

            colAutomationPriority.Format(
               FormatHelper.Decimal[FormatHelper.DecimalType.Unit]);

            dgvInformationBeforeStatusTransition.ReadOnly = true;

            // The move and remove-condition columns start hidden. _colRemoveCondition is hidden
            // twice here, and the Add/Update block makes it visible again.
            colMove_.Visible = false;
            _colRemoveCondition.Visible = false;

            _colMetaData.Visible = false;
            _colRemoveCondition.Visible = false;

            dgvWarningMessageSetup.ReadOnly = true;
            _colRemove_90.Visible = false;
            btnRemove_3.Enabled = btnUpdate_3.Enabled = btnAdd_3.Enabled = false;

            // Any Flag value other than Add or Update skips this block, so every grid set
            // read-only above stays read-only and none of the handlers subscribed inside it are
            // attached.
            if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Update) {
                _btnResetCurrentMapString.Enabled = _btnRemoveMappingTemplate.Enabled =
                _btnRemoveCondition.Enabled = true;

                btnRemove.Enabled = btnUpdate.Enabled = btnAdd.Enabled = true;

                btnRemove_5.Enabled = btnUpdate_5.Enabled = btnAdd_5.Enabled = true;

                _colMetaData.Visible = true;

                dgv.ReadOnly = false;

                btnRemove_1.Enabled = btnAdd_1.Enabled = true;

                dgvReportSource.EditColumnIcon(colReportSourceName, colCondition_1);

                dgvReportSource.ChangeCursor(Cursors.Hand, colRemoveCondition_);

                // The report source grid lets the user add and delete rows directly. Its remove
                // column is then kept read-only, so a click on the icon raises CellContentClick
                // and does not start editing the cell.
                dgvReportSource.AllowUserToAddRows = dgvReportSource.AllowUserToDeleteRows = true;

                dgvReportSource.EditMode = DataGridViewEditMode.EditOnEnter;

                dgvReportSource.EditingControlShowing += dgvReportSource_EditingControlShowing;

                dgvReportSource.CellFormatting += dgvReportSource_CellFormatting;

                dgvReportSource.CellContentClick += dgvReportSource_CellContentClick;

                // The move column is read-only so that pressing on it starts a drag through the
                // mouse handlers below, not a cell edit.
                colReportMove_.DefaultCellStyle.NullValue = null;
                colReportMove_.ReadOnly = true;

                colRemoveCondition_.DefaultCellStyle.NullValue = null;
                colRemoveCondition_.Visible = true;
                colRemoveCondition_.ReadOnly = true;

                colShowOnGeneralRequest.ReadOnly = false;
                colShowOnStatusTransition.ReadOnly = false;
                colShowOnForm.ReadOnly = false;

                // AllowDrop together with the MouseDown, MouseMove, DragOver and DragDrop handlers
                // lets rows of dgvReportSource be dragged within the grid. Without AllowDrop the
                // DragOver and DragDrop handlers never fire.
                dgvReportSource.AllowDrop = true;

                dgvReportSource.MouseMove += DgvReport_MouseMove;

                dgvReportSource.MouseDown += DgvReport_MouseDown;

                dgvReportSource.DragOver += DgvReport_DragOver;

                dgvReportSource.DragDrop += DgvReport_DragDrop;

                _btnRemoveDisplayForm.Enabled = true;

                dgvDisplayFormConfig.ReadOnly = false;

                dgvDisplayFormConfig.EditColumnIcon(colDataPropertyName_1, colDisplayLabel_1);

                dgvDisplayFormConfig.EditMode = DataGridViewEditMode.EditOnEnter;

                _colRemoveCondition.Visible = true;

                lblAdd.Enabled = lblRemove.Enabled = true;

                dgvDirectStatusTransition.ReadOnly = false;

                dgvDirectStatusTransition.AllowUserToAddRows =
                dgvDirectStatusTransition.AllowUserToDeleteRows = true;

                dgvDirectStatusTransition.EditMode = DataGridViewEditMode.EditOnEnter;

                dgvDirectStatusTransition.ChangeCursor(Cursors.Hand,
                    _colRemoveCondition);

                // EditColumnIcon is given the direct transition columns the user can edit.
                // _colRemoveCondition gets the hand cursor instead, and a click on it is handled
                // by dgvDirectStatusTransition_CellContentClick.
                dgvDirectStatusTransition.EditColumnIcon(colStatusTransition,
                    colActionName, colActionNameShort, colDirectTransitionType, colAutomationPriority, colCondition);

                dgvDirectStatusTransition.EditingControlShowing += dgvDirectStatusTransition_EditingControlShowing;

                // RowsAdded is hooked so that the placeholder row the grid appends for user input
                // shows a blank remove cell; see dgvDirectStatusTransition_RowsAdded.
                dgvDirectStatusTransition.RowsAdded += dgvDirectStatusTransition_RowsAdded;

                dgvDirectStatusTransition.CellContentClick += dgvDirectStatusTransition_CellContentClick;

                dgvMobileStatusTransitions.ReadOnly = false;

                dgvMobileStatusTransitions.EditColumnIcon(colStatusTransition_1);

                dgvMobileStatusTransitions.ChangeCursor(Cursors.Hand,
                                    _colClear);

                dgvMobileStatusTransitions.EditMode = DataGridViewEditMode.EditOnEnter;

                dgvMobileStatusTransitions.EditingControlShowing += dgvMobileStatusTransitions_EditingControlShowing;

                dgvMobileStatusTransitions.CellContentClick += dgvMobileStatusTransitions_CellContentClick;

                ///Required Parallel Action
                dgvRequiredParallelAction.ReadOnly = false;
                dgvRequiredParallelAction.AllowUserToAddRows = dgvRequiredParallelAction.AllowUserToDeleteRows = true;
                dgvRequiredParallelAction.EditMode = DataGridViewEditMode.EditOnEnter;

                dgvRequiredParallelAction.EditColumnIcon(colParallelTransitionAction);

                // The editing control handler captures the search combo the grid uses while a cell
                // is edited, so its selection can be copied back to the row.
                dgvRequiredParallelAction.EditingControlShowing += dgvRequiredParallelAction_EditingControlShowing;

                dgvInformationBeforeStatusTransition.ReadOnly = false;
                // This grid uses its own set of drag handlers (Dgv_*), separate from the
                // DgvReport_* handlers used by dgvReportSource, and shows colMove_ as the drag
                // handle.
                dgvInformationBeforeStatusTransition.AllowDrop = true;

                colMove_.Visible = true;
                colMove_.DefaultCellStyle.NullValue = null;

                dgvInformationBeforeStatusTransition.MouseMove += Dgv_MouseMove;

                dgvInformationBeforeStatusTransition.MouseDown += Dgv_MouseDown;

                dgvInformationBeforeStatusTransition.DragOver += Dgv_DragOver;

                dgvInformationBeforeStatusTransition.DragDrop += Dgv_DragDrop;

                dgvInformationBeforeStatusTransition.EditColumnIcon(colFormConfig);

                dgvInformationBeforeStatusTransition.EditMode = DataGridViewEditMode.EditOnEnter;

                dgvInformationBeforeStatusTransition.AllowUserToAddRows =
                dgvInformationBeforeStatusTransition.AllowUserToDeleteRows = true;

                dgvInformationBeforeStatusTransition.EditingControlShowing += dgvInformationBeforeStatusTransition_EditingControlShowing;

                dgvInformationBeforeStatusTransition.RowsAdded += dgvInformationBeforeStatusTransition_RowsAdded;

                dgvListProperty.ReadOnly = false;

                dgvListProperty.EditColumnIcon(colDataPropertyName_2);

                dgvListProperty.EditMode = DataGridViewEditMode.EditOnEnter;

                dgvWarningMessageSetup.ReadOnly = false;

                _colRemove_90.Visible = true;

                dgvWarningMessageSetup.EditMode = DataGridViewEditMode.EditOnEnter;

                // The warning message grid becomes editable, but the user cannot add or delete
                // rows through the grid itself. Rows are removed through the _colRemove_90 click
                // column.
                dgvWarningMessageSetup.AllowUserToAddRows = dgvWarningMessageSetup.AllowUserToDeleteRows = false;

                dgvWarningMessageSetup.EditColumnIcon(colWarningMessageSetup);

                dgvWarningMessageSetup.ChangeCursor(Cursors.Hand,
                                    _colRemove_90);

                dgvWarningMessageSetup.CellContentClick += dgvWarningMessageSetup_CellContentClick;

                dgvWarningMessageSetup.EditingControlShowing += dgvWarningMessageSetup_EditingControlShowing;

                btnRemove_3.Enabled = btnUpdate_3.Enabled = btnAdd_3.Enabled = true;
            }

            // These combo handlers and the search boxes below are attached in every mode,
            // including read-only views, unlike the grid handlers above.
            cboToStation.SelectedIndexChanged += cboToStation_SelectedIndexChanged;

            cboToServiceStatus.SelectedIndexChanged += cboToServiceStatus_SelectedIndexChanged;

            cboMobileMapTemplate.SelectedIndexChanged += cboMobileMapTemplate_SelectedIndexChanged;

            txtFormSearch.GridViewSearch(dgv, colDisplayLabel.Name, colDataPropertyName.Name);

            txtDisplayFormSearch.GridViewSearch(dgvDisplayFormConfig, colDisplayLabel_1.Name, colDataPropertyName_1.Name);

            // One parameter object is shared by dgv and dgvDisplayFormConfig. dgvListProperty gets
            // its own parameter object so it can limit its search to the List static control type.
            var register = new CCTextBoxExtension.ReigsterMapStringHelperParameter
            {
                Service = Service,
                ShowMapStringFunction = false,
            };
            dgv.RegisterMapStringHelperColumns(register, colDataPropertyName);

            dgvDisplayFormConfig.RegisterMapStringHelperColumns(register, colDataPropertyName_1);

            dgvListProperty.RegisterMapStringHelperColumns(new CCTextBoxExtension.ReigsterMapStringHelperParameter
            {
                Service = Service,
                ShowMapStringFunction = false,
                AcceptStaticControlTypeWhenSearch = new List<StaticControlType>
                {
                    StaticControlType.List,
                }
            }, colDataPropertyName_2);

            btnAdd100.LinkClicked += btnAdd100_LinkClicked;
            btnRemove100.LinkClicked += btnRemove100_LinkClicked;

            dgvBranchOperations.ReadOnly = true;
            btnAdd_3.LinkClicked += btnAdd_3_LinkClicked;
            btnRemove_3.LinkClicked += btnRemove_3_LinkClicked;
            btnUpdate_3.LinkClicked += btnUpdate_3_LinkClicked;
            dgvBranchOperations.CellDoubleClick += dgvBranchOperations_CellDoubleClick;

            // Restricts _colRowNo_3 to numeric input. FormatWith is then called on that column and
            // applies the unit decimal format, right-aligned, to colPriority.
            dgvBranchOperations.RegisterInputNumberOnlyColumn(_colRowNo_3);
            _colRowNo_3.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Unit],
                DataGridViewContentAlignment.MiddleRight,
                colPriority);
        }

        /// <summary>
        /// Clicking the remove-condition icon in a direct transition row sets that row's
        /// colCondition cell to null. A header click gives RowIndex or ColumnIndex -1 and returns
        /// early, and clicks in any other column change nothing.
        /// </summary>
        private void dgvDirectStatusTransition_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var row = dgvDirectStatusTransition.Rows[e.RowIndex];
            if (row == null) return;
            if (row.Index < 0) return;
            var cell = row.Cells[e.ColumnIndex];
            if (cell.ColumnIndex == _colRemoveCondition.Index) {
                row.Cells[colCondition.Name]
                    .Value = null;
            }
        }

        /// <summary>
        /// The grid raises RowsAdded for its placeholder new row as well. Clearing the move cell
        /// there keeps the drag handle from showing on a row that holds no data. Only the first row
        /// given by e.RowIndex is checked, even when several rows are added at once.
        /// </summary>
        private void dgvInformationBeforeStatusTransition_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            var row = dgvInformationBeforeStatusTransition.Rows[e.RowIndex];
            if (row.IsNewRow) {
                row.Cells[colMove_.Name].Value = null;
            }
        }
        /// <summary>
        /// This follows the same rule as the handler above, for the remove-condition cell of the
        /// direct transition grid.
        /// </summary>
        private void dgvDirectStatusTransition_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            var row = dgvDirectStatusTransition.Rows[e.RowIndex];
            if (row.IsNewRow) {
                row.Cells[_colRemoveCondition.Name].Value = null;
            }
        }
        /// <summary>
        /// The grid can hand back the same combo each time a cell enters edit mode. Subscribing
        /// only when the field is null or its control has been disposed keeps SelectedIndexChanged
        /// from being attached again on every edit, which would run the handler several times per
        /// selection.
        /// </summary>
        private void dgvRequiredParallelAction_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            if (e.Control is ExSearchCombo cbo) {
                if (cboParallelStatusTransition == null ||
                   cboParallelStatusTransition.IsDisposed) {
                    cboParallelStatusTransition = cbo;
                    cboParallelStatusTransition.SelectedIndexChanged += cboParallelStatusTransition_SelectedIndexChanged;
                }


            }
        }
        /// <summary>
        /// The selection is written to dgvRequiredParallelAction.CurrentRow, so it depends on the
        /// edited cell being in the current row. When nothing is selected, or the item is not a
        /// ParallelTransitionAction, the row's previous Tag and Id are left as they were. For
        /// example, choosing an action with Id 7 sets the row's Tag to that object and its
        /// colParallelTransitionActionId cell to 7.
        /// </summary>
        private void cboParallelStatusTransition_SelectedIndexChanged(object sender, EventArgs e) {
            if (sender is ExSearchCombo cboObject) {
                var dgvRow = dgvRequiredParallelAction.CurrentRow;
                if (dgvRow != null) {
                    if (cboObject.SelectedObject?.ItemObject is ParallelTransitionAction parallelTransition) {
                        dgvRow.Tag = parallelTransition;
                        dgvRow.Cells[colParallelTransitionActionId.Name].Value = parallelTransition.Id;
                    }
                }
            }
        }
    }
}
