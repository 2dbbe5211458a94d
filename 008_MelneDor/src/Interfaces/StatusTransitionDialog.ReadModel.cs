/*
 * Copies a status transition model and its settings into the dialog's controls. Scalar fields go
 * into text boxes, check boxes and combo boxes first, then the mobile app labels are taken from
 * the selected target station and status. After that, several grids are filled with one row per
 * direct transition, report source, required parallel action and information entry, and each row's
 * Tag holds its source item. Existing list property rows receive their mapped values, and branch
 * operations are loaded and rendered last. Callers await the whole method, because several steps
 * are asynchronous.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Form = MelneDor.Domain.Models.Form;
using IAsyncTaskExt = Zentalia.Component.IAsyncTaskExt;
using MelneDor.Domain.Helpers;

namespace MelneDor.Interfaces
{
    public partial class StatusTransitionDialog
    {
        public async Task ReadModel()
        {
            // The service box shows the parallel transition action when one is set, otherwise the
            // service itself.
            txtService.Text = ParallelTransitionAction == null ? Service.ToString() : ParallelTransitionAction.ToString();
            txtOrder.Value = Model.Order;
            cboFromStation.SetValue(Model.FromStation);
            cboFromServiceStatus.SetValue(Model.FromServiceStatus);
            cboToStation.SetValue(Model.ToStation);
            cboToServiceStatus.SetValue(Model.ToServiceStatus);
            txtAction.Text = Model.ActionName;
            cboForm.SetValue(Model.Form);
            txtMeetingDays.Value = Model.MeetingDays;
            txtActionNameShort.Text = Model.ActionNameShort;
            chkCanUndo.Checked = Model.CanUndo;
            cboDisplayForm.SetValue(Model.DisplayForm);
            // This combo is set through SelectedValue directly, not through the SetValue helper
            // used for the other combos.
            cboUserActivityLogType.SelectedValue = Model.UserActivityLogType;
            chkCanChangeBranch.Checked = Model.CanChangeBranch;
            chkCanCancelRequest.Checked = Model.CanCancelRequest;
            cboCondition.SetValue(Model.ConditionSetup);
            cboMobileMapTemplate.SetValue(Model.MobileMapped);
            dgvMapping.AssignGridDatas(Model.MobileMapGridDatas ?? new List<MapStringGridData>());
            // A missing Settings object or flag checks the box, so waiting for all required
            // parallel actions is on by default.
            chkWaitForAllRequiredParallelActions.Checked = Model.Settings?.WaitForAllRequiredParallelActions ?? true;

            // The label is written only when the selected status maps to a mobile status other
            // than None. Otherwise the text box keeps whatever it already held.
            if (cboToServiceStatus.SelectedValue != null)
            {
                ServiceStatus serviceStatus = cboToServiceStatus.SelectedObject.ItemObject as ServiceStatus;
                if (serviceStatus.MobileAppStatus != MobileAppRequestStatus.None)
                {
                    txtMobileAppStatus.Text = ((Enum)serviceStatus.MobileAppStatus).Translate();
                }
            }

            if (cboToStation.SelectedValue != null)
            {
                Station toStation = cboToStation.SelectedObject.ItemObject as Station;
                if (toStation.MobileAppStation != MobileAppStation.None)
                {
                    txtMobileStation.Text = ((Enum)toStation.MobileAppStation).Translate();
                }
            }

            // Awaited before any grid is filled, so the row-building steps below run only after it
            // completes.
            await getFormConfigs(false);

            if (Model.Settings?.DirectStatusTranstions?.Any() ?? false)
            {
                foreach (var direct in Model.Settings.DirectStatusTranstions)
                {
                    StatusTransition statusTransition = null;
                    // Each direct entry's transition is resolved through the direct transition
                    // dialog's ReadData inside the grid's RunAsync. The lambda returns true once
                    // statusTransition has been assigned.
                    await dgvDirectStatusTransition.RunAsync(() =>
                    {
                        statusTransition = ShowDirectStatusTransitionDlg(_statusTransition: direct.StatusTranstion).ReadData();
                        return true;
                    });
                    // An entry whose transition resolves to null gets no row, so it is dropped
                    // from the grid.
                    if (statusTransition != null)
                    {
                        var rowIndex = dgvDirectStatusTransition.Rows.Add();
                        var row = dgvDirectStatusTransition.Rows[rowIndex];
                        // The Tag keeps the original direct entry, so the row stays linked to its
                        // model object.
                        row.Tag = direct;

                        row.Cells[colStatusTranstitionId.Name].Value = direct.StatusTranstionId;
                        row.Cells[colStatusTransition.Name].Value =
                            new List<DropDownItemModel>()
                            {
                                statusTransition?.CCToDropDownItemModel() ??
                                new DropDownItemModel()
                            };
                        row.Cells[colActionName.Name].Value = direct.ActionName;
                        row.Cells[colActionNameShort.Name].Value = direct.ShortActionName;
                        row.Cells[colOrder_1.Name].Value = statusTransition.Order;
                        // Station and status names are looked up by id in the cached lists. An id
                        // with no match shows empty text, and its mobile value falls back to None.
                        row.Cells[colToStation.Name].Value =
                            _stations.FirstOrDefault(x => x.Id == statusTransition.ToStationId)?.ToString() ??
                            string.Empty;
                        row.Cells[colMobileAppStation_1.Name].Value =
                            _stations.FirstOrDefault(x => x.Id == statusTransition.ToStationId)?.MobileAppStation ??
                            MobileAppStation.None;
                        row.Cells[colToStatus.Name].Value =
                            _serviceStatuses.FirstOrDefault(x => x.Id == statusTransition.ToServiceStatusId)?.ToString() ??
                            string.Empty;
                        row.Cells[colMobileStatus_1.Name].Value =
                            _serviceStatuses.FirstOrDefault(x => x.Id == statusTransition.ToServiceStatusId)?.MobileAppStatus ??
                            MobileAppRequestStatus.None;
                        row.Cells[colDirectTransitionType.Name].Value = direct.TransitionType;
                        row.Cells[colAutomationPriority.Name].Value = direct.AutomationPriority;
                        // A ConditionSetupId of 0 means no condition, so the condition cell and
                        // its remove icon stay empty. A nonzero id with no cached match still gets
                        // an empty dropdown item and the remove icon.
                        if (direct.ConditionSetupId != 0)
                        {
                            var condition = _conditionSetups.FirstOrDefault(x => x.Id == direct.ConditionSetupId);
                            row.Cells[colCondition.Name].Value =
                                new List<DropDownItemModel>
                                {
                                    condition?.CCToDropDownItemModel() ??
                                    new DropDownItemModel()
                                };

                            row.Cells[_colRemoveCondition.Name].Value = Properties.Resources.imgCloseItem;
                        }
                    }
                }
            }

            if (Model.ReportSources?.Any() ?? false)
            {
                // Every report source row gets the move and remove icons. The condition cell is
                // filled only when the source has a ConditionSetup.
                Model.ReportSources.ToList().ForEach(x =>
                {
                    var rowIndex = dgvReportSource.Rows.Add();
                    var row = dgvReportSource.Rows[rowIndex];
                    row.Tag = x;

                    row.Cells[colReportSourceTransitionId.Name].Value = x.Id;
                    row.Cells[colReportOrder.Name].Value = x.Order;
                    row.Cells[colReportSourceId.Name].Value = x.ReportSourceId;
                    row.Cells[colReportSourceName.Name].Value = new List<DropDownItemModel>
                    {
                        x.ReportSource.CCToDropDownItemModel()
                    };

                    row.Cells[colShowOnGeneralRequest.Name].Value = x.ShowOnGeneralRequest;
                    row.Cells[colShowOnStatusTransition.Name].Value = x.ShowOnStatusTransition;
                    row.Cells[colShowOnForm.Name].Value = x.ShowOnForm;
                    row.Cells[colReportMove_.Name].Value = Properties.Resources.img_move_up_down;
                    row.Cells[colRemoveCondition_.Name].Value = Properties.Resources.imgCloseItem;
                    if (x.ConditionSetup != null)
                    {
                        row.Cells[colCondition_1.Name].Value = new List<DropDownItemModel>
                        {
                            x.ConditionSetup.CCToDropDownItemModel()
                        };
                    }
                });

                // Called once, after all report rows exist, instead of once per added row.
                RefreshReportOrder();
            }

            // Runs on every call, whether or not the model has report sources.
            await RefreshMobileStatusTransitions();

            // One row per required parallel action, with the action's id kept beside its dropdown
            // item.
            if (Model.RequiredFinishParallelTransitionActions?.Any() ?? false)
            {
                foreach (var item in Model.RequiredFinishParallelTransitionActions)
                {
                    var rowIndex = dgvRequiredParallelAction.Rows.Add();
                    var row = dgvRequiredParallelAction.Rows[rowIndex];
                    row.Tag = item;

                    row.Cells[colParallelTransitionActionId.Name].Value = item.Id;
                    row.Cells[colParallelTransitionAction.Name].Value = new List<DropDownItemModel>
                    {
                        item?.CCToDropDownItemModel() ??
                        new DropDownItemModel()
                    };
                }
            }

            if (Model.InformationBeforeStatusTransitions?.Any() ?? false)
            {
                foreach (var item in Model.InformationBeforeStatusTransitions)
                {
                    var rowIndex = dgvInformationBeforeStatusTransition.Rows.Add();
                    var row = dgvInformationBeforeStatusTransition.Rows[rowIndex];
                    // Cell filling for information rows is delegated, and the same helper can
                    // serve rows added elsewhere.
                    setInformationBeforeTransitionRow(row, item);
                }
            }

            if (Model.Settings?.RequestListModelMapping?.Any() ?? false)
            {
                // This step adds no rows. It only fills rows already present in the list property
                // grid, matched on the list property name cell against each mapping key.
                var dgvListPropertyRows = dgvListProperty.Rows.OfType<DataGridViewRow>();
                foreach (var mappSetting in Model.Settings.RequestListModelMapping)
                {
                    // A key with no matching row is ignored. If several rows share a name, only
                    // the first one receives the value. For example, a mapping entry ("Title",
                    // "Name") writes "Name" into the data property cell of the first row named
                    // "Title".
                    var row = dgvListPropertyRows.FirstOrDefault(x => x.Cells[colListPropertyName_2.Name].Value.ToString() == mappSetting.Key);
                    if (row != null)
                    {
                        row.Cells[colDataPropertyName_2.Name].Value = mappSetting.Value;
                    }
                }
            }

            readWarningMessageSetup();

            // Branch operations are awaited first, and the grid is rendered only after loading
            // completes.
            await getBranchOperationAsync();
            renderBranchOperationGirdView();
        }
    }
}
