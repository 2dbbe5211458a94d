/*
 * Sets up a service editing dialog according to the mode held in Flag. It wires search,
 * grid-editing and click handlers, removes the tabs that are not used when adding or copying, and
 * enables buttons from authorization checks. In the mobile status-transition grid, picking a
 * transition fills the row's station and status cells, and any station or service status not yet
 * known is added to the _transitions, _stations and _serviceStatuses caches. The add-request
 * template combo reloads the mapping grid and can merge in the model's previously mapped values.
 * The display-form and staff-app mapping grids check that a property name was typed, then open a
 * data-property-name dialog through ServiceAPIHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;

namespace MelneDor.Interfaces
{
    // Dialog of Service
    public partial class ServiceDialog_ : ExDialog, IDialogObject<Service>, IDialog
    {
        // Init Event
        public void InitEvent()
        {
            // English
            txtCode.RegisterEnglishInput();
            // Name
            txtName.RegisterPrimaryInputWith(txtNote);
            // Key enter
            txtCode.RegisterKeyEnterNextControlWith(txtName, cboCompany, txtNote);
            // Set cursor
            dgvDisplayFormConfig.ChangeCursor(Cursors.Hand, _colAction);
            dgvStaffAppRequestListModelMapping.ChangeCursor(Cursors.Hand, _colSearchDataPropertyName);
            // English only
            dgvDisplayFormConfig.RegisterEnglishOnlyColumns(colDataPropertyName);
            // Ignore special charactors
            dgvDisplayFormConfig.RegisterIgnoreSpacialCharactorColumns(colDataPropertyName);
            // Approve and View are read-only modes for the status lists, so their add, update and
            // remove buttons are hidden and the report source top panel is disabled.
            if (Flag == GeneralProcess.Approve || Flag == GeneralProcess.View)
            {
                // Service status
                _btnAddServiceStatus.Visible = _btnUpdateServiceStatus.Visible = _btnRemoveServiceStatus.Visible = false;
                // Status transition
                _btnAddStatusTransition.Visible = _btnUpdateStatusTransition.Visible = _btnRemoveStatusTransition.Visible = false;
                // Report Source
                ReportSourceTopPanel.Enabled = false;
            }
            // Add and Copy remove the service status, status transition and batch request tabs, so
            // the Contains checks below skip wiring their searches and grid handlers.
            if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Copy)
            {
                // The tab controls still exist after removal, so setTabPagePermission can set
                // their Enabled property without checking that they are shown.
                var tabPages = new List<TabPage>
                {
                    tabServiceStatus, tabStatusTransition
                };
                foreach (var tabPage in tabPages)
                {
                    tabService.TabPages.Remove(tabPage);
                }
                tabServiceDetail.TabPages.Remove(tabBatchRequestAdding);
            }
            // Service status
            if (tabService.TabPages.Contains(tabServiceStatus))
            {
                // This branch runs only when the tab was not removed above, so its handlers are
                // never attached in Add or Copy mode.
                tabServiceStatus.Text = Domain.Resources.ServiceStatus;
                txtServiceStatusSearch.Enabled = cboMainStatus.Enabled = cboMobileStatus.Enabled = true;
                // The grid is read-only here, so the add, update and remove buttons are the only
                // way to change service statuses.
                dgvServiceStatus.AllowRowNotFound = dgvServiceStatus.AllowRowNumber = true;
                dgvServiceStatus.ReadOnly = true;
                // Search
                txtServiceStatusSearch.QuickSearch += txtServiceStatusSearch_QuickSearch;
                // Both status combos share the quick-search handler, so changing either filter
                // reruns the same search as typing in the search box.
                cboMainStatus.SelectedIndexChanged += txtServiceStatusSearch_QuickSearch;
                cboMobileStatus.SelectedIndexChanged += txtServiceStatusSearch_QuickSearch;
                // double click service status
                dgvServiceStatus.CellDoubleClick += dgvServiceStatus_CellDoubleClick;
            }
            // Status transition
            if (tabService.TabPages.Contains(tabStatusTransition))
            {
                tabStatusTransition.Text = Domain.Resources.StatusTransition;
                statusTransitionTextSearch.Enabled = true;
                // The order column uses the quantity decimal format and is right-aligned.
                dgvStatusTransiton.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Quantity], DataGridViewContentAlignment.MiddleRight, colOrder1);
                dgvStatusTransiton.AllowRowNotFound = dgvStatusTransiton.AllowRowNumber = true;
                dgvStatusTransiton.ReadOnly = true;
                cboFromStation.Enabled = cboFromStatus.Enabled = true;
                // Search
                statusTransitionTextSearch.QuickSearch += statusTransitionTextSearch_QuickSearch;
                // Station and status filters reuse the quick-search handler, so every filter
                // change refreshes the transition list the same way.
                cboFromStation.SelectedIndexChanged += statusTransitionTextSearch_QuickSearch;
                cboFromStatus.SelectedIndexChanged += statusTransitionTextSearch_QuickSearch;
                // double click status transition
                dgvStatusTransiton.CellDoubleClick += dgvStatusTransiton_CellDoubleClick;
                // Content clicks and sort events are handled separately from double clicks, which
                // are wired just above.
                dgvStatusTransiton.CellContentClick += dgvStatusTransiton_CellContentClick;
                dgvStatusTransiton.Sorted += dgvStatusTransiton_Sorted;
                // The property-name verify button exists only on the transition tab, so its
                // caption and click handler are set only when that tab is kept.
                btnVerifyPropertyName.Text = Resources.VerifyPropertyName;
                btnVerifyPropertyName.Click += btnVerifyPropertyName_Click;
            }
            // On tab index changed
            tabService.SelectedIndexChanged += tabService_TabIndexChanged;
            // Company changed
            cboCompany.SelectedIndexChanged += cboCompany_SelectedIndexChanged;
            // Update sequence branch matrix
            dgvSequence.Enabled = true;
            // The sequence, display-form and staff-app mapping grids become editable only outside
            // Approve and View, so those modes can still view them but not change them.
            if (Flag != GeneralProcess.Approve && Flag != GeneralProcess.View)
            {
                dgvSequence.ReadOnly = false;
                dgvSequence.AllowUserToAddRows = true;
                dgvSequence.AllowUserToDeleteRows = true;
                dgvSequence.EditColumnIcon(colSequence, colBranch);
                dgvSequence.EditMode = DataGridViewEditMode.EditOnEnter;
                dgvSequence.EditingControlShowing += dgvSequence_EditingControlShowing;
                // The all-branch and no-branch rows keep their branch cell locked, because they
                // stand for every branch or none rather than a chosen branch.
                seqAllBranch.Cells[colBranch.Name].ReadOnly = true;
                seqNoBranch.Cells[colBranch.Name].ReadOnly = true;
                dgvDisplayFormConfig.ReadOnly = false;
                dgvDisplayFormConfig.EditColumnIcon(colDataPropertyName, colDisplayLabel);
                dgvDisplayFormConfig.EditMode = DataGridViewEditMode.EditOnEnter;
                dgvStaffAppRequestListModelMapping.ReadOnly = false;
                dgvStaffAppRequestListModelMapping.EditColumnIcon(colDataPropertyName_1);
                dgvStaffAppRequestListModelMapping.EditMode = DataGridViewEditMode.EditOnEnter;
            }
            // Display Form
            cboDisplayForm.SelectedIndexChanged += cboDisplayForm_SelectedIndexChanged;
            // Display form config
            btnResetDisplayFormConfig_.Click += BtnResetDisplayFormConfig__Click;
            // Both handlers are attached in every mode, so the data-property-name dialog can be
            // opened even when the grids are read-only.
            dgvDisplayFormConfig.CellContentClick += dgvDisplayFormConfig_CellContentClick;
            dgvStaffAppRequestListModelMapping.CellContentClick += dgvStaffAppRequestListModelMapping_CellContentClick;
            // Report source
            if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Copy || Flag == GeneralProcess.Update)
            {
                // These Enabled values are overwritten by the authorization checks further down,
                // so in every mode permission alone decides the final state of btnAdd_1 and
                // btnRemove_1.
                btnAdd_1.Enabled = btnRemove_1.Enabled = true;
                dgvReportSource.EditColumnIcon(colReportSourceName);
                dgvReportSource.AllowUserToAddRows = dgvReportSource.AllowUserToDeleteRows = true;
                dgvReportSource.EditMode = DataGridViewEditMode.EditOnEnter;
                colReportSourceName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvReportSource.EditingControlShowing += dgvReportSource_EditingControlShowing;
                dgvSolrazoAppStatusTransition.ReadOnly = false;
                dgvSolrazoAppStatusTransition.EditColumnIcon(colStatusTransition_1);
                dgvSolrazoAppStatusTransition.ChangeCursor(Cursors.Hand, _colClear);
                dgvSolrazoAppStatusTransition.EditMode = DataGridViewEditMode.EditOnEnter;
                // The mobile transition grid gets its editing-control and clear-cell handlers only
                // in editable modes, so no transition can be picked or cleared in Approve or View.
                dgvSolrazoAppStatusTransition.EditingControlShowing += dgvMobileStatusTransitions_EditingControlShowing;
                dgvSolrazoAppStatusTransition.CellContentClick += dgvMobileStatusTransitions_CellContentClick;
                // Removing a mapping template and resetting the current map string are allowed
                // only in the same editable modes.
                _btnRemoveMappingTemplate.Enabled = _btnResetCurrentMapString.Enabled = true;
            }
            // Add
            btnAdd_1.Click += btnAdd_1_Click;
            // Remove
            btnRemove_1.Click += btnRemove_1_Click;
            // Batch request Adding
            if (tabServiceDetail.TabPages.Contains(tabBatchRequestAdding))
            {
                // The batch request tab survives only outside Add and Copy, and its grid is always
                // shown read-only with row numbers.
                dgvBatchRequestAdding.ReadOnly = true;
                dgvBatchRequestAdding.AllowRowNotFound = dgvBatchRequestAdding.AllowRowNumber = true;
            }
            // Authorization of report source
            btnAdd_1.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.AddReportSource);
            btnRemove_1.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.RemoveReportSource);
            // Authorization of service status
            _btnAddServiceStatus.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.AddServiceStatus);
            // Update and remove for statuses have their own keys, so a user may be allowed to add
            // but not change or delete.
            _btnUpdateServiceStatus.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.UpdateServiceStatus);
            _btnRemoveServiceStatus.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.RemoveServiceStatus);
            // Authorization of status transition
            _btnAddStatusTransition.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.AddStatusTransition);
            // Each transition button is gated separately, in the same way as the service status
            // buttons above.
            _btnUpdateStatusTransition.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.UpdateStatusTransition);
            _btnRemoveStatusTransition.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.RemoveStatusTransition);
            // The template handler is attached in every mode; while onLoad is true it returns
            // early, so selections made during loading do not reload the mapping grid.
            cboAddRequestTemplate.SelectedIndexChanged += cboAddRequestTemplate_SelectedIndexChanged;
        }

        /// <summary>
        /// The grid may show the same editing combo again for later edits, so the selection handler
        /// is attached only when no live combo is held yet, or the held one was disposed. This
        /// stops the handler being attached more than once.
        /// </summary>
        private void dgvMobileStatusTransitions_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ExSearchCombo dropDrown)
            {
                if (cboSolrazoAppStatusTransition == null || cboSolrazoAppStatusTransition.IsDisposed)
                {
                    cboSolrazoAppStatusTransition = dropDrown;
                    cboSolrazoAppStatusTransition.SelectedIndexChanged += cboMobileStatusTransition_SelectedIndexChanged;
                }
            }
        }

        /// <summary>
        /// Clears the chosen transition from the current row but keeps the cleared id in the
        /// previous-id column, so the previous link is not lost.
        /// </summary>
        private void dgvMobileStatusTransitions_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSolrazoAppStatusTransition.CurrentRow != null)
            {
                // Clear status transition
                if (dgvSolrazoAppStatusTransition.CurrentCell.ColumnIndex == _colClear.Index)
                {
                    if (dgvSolrazoAppStatusTransition.CurrentRow.Cells[colStatusTransition_1.Name].Value != null)
                    {
                        // The transition cell is already known to be non-null here, so the
                        // previous id comes from it. For example, a cell holding 12 puts 12 into
                        // colPreviousId_1 after the reset.
                        var previousId = (dgvSolrazoAppStatusTransition.CurrentRow.Cells[colStatusTransition_1.Name].Value?.ToString() ?? dgvSolrazoAppStatusTransition.CurrentRow.Cells[colPreviousId_1.Name].Value?.ToString() ?? string.Empty).ToInt();
                        // Reset
                        dgvSolrazoAppStatusTransition.CurrentRow.Cells[colStatusTransition_1.Name].Value = null;
                        // Setting the id to 0 and blanking the display cells leaves the row with
                        // no linked transition.
                        dgvSolrazoAppStatusTransition.CurrentRow.Cells[colStatusTransitionId.Name].Value = 0;
                        dgvSolrazoAppStatusTransition.CurrentRow.Cells[colOrder_2.Name].Value = string.Empty;
                        dgvSolrazoAppStatusTransition.CurrentRow.Cells[colToStation_1.Name].Value = string.Empty;
                        dgvSolrazoAppStatusTransition.CurrentRow.Cells[colMobileAppStation_1.Name].Value = string.Empty;
                        dgvSolrazoAppStatusTransition.CurrentRow.Cells[colToStatus_1.Name].Value = string.Empty;
                        dgvSolrazoAppStatusTransition.CurrentRow.Cells[colMobileStatus_1.Name].Value = string.Empty;
                        dgvSolrazoAppStatusTransition.CurrentRow.Cells[colPreviousId_1.Name].Value = previousId;
                    }
                }
            }
        }

        /// <summary>
        /// Handles a pick in the mobile transition combo, whose items are either full
        /// StatusTransition objects or ServiceStatusTransitionListModel rows that already carry
        /// display text.
        /// </summary>
        private async void cboMobileStatusTransition_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo cboMobileStatusTransition)
            {
                var row = dgvSolrazoAppStatusTransition.CurrentRow;
                if (row != null)
                {
                    var updateStatusTransition = false;
                    // The previous id is read before any cell is overwritten, from the transition
                    // cell if it is set, else from the stored previous id.
                    var previousId = (row.Cells[colStatusTransition_1.Name].Value?.ToString() ?? row.Cells[colPreviousId_1.Name].Value?.ToString() ?? string.Empty).ToInt();
                    if (cboMobileStatusTransition.SelectedObject?.ItemObject is StatusTransition statusTransition)
                    {
                        row.Cells[colStatusTransitionId.Name].Value = statusTransition.Id;
                        row.Cells[colOrder_2.Name].Value = statusTransition.Order;
                        // The caches are filled inside RunAsync. A transition, station or service
                        // status is added only when its id is missing, so picking the same
                        // transition again adds no duplicates.
                        await dgvSolrazoAppStatusTransition.RunAsync(() =>
                        {
                            if (!_transitions.Any(x => x.Id == statusTransition.Id))
                            {
                                _transitions.Add(statusTransition);
                            }
                            if (!_stations.Any(s => s.Id == statusTransition.ToStationId))
                            {
                                // A station not found by Find is not cached, so its cells below
                                // end up null.
                                var station = StationAPI.Instance.Find(statusTransition.ToStationId);
                                if (station != null)
                                    _stations.Add(station);
                            }
                            if (!_serviceStatuses.Any(s => s.Id == statusTransition.ToServiceStatusId))
                            {
                                var serviceStatus = ServiceStatusAPI.Instance.Find(statusTransition.ToServiceStatusId);
                                if (serviceStatus != null)
                                    _serviceStatuses.Add(serviceStatus);
                            }
                            return true;
                        });
                        // The display cells are read back from the caches after the await. A
                        // missing station or status leaves the matching cells null through the ?.
                        // operators.
                        var toStation = _stations.FirstOrDefault(x => x.Id == statusTransition.ToStationId);
                        var serviceStatus = _serviceStatuses.FirstOrDefault(x => x.Id == statusTransition.ToServiceStatusId);
                        row.Cells[colToStation_1.Name].Value = toStation?.ToString();
                        row.Cells[colMobileAppStation_1.Name].Value = toStation?.MobileAppStation.Translate();
                        row.Cells[colToStatus_1.Name].Value = serviceStatus?.ToString();
                        row.Cells[colMobileStatus_1.Name].Value = serviceStatus?.MobileAppStatus.Translate();
                        updateStatusTransition = true;
                    }
                    else if (cboMobileStatusTransition.SelectedObject?.ItemObject is ServiceStatusTransitionListModel statusTransitionListModel)
                    {
                        // List-model items already hold display strings, so no lookup or caching
                        // is needed on this path.
                        row.Cells[colStatusTransitionId.Name].Value = statusTransitionListModel.Id;
                        row.Cells[colOrder_2.Name].Value = statusTransitionListModel.Order;
                        row.Cells[colToStation_1.Name].Value = statusTransitionListModel.ToStation;
                        row.Cells[colMobileAppStation_1.Name].Value = statusTransitionListModel.MobileAppStation.Translate();
                        row.Cells[colToStatus_1.Name].Value = statusTransitionListModel.ToServiceStatus;
                        row.Cells[colMobileStatus_1.Name].Value = statusTransitionListModel.MobileStatus.Translate();
                        updateStatusTransition = true;
                    }
                    if (updateStatusTransition)
                    {
                        // Set previous Id to transition
                        if (row.Tag is StatusTransitionType)
                        {
                            row.Cells[colPreviousId_1.Name].Value = previousId;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the mapping grid from the chosen add-request template and clears any search text
        /// first, so all of the new rows are shown.
        /// </summary>
        private void cboAddRequestTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvMapping.ClearSearchText();
            // Clearing the template selection empties the mapping grid.
            if (cboAddRequestTemplate.SelectedValue == null)
            {
                MapStringGridHelper.AssignGridDatas(dgvMapping, new List<MapStringGridData>());
            }
            else
            {
                var selectExternalAction = cboAddRequestTemplate.SelectedObject.ItemObject as ExternalAction;
                // While loading, the handler stops before changing the grid, so the mapped data
                // set during loading is not replaced.
                if (onLoad)
                {
                    return;
                }
                // Choosing again the template the model is already mapped to asks whether to keep
                // the old mapped string. Yes merges the model's grid data with the template
                // response through MapStringHelper.ReplaceValue.
                if (selectExternalAction.Id == Model.AddRequestMappedId)
                {
                    var dialogResult = MsgBox.ShowQuestion(Resources.DoYouWantToKeepOldMappedString, Text, true);
                    if (dialogResult == DialogResult.Yes)
                    {
                        var replaceCurrentGridDatas = MapStringHelper.ReplaceValue(Model.AddRequestMappedGridDatas, selectExternalAction.ResponseGridDatas);
                        MapStringGridHelper.AssignGridDatas(dgvMapping, replaceCurrentGridDatas);
                        return;
                    }
                }
                // Reached for a different template or a No answer, and replaces the grid with the
                // template's response data.
                MapStringGridHelper.AssignGridDatas(dgvMapping, selectExternalAction.ResponseGridDatas);
            }
        }

        /// <summary>
        /// Enables each tab from its own authorization key, then sets the request display tooltip.
        /// Removed tabs are still set, even though they are not shown.
        /// </summary>
        private void setTabPagePermission()
        {
            // General information
            tabGeneralInformation.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.ServiceGeneralInformationTab);
            // Report Source
            tabReportSource.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.ServiceReportSourceTab);
            // Service status
            tabServiceStatus.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.ServiceServiceStatusTab);
            // Status transition
            tabStatusTransition.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.ServiceStatusTransitionTab);
            // Sequence
            tabSequence.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.ServiceSequenceTab);
            // Display Form
            tabDisplayForm.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.ServiceDisplayFormTab);
            // Batch request Adding
            tabBatchRequestAdding.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.ServiceBatchRequestAddingTab);
            // Set tool tip of mobile display
            setRequestDisplayMapToolTip();
        }

        /// <summary>
        /// Opens the data-property-name dialog for the first selected mapping row, but only when
        /// the search column was clicked.
        /// </summary>
        private async void dgvStaffAppRequestListModelMapping_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvStaffAppRequestListModelMapping.SelectedRows.Count > 0)
            {
                if (e.ColumnIndex == _colSearchDataPropertyName.Index)
                {
                    var row = dgvStaffAppRequestListModelMapping.SelectedRows[0];
                    var dataPropertyName = row.Cells[colDataPropertyName_1.Name].Value?.ToString() ?? string.Empty;
                    // An empty property name shows a message asking for a value and opens no
                    // dialog.
                    if (string.IsNullOrEmpty(dataPropertyName))
                    {
                        MsgBox.ShowInformation(string.Format(Resources.MessagePleaseInputValue_, Domain.Resources.DataPropertyName), Text);
                        return;
                    }
                    // The dialog gets the grid, the current Model and the typed name, with the
                    // dialog's Text as its caption.
                    await ServiceAPIHelper.ShowDataPropertyNameDialog(dgvStaffAppRequestListModelMapping, Model, dataPropertyName, Text);
                }
            }
        }

        /// <summary>
        /// Clicking the info image sets the tooltip again, in case it was not yet set up.
        /// </summary>
        private void imgMobileDisplayToolTip_Click(object sender, EventArgs e)
        {
            setRequestDisplayMapToolTip();
        }

        /// <summary>
        /// Shows the request display help as an info balloon tooltip on the mobile display image.
        /// </summary>
        private void setRequestDisplayMapToolTip()
        {
            requestDisplayInformationTooltip.ToolTipTitle = Domain.Resources.RequestDisplayInformation;
            requestDisplayInformationTooltip.ToolTipIcon = ToolTipIcon.Info;
            requestDisplayInformationTooltip.IsBalloon = true;
            requestDisplayInformationTooltip.SetToolTip(imgMobileDisplayToolTip, Domain.Resources.RequestDisplayInformation_ToolTip);
        }

        /// <summary>
        /// Works like the staff-app mapping handler: it uses the first selected row and reacts only
        /// to clicks in the action column.
        /// </summary>
        private async void dgvDisplayFormConfig_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDisplayFormConfig.SelectedRows.Count > 0)
            {
                if (e.ColumnIndex == _colAction.Index)
                {
                    var row = dgvDisplayFormConfig.SelectedRows[0];
                    var dataPropertyName = row.Cells[colDataPropertyName.Name].Value?.ToString() ?? string.Empty;
                    // A blank data property name stops with a message asking for a value, so the
                    // dialog is never opened with an empty name.
                    if (string.IsNullOrEmpty(dataPropertyName))
                    {
                        MsgBox.ShowInformation(string.Format(Resources.MessagePleaseInputValue_, Domain.Resources.DataPropertyName), Text);
                        return;
                    }
                    // Awaited inside an async void handler, so the grid stays responsive while the
                    // dialog work runs.
                    await ServiceAPIHelper.ShowDataPropertyNameDialog(dgvDisplayFormConfig, Model, dataPropertyName, Text);
                }
            }
        }
    }
}
