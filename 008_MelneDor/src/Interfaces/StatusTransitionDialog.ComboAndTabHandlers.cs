/*
 * Handles the status transition dialog's user events: clicks in the transition grids, combo
 * selection changes, tab switches and tooltip icons. The mobile and direct transition grids each
 * hook their editing ExSearchCombo once, then fill the current row's cells from the chosen item.
 * That item is either a full StatusTransition, whose target station and service status are looked
 * up and cached in the shared _stations and _serviceStatuses lists, or a
 * ServiceStatusTransitionListModel that already carries display values. When a row's transition is
 * replaced or cleared, its earlier id is kept in a previous-id column. Tab changes set whether the
 * save button is visible and set up the external action, notification and display form tabs when
 * they are opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Zentalia.Base.Helpers;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;

using MelneDor.Domain.ListModels;

namespace MelneDor.Interfaces
{
    using CC = MelneDor.Properties;

    public partial class StatusTransitionDialog : ExDialog, IDialogObject<StatusTransition>
    {
        #region Events

        /// <summary>
        /// Clicking the clear column empties the current mobile transition row and resets its id to
        /// 0. The row keeps its earlier transition in colPreviousId_1. Nothing happens unless the
        /// transition cell holds a value.
        /// </summary>
        private void dgvMobileStatusTransitions_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMobileStatusTransitions.CurrentRow != null)
            {
                if (dgvMobileStatusTransitions.CurrentCell.ColumnIndex == _colClear.Index)
                {
                    if (dgvMobileStatusTransitions.CurrentRow.Cells[colStatusTransition_1.Name].Value != null)
                    {
                        // This must be read before the cells are reset below, because the
                        // transition cell it comes from is set to null a few lines later.
                        var tmpPreviousId = dgvMobileStatusTransitions.CurrentRow.Cells[colStatusTransition_1.Name].Value?.ToString() ?? dgvMobileStatusTransitions.CurrentRow.Cells[colPreviousId_1.Name].Value?.ToString() ?? string.Empty;

                        var previousId = MelneDor.Domain.Helpers.Parse.ToInt(tmpPreviousId);

                        dgvMobileStatusTransitions.CurrentRow.Cells[colStatusTransition_1.Name].Value = null;
                        dgvMobileStatusTransitions.CurrentRow.Cells[colStatusTransitionId.Name].Value = 0;
                        dgvMobileStatusTransitions.CurrentRow.Cells[colOrder_2.Name].Value = string.Empty;
                        dgvMobileStatusTransitions.CurrentRow.Cells[colToStation_1.Name].Value = string.Empty;
                        dgvMobileStatusTransitions.CurrentRow.Cells[colMobileAppStation.Name].Value = string.Empty;
                        dgvMobileStatusTransitions.CurrentRow.Cells[colToStatus_1.Name].Value = string.Empty;
                        dgvMobileStatusTransitions.CurrentRow.Cells[colMobileStatus.Name].Value = string.Empty;
                        // Written last so that the row remembers which transition it held. For
                        // example, a cleared row that showed transition 7 ends with id 0, empty
                        // display cells and previous id 7.
                        dgvMobileStatusTransitions.CurrentRow.Cells[colPreviousId_1.Name].Value = previousId;
                    }
                }
            }
        }

        /// <summary>
        /// The search text is cleared before any other check, so it is reset even during load or
        /// when nothing is selected. With no template selected, the mapping grid gets an empty
        /// list.
        /// </summary>
        private void cboMobileMapTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvMapping.ClearSearchText();

            if (cboMobileMapTemplate.SelectedValue == null)
            {
                MapStringGridHelper.AssignGridDatas(dgvMapping, new List<MapStringGridData>());

                return;
            }

            var selObject = cboMobileMapTemplate.SelectedObject.ItemObject as ExternalAction;

            // During load, the grid is not reassigned from the template. Any reassignment happens
            // only on later user changes.
            if (onLoad == true)
            {
                return;
            }

            // Re-selecting the template already saved on the model asks whether to keep the saved
            // mapped strings. Yes merges Model.MobileMapGridDatas into the template's response
            // data. No, or choosing a different template, shows the template's response data
            // unchanged.
            if (selObject.Id == Model.MobileMappedId)
            {
                var result = MsgBox.ShowQuestion(CC.Resources.DoYouWantToKeepOldMappedString, Text, true);

                if (result == DialogResult.Yes)
                {
                    var tmp = MapStringHelper.ReplaceValue(Model.MobileMapGridDatas, selObject.ResponseGridDatas, true);

                    MapStringGridHelper.AssignGridDatas(dgvMapping, tmp);

                    return;
                }
            }

            MapStringGridHelper.AssignGridDatas(dgvMapping, selObject.ResponseGridDatas);
        }

        /// <summary>
        /// A cleared service status empties the mobile status text and removes every mobile
        /// transition row before refreshing. A selected ServiceStatus shows its translated mobile
        /// status and refreshes without clearing rows first.
        /// </summary>
        private async void cboToServiceStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboToServiceStatus.SelectedValue == null)
            {
                txtMobileAppStatus.Text = string.Empty;

                dgvMobileStatusTransitions.Rows.Clear();

                await RefreshMobileStatusTransitions();

                return;
            }

            if (cboToServiceStatus.SelectedObject.ItemObject is ServiceStatus serviceStatus)
            {
                txtMobileAppStatus.Text = serviceStatus.MobileAppStatus.Translate();

                await RefreshMobileStatusTransitions();
            }
        }

        /// <summary>
        /// The combo is stored and subscribed only when no live one is held. This keeps a single
        /// SelectedIndexChanged handler per combo instance, so showing the same editing control
        /// again does not stack handlers.
        /// </summary>
        private void dgvMobileStatusTransitions_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ExSearchCombo cbo)
            {
                if (cboMobileStatusTransition == null || cboMobileStatusTransition.IsDisposed == true)
                {
                    cboMobileStatusTransition = cbo;
                    cboMobileStatusTransition.SelectedIndexChanged += cboMobileStatusTransition_SelectedIndexChanged;
                }
            }
        }

        /// <summary>
        /// Fills the current mobile transition row from the item picked in the editing combo. The
        /// pattern variable hides the field of the same name inside this method.
        /// </summary>
        private async void cboMobileStatusTransition_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo cboMobileStatusTransition)
            {
                var row = dgvMobileStatusTransitions.CurrentRow;

                if (row != null)
                {
                    bool updateStatusTransition = false;
                    // The earlier id is taken from the transition cell first, then from
                    // colPreviousId_1, and is an empty string when both are null. It is captured
                    // before any cell of the row is changed.
                    var tmpPreviousId = row.Cells[colStatusTransition_1.Name].Value?.ToString() ?? row.Cells[colPreviousId_1.Name].Value?.ToString() ?? string.Empty;

                    var previousId = MelneDor.Domain.Helpers.Parse.ToInt(tmpPreviousId);


                    // A full StatusTransition only has ids for its target station and status, so
                    // those objects are resolved from the caches. The list model branch below
                    // copies ready display values directly.
                    if (cboMobileStatusTransition.SelectedObject?.ItemObject is StatusTransition statusTransition)
                    {
                        row.Cells[colStatusTransitionId.Name].Value = statusTransition.Id;
                        row.Cells[colOrder_2.Name].Value = statusTransition.Order;

                        await dgvMobileStatusTransitions.RunAsync(() =>
                        {
                            // The transition, its station and its service status are each added
                            // only when no item with the same Id is cached. A Find that returns
                            // null adds nothing, so that lookup runs again on the next selection.
                            if (!_transitions.Any(x => x.Id == statusTransition.Id))
                            {
                                _transitions.Add(statusTransition);
                            }

                            if (!_stations.Any(s => s.Id == statusTransition.ToStationId))
                            {
                                var station = StationAPI.Instance.Find(statusTransition.ToStationId, false);
                                if (station != null)
                                    _stations.Add(station);
                            }

                            if (!_serviceStatuses.Any(s => s.Id == statusTransition.ToServiceStatusId))
                            {
                                var serviceStatus = ServiceStatusAPI.Instance.Find(statusTransition.ToServiceStatusId, false);
                                if (serviceStatus != null)
                                    _serviceStatuses.Add(serviceStatus);
                            }

                            return true;
                        });

                        // These use the caches filled above. A station or status that Find did not
                        // return leaves its cells empty.
                        var toStation = _stations.FirstOrDefault(x => x.Id == statusTransition.ToStationId);
                        var serviceStatus = _serviceStatuses.FirstOrDefault(x => x.Id == statusTransition.ToServiceStatusId);

                        row.Cells[colToStation_1.Name].Value = toStation?.ToString();
                        row.Cells[colMobileAppStation.Name].Value = toStation?.MobileAppStation.Translate();
                        row.Cells[colToStatus_1.Name].Value = serviceStatus?.ToString();
                        row.Cells[colMobileStatus.Name].Value = serviceStatus?.MobileAppStatus.Translate();

                        // updateStatusTransition stays false when the combo has no selection or
                        // holds another item type. In that case the previous-id cell is left
                        // alone.
                        updateStatusTransition = true;
                    }
                    else if (cboMobileStatusTransition.SelectedObject?.ItemObject is ServiceStatusTransitionListModel statusTransitionListModel)
                    {
                        row.Cells[colStatusTransitionId.Name].Value = statusTransitionListModel.Id;
                        row.Cells[colOrder_2.Name].Value = statusTransitionListModel.Order;
                        row.Cells[colToStation_1.Name].Value = statusTransitionListModel.ToStation;
                        row.Cells[colMobileAppStation.Name].Value = statusTransitionListModel.MobileAppStation.Translate();
                        row.Cells[colToStatus_1.Name].Value = statusTransitionListModel.ToServiceStatus;
                        row.Cells[colMobileStatus.Name].Value = statusTransitionListModel.MobileStatus.Translate();

                        updateStatusTransition = true;
                    }

                    if (updateStatusTransition == true)
                    {
                        // Only rows tagged with a StatusTransitionType get the previous id
                        // written. For example, if the transition cell held "12" and transition 15
                        // is chosen, the id cell becomes 15 and the previous id becomes 12.
                        if (row.Tag is StatusTransitionType)
                        {
                            row.Cells[colPreviousId_1.Name].Value = previousId;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the service status handler, a cleared station only empties the mobile station
        /// text and does not refresh the transitions.
        /// </summary>
        private async void cboToStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboToStation.SelectedValue == null)
            {
                txtMobileStation.Text = string.Empty;

                return;
            }

            if (cboToStation.SelectedObject.ItemObject is Station station)
            {
                txtMobileStation.Text = station.MobileAppStation.Translate();

                await RefreshMobileStatusTransitions();
            }
        }

        /// <summary>
        /// Two columns of the direct grid edit through an ExSearchCombo. The current column decides
        /// which field receives the control and which handler it gets. Each handler is attached
        /// once per live combo.
        /// </summary>
        private void dgvDirectStatusTransition_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ExSearchCombo model)
            {
                if (dgvDirectStatusTransition.CurrentCell.ColumnIndex == colStatusTransition.Index)
                {
                    if (_cboStatusTransition == null || _cboStatusTransition.IsDisposed == true)
                    {
                        _cboStatusTransition = model;
                        _cboStatusTransition.SelectedIndexChanged += _cboStatusTransition_SelectedIndexChanged;
                    }
                }
                else if (dgvDirectStatusTransition.CurrentCell.ColumnIndex == colCondition.Index)
                {
                    if (_cboCondtionSetup == null || _cboCondtionSetup.IsDisposed == true)
                    {
                        _cboCondtionSetup = model;
                        _cboCondtionSetup.SelectedIndexChanged += _cboCondtionSetup_SelectedIndexChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Puts the remove image into the row once a condition is chosen. It returns early with no
        /// current row, a negative index, a different column or an empty selection.
        /// </summary>
        private void _cboCondtionSetup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo condition)
            {
                var row = dgvDirectStatusTransition.CurrentRow;

                if (row == null) return;
                if (row.Index < 0) return;
                if (dgvDirectStatusTransition.CurrentCell.ColumnIndex != colCondition.Index) return;
                if (condition.SelectedValue == null) return;

                row.Cells[_colRemoveCondition.Name].Value = CC.Resources.imgCloseItem;
            }
        }

        /// <summary>
        /// Clears the remove image on the grid's new-row placeholder, so the empty row for adding
        /// entries shows no remove icon.
        /// </summary>
        private void setDirectStatusTransitionNewRow()
        {
            var rows = dgvDirectStatusTransition.Rows.OfType<DataGridViewRow>().Where(x => x.IsNewRow);

            foreach (var row in rows)
            {
                row.Cells[_colRemoveCondition.Name].Value = null;
            }
        }

        /// <summary>
        /// Fills the current direct transition row from the chosen item. Unlike the mobile grid,
        /// the previous id comes from the id column colStatusTranstitionId. The mobile station and
        /// status are stored as raw values rather than translated text.
        /// </summary>
        private async void _cboStatusTransition_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ExSearchCombo cboStatusTransition)
            {
                var row = dgvDirectStatusTransition.CurrentRow;

                if (row != null)
                {
                    if (row.Index < 0) return;
                    if (dgvDirectStatusTransition.CurrentCell.ColumnIndex != colStatusTransition.Index) return;

                    bool changeTransition = false;
                    // The earlier id is read before this row's id cell is overwritten. The
                    // surrounding guards ensure only the transition column of a real row gets
                    // here.
                    var previousId = MelneDor.Domain.Helpers.Parse.ToInt(row.Cells[colStatusTranstitionId.Name].Value?.ToString() ?? string.Empty);

                    if (cboStatusTransition.SelectedObject?.ItemObject is StatusTransition statusTransition)
                    {
                        row.Cells[colStatusTranstitionId.Name].Value = statusTransition.Id;
                        row.Cells[colActionName.Name].Value = statusTransition.ActionName;
                        row.Cells[colActionNameShort.Name].Value = statusTransition.ActionNameShort;
                        row.Cells[colOrder_1.Name].Value = statusTransition.Order;

                        // Station and service status are fetched only when absent from the shared
                        // caches. This is the same lookup as in the mobile grid, except that the
                        // transition itself is not cached here.
                        await dgvDirectStatusTransition.RunAsync(() =>
                        {
                            if (!_stations.Any(s => s.Id == statusTransition.ToStationId))
                            {
                                var station = StationAPI.Instance.Find(statusTransition.ToStationId, false);
                                if (station != null)
                                    _stations.Add(station);
                            }

                            if (!_serviceStatuses.Any(s => s.Id == statusTransition.ToServiceStatusId))
                            {
                                var serviceStatus = ServiceStatusAPI.Instance.Find(statusTransition.ToServiceStatusId, false);
                                if (serviceStatus != null)
                                    _serviceStatuses.Add(serviceStatus);
                            }

                            return true;
                        });

                        var station = _stations.FirstOrDefault(s => s.Id == statusTransition.ToStationId);
                        var serviceStatus = _serviceStatuses.FirstOrDefault(s => s.Id == statusTransition.ToServiceStatusId);

                        // A station or status that could not be found leaves empty text and a 0
                        // mobile value in the row, rather than null.
                        row.Cells[colToStation.Name].Value = station?.ToString() ?? string.Empty;
                        row.Cells[colMobileAppStation_1.Name].Value = station?.MobileAppStation ?? 0;
                        row.Cells[colToStatus.Name].Value = serviceStatus?.ToString() ?? string.Empty;
                        row.Cells[colMobileStatus_1.Name].Value = serviceStatus?.MobileAppStatus ?? 0;

                        changeTransition = true;
                    }
                    else if (cboStatusTransition.SelectedObject?.ItemObject is ServiceStatusTransitionListModel statusTransitionListModel)
                    {
                        row.Cells[colStatusTranstitionId.Name].Value = statusTransitionListModel.Id;
                        row.Cells[colActionName.Name].Value = statusTransitionListModel.ActionName;
                        row.Cells[colActionNameShort.Name].Value = statusTransitionListModel.ActionNameShort;
                        row.Cells[colOrder_1.Name].Value = statusTransitionListModel.Order;
                        row.Cells[colToStation.Name].Value = statusTransitionListModel.ToStation;
                        row.Cells[colMobileAppStation_1.Name].Value = statusTransitionListModel.MobileAppStation;
                        row.Cells[colToStatus.Name].Value = statusTransitionListModel.ToServiceStatus;
                        row.Cells[colMobileStatus_1.Name].Value = statusTransitionListModel.MobileStatus;

                        changeTransition = true;
                    }


                    if (changeTransition == true)
                    {
                        // The previous id is recorded only on rows tagged
                        // SelectedDirectStautsTransition. Other rows keep whatever colPreviousId
                        // holds.
                        if (row.Tag is SelectedDirectStautsTransition)
                        {
                            row.Cells[colPreviousId.Name].Value = previousId;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The display form tab loads its content the first time it is opened, by calling the combo
        /// handler directly. The flag is set before that call, so later switches back to the tab do
        /// not reload it.
        /// </summary>
        private void tabForms_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabForms.SelectedTab.Equals(tabDisplayForm) && !isDisplayFormLoaded)
            {
                isDisplayFormLoaded = true;

                cboDisplayForm_SelectedIndexChanged(cboDisplayForm, EventArgs.Empty);
            }
        }

        private async void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These three tabs show the save button unless the dialog is in View mode. The
            // external action and notification tabs hide it and run their setup again each time
            // they are selected. Any other tab leaves the button as it was.
            if (tabMain.SelectedTab.Equals(tabGeneralInformation) ||
                tabMain.SelectedTab.Equals(tabReportSource) ||
                tabMain.SelectedTab.Equals(tabStaffApp_1))
            {
                btnSave.Visible = Flag != GeneralProcess.View;
            }
            else if (tabMain.SelectedTab.Equals(tabExternalAction))
            {
                btnSave.Visible = false;

                await initExternalAction();
            }
            else if (tabMain.SelectedTab.Equals(tabStationNotification))
            {
                btnSave.Visible = false;

                await initTransitionNotification();
            }
        }

        private void imgExternalActionTip_Click(object sender, EventArgs e)
        {
            setExternalActionToolTip();
        }

        /// <summary>
        /// The tooltip is registered on the image only when it is clicked. Hovering shows it only
        /// after the first click. The title comes from Resources and the text from CC.Resources.
        /// </summary>
        private void setExternalActionToolTip()
        {
            externalActionToolTip.ToolTipTitle = Resources.ExternalAction;
            externalActionToolTip.ToolTipIcon = ToolTipIcon.Info;
            externalActionToolTip.SetToolTip(imgExternalActionTip, CC.Resources.ExternalActionToolTip);
        }

        private void picDirectStatusTranstionToolTip_Click(object sender, EventArgs e)
        {
            setDirectStatusTranstionToolTip();
        }

        /// <summary>
        /// Same as the external action tooltip, except that no icon is set, so the tooltip keeps
        /// its current icon.
        /// </summary>
        private void setDirectStatusTranstionToolTip()
        {
            directStatusTransitionToolTip.ToolTipTitle = Resources.DirectStatusTranstion;
            directStatusTransitionToolTip.SetToolTip(picDirectStatusTranstionToolTip, CC.Resources.DirectStatusTranstionToolTip);
        }

        /// <summary>
        /// The action column acts on the first selected row, not on e.RowIndex. An empty data
        /// property name shows a prompt and stops before the dialog opens.
        /// </summary>
        private async void dgvDisplayFormConfig_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDisplayFormConfig.SelectedRows.Count > 0)
            {
                if (e.ColumnIndex == _colAction_1.Index)
                {
                    var row = dgvDisplayFormConfig.SelectedRows[0];
                    var dataPropertyName = row.Cells[colDataPropertyName_1.Name].Value?.ToString() ?? string.Empty;

                    if (string.IsNullOrEmpty(dataPropertyName))
                    {
                        MsgBox.ShowInformation(string.Format(CC.Resources.MessagePleaseInputValue_, Resources.DataPropertyName), Text);
                        return;
                    }

                    await ServiceAPIHelper.ShowDataPropertyNameDialog(dgvDisplayFormConfig, Service, dataPropertyName, Text);
                }
            }
        }
        #endregion #Events
    }
}
