/*
 * Validates the status-transition dialog's controls and grids and then copies their values into
 * Model and its Settings. InValid runs its checks in a fixed order and stops at the first failing
 * group. It marks bad cells through ErrorText and selects the tab that holds the problem,
 * returning true on failure. Write rebuilds Model's scalar fields, FormConfigs, ReportSources and
 * each Settings list from the current controls, then serializes Settings into SettingString.
 * getCurrentFormConfiguration serves Write by turning the input-form grid or the display-form grid
 * into config entries. setInformationBeforeTransitionRow tags rows with the configs that Write
 * later reads back.
 */
using Newtonsoft.Json;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Parse = MelneDor.Domain.Helpers.Parse;
using Resources = MelneDor.Properties.Resources;
using Base = Zentalia.Base;

namespace MelneDor.Interfaces
{
    public partial class StatusTransitionDialog : ExDialog, IDialogObject<StatusTransition>, IDialog
    {
        /// <summary>
        /// Returns true when a check fails and false when all pass. The order is: header fields,
        /// form selection, input-form grid, external actions, mobile transitions, then the mapping
        /// grid. Each of the first four groups returns as soon as it fails, after switching to its
        /// tab.
        /// </summary>
        public bool InValid()
        {
            var nValid = false;

            // The || chain short-circuits, so once a control fails, the Validator calls for the
            // controls after it are not evaluated.
            if (!Validator.IsSelected(cboFromStation)
                || !Validator.IsSelected(cboFromServiceStatus)
                || !Validator.IsSelected(cboToStation)
                || !Validator.IsSelected(cboToServiceStatus)
                || !Validator.IsValidRequired(txtAction, lblAction.Text)
                || !Validator.IsValidRequired(txtActionNameShort, lblActionNameShort.Text))
            {
                tabMain.SelectedTab = tabGeneralInformation;
                return true;
            }
            else if (!Validator.IsSelected(cboForm))
            {
                // The nested tab control must also be switched, because the form combo sits on an
                // inner tab of the general-information page.
                tabMain.SelectedTab = tabGeneralInformation;
                tabForms.SelectedTab = tabForm;
                return true;
            }
            else if (_selectedForm?.FormType == FormType.InputOutput
                     && Flag != Base.Helpers.GeneralProcess.Remove)
            {
                // This block runs only for an input-output form and is skipped when Flag is
                // Remove, so a removal does not need a complete field grid. A null _selectedForm
                // makes the null-conditional comparison false, which also skips it.
                nValid = false;
                // rows is a lazy sequence, so the duplicate query inside the loop enumerates the
                // grid again for each row.
                var rows = dgv.Rows.OfType<DataGridViewRow>();
                foreach (var row in rows)
                {
                    //Data property name
                    var dataPropertyCell = row.Cells[colDataPropertyName.Name];
                    // A null cell value becomes an empty string, so null and blank cells get the
                    // same message.
                    var dataProperty = dataPropertyCell.Value?.ToString() ?? string.Empty;
                    // ErrorText is cleared before the check, so an error left from an earlier pass
                    // disappears once the cell is filled.
                    dataPropertyCell.ErrorText = string.Empty;
                    if (string.IsNullOrEmpty(dataProperty))
                    {
                        dataPropertyCell.ErrorText = Zentalia.Domain.Resources.MsgPleaseInputData;
                        nValid = true;
                    }

                    //Display label
                    var displayLabelCell = row.Cells[colDisplayLabel.Name];
                    var displayLabel = displayLabelCell.Value?.ToString() ?? string.Empty;
                    displayLabelCell.ErrorText = string.Empty;
                    if (string.IsNullOrEmpty(displayLabel))
                    {
                        displayLabelCell.ErrorText = Zentalia.Domain.Resources.MsgPleaseInputData;
                        nValid = true;
                    }

                    //Tab order
                    var tabOrderCell = row.Cells[colTabOrder.Name];
                    var tabOrder = tabOrderCell.Value?.ToString() ?? string.Empty;
                    // Unlike the two text checks above, this cell's error text is set or cleared
                    // in both branches of the result.
                    var isNumericTabOrder = Zentalia.Domain.Helpers.Validator.IsNumeric(tabOrder);
                    if (isNumericTabOrder)
                    {
                        tabOrderCell.ErrorText = string.Empty;
                    }
                    else
                    {
                        tabOrderCell.ErrorText = Zentalia.Domain.Resources.MsgPleaseInputNumber;
                        nValid = true;
                    }

                    // A row is flagged only when an earlier row has the same data property name,
                    // so the first occurrence stays clean and each later duplicate shows the
                    // message. Rows whose name is null never match, because the null-conditional
                    // comparison yields null rather than true.
                    var first = rows.Where(r => r.Index < row.Index && r.Cells[colDataPropertyName.Name].Value?.Equals(row.Cells[colDataPropertyName.Name].Value) == true);
                    // Example: with names A, B, A the third row matches row 0 and gets
                    // MsgFieldExists formatted with "A". This replaces any error text set on that
                    // name cell earlier in the same pass.
                    if (first.Any())
                    {
                        row.Cells[colDataPropertyName.Name].ErrorText = string.Format(Zentalia.Domain.Resources.MsgFieldExists, row.Cells[colDataPropertyName.Name].Value?.ToString() ?? string.Empty);
                        nValid = true;
                    }
                }
                // Errors are gathered for every row before this return, so all bad cells are
                // marked at once and not just the first one.
                if (nValid)
                {
                    tabMain.SelectedTab = tabGeneralInformation;
                    tabForms.SelectedTab = tabForm;
                    return nValid;
                }
            }

            // Rows.Count includes the grid's new row, so this block can be entered with only the
            // blank row. The IsNewRow filter below then leaves nothing to check.
            if (dgvExternalAction.Rows.Count > 0)
            {
                nValid = false;
                var rows = dgvExternalAction.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow);
                foreach (var row in rows)
                {
                    row.Cells[colExternalAction.Name].ErrorText = string.Empty;
                    // Only a null value counts as missing here. Any non-null value passes.
                    if (row.Cells[colExternalAction.Name].Value == null)
                    {
                        row.Cells[colExternalAction.Name].ErrorText = Zentalia.Domain.Resources.MsgPleaseSelectValue;
                        nValid = true;
                    }

                    row.Cells[colOrder.Name].ErrorText = string.Empty;
                    if (row.Cells[colOrder.Name].Value == null)
                    {
                        row.Cells[colOrder.Name].ErrorText = Zentalia.Domain.Resources.MsgPleaseInputData;
                        nValid = true;
                    }
                }

                if (nValid)
                {
                    tabMain.SelectedTab = tabExternalAction;
                    return nValid;
                }
            }

            // Like the input-form grid, this check is skipped when Flag is Remove.
            if (dgvMobileStatusTransitions.Rows.Count > 0 
                && (Flag != Base.Helpers.GeneralProcess.Remove))
            {
                nValid = false;
                // Counts rows that have a selection, so that some empty rows can be told apart
                // from no selections at all.
                var numberRowIsSelected = 0;
                var rows = dgvMobileStatusTransitions.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow);
                foreach (var row in rows)
                {
                    row.Cells[colStatusTransition_1.Name].ErrorText = string.Empty;
                    if (row.Cells[colStatusTransition_1.Name].Value == null)
                    {
                        row.Cells[colStatusTransition_1.Name].ErrorText = Zentalia.Domain.Resources.MsgPleaseSelectValue;
                        nValid = true;
                    }
                    else
                    {
                        // A row with a selection adds to the count but never clears nValid, so one
                        // empty row still sets it.
                        numberRowIsSelected++;
                    }
                }
                // The warning only shows when no mobile row has a selection. It does not block the
                // save, because nValid is overwritten by the mapping check that follows.
                if (nValid && numberRowIsSelected == 0)
                {
                    tabMain.SelectedTab = tabStaffApp_1;
                    // The dialog's own Text is passed with the warning message. Execution
                    // continues to the mapping check afterwards.
                    MsgBox.ShowWarning("មិនមានជំហានប្តូរស្ថានភាពសម្រាប់ Mobile តែលោកអ្នកអាចធ្វើការរក្សាទុកបាន", Text, null);
                }
            }

            // This overwrites every earlier result, so the mapping grid alone decides the final
            // return value. It is only reached when no earlier block returned early.
            nValid = Helpers.MapStringGridHelper.InValidGridDatas(dgvMapping);
            // When the mapping grid fails, its tab is selected before returning true. When it
            // passes, the false from the helper is returned.
            if (nValid)
            {
                tabMain.SelectedTab = tabStaffApp_1;
                return nValid;
            }

            return nValid;
        }

        /// <summary>
        /// The explicit IDialog.Read implementation is empty, so calling Read through the IDialog
        /// interface loads nothing.
        /// </summary>
        void IDialog.Read()
        {
            //do nothing
        }

        private void setInformationBeforeTransitionNewRow()
        {
            // IsNewRow matches only the grid's blank entry row, so just that row's move icon is
            // cleared. Filled rows get the icon from setInformationBeforeTransitionRow.
            var rows = dgvInformationBeforeStatusTransition.Rows.OfType<DataGridViewRow>().Where(x => x.IsNewRow);
            foreach (var row in rows)
            {
                row.Cells[colMove_.Name].Value = null;
            };
        }

        /// <summary>
        /// Fills one information-before-transition row from a form config.
        /// </summary>
        private void setInformationBeforeTransitionRow(DataGridViewRow row, StatusTransitionFormConfig information)
        {
            // The config is kept in Tag because Write reads it back from row.Tag to build
            // InformationBeforeTransitions. Untagged rows are left out of the saved settings.
            row.Tag = information;
            row.Cells[colFormConfigId.Name].Value = information.Id;
            // The combo cell's value is a one-item list that holds only this config's drop-down
            // item.
            row.Cells[colFormConfig.Name].Value = new List<DropDownItemModel>() { information.CCToDropDownItemModel() };
            row.Cells[colDataPropertyName_3.Name].Value = information.DataPropertyName;
            row.Cells[colMove_.Name].Value = Resources.img_move_up_down;
        }

        /// <summary>
        /// With inputForm true, reads dgv and stamps each entry with cboForm's value and
        /// Model.ServiceId. With false, reads dgvDisplayFormConfig and makes each entry read-only,
        /// not required, a display-form entry with ServiceId 0.
        /// </summary>
        List<StatusTransitionFormConfig> getCurrentFormConfiguration(bool inputForm)
        {
            List<StatusTransitionFormConfig> result = new List<StatusTransitionFormConfig>();
            if (inputForm)
            {
                // EndEdit commits a cell that is still being edited, so text typed but not yet
                // committed is included.
                dgv.EndEdit();
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // The unboxing casts expect the cells to hold int and bool values. Empty cells
                    // fall back to 0 or false.
                    int id = (int)(row.Cells[colId.Name].Value ?? 0);
                    // The field id is also the lookup key for the metadata on the next line.
                    int FieldId = (int)(row.Cells[colFieldId.Name].Value ?? 0);
                    // A FieldId missing from configMetaDatas leaves metadata null, and the next
                    // line turns it into an empty string.
                    configMetaDatas.TryGetValue(FieldId, out string metadata);
                    metadata = metadata ?? string.Empty;
                    // TransitionId comes from Model.Id, so a new transition's configs carry
                    // whatever id Model holds at this point. An empty tab-order cell passes "-1"
                    // to Parse.ToInt.
                    var val = new StatusTransitionFormConfig()
                    {
                        Id = id,
                        TransitionId = Model.Id,
                        FormId = (int)(cboForm.SelectedValue ?? 0),
                        FieldId = FieldId,
                        DataPropertyName = row.Cells[colDataPropertyName.Name].Value?.ToString() ?? string.Empty,
                        Required = (bool)(row.Cells[colRequired.Name].Value ?? false),
                        ReadOnly = (bool)(row.Cells[colReadOnly.Name].Value ?? false),
                        DisplayLabel = row.Cells[colDisplayLabel.Name].Value?.ToString() ?? string.Empty,
                        ReferencePropertyName = row.Cells[colReferencePropertyName.Name].Value?.ToString() ?? string.Empty,
                        DefaultValue = row.Cells[colDefaultValue.Name].Value?.ToString() ?? string.Empty,
                        LogMapping = (RequestDataTransitionLogMapping)(row.Cells[colLogMapping.Name].Value ?? RequestDataTransitionLogMapping.None),
                        EditMode = (ControlEditMode)(row.Cells[colControlEditMode.Name].Value ?? ControlEditMode.Default),
                        TabOrder = Parse.ToInt(row.Cells[colTabOrder.Name].Value?.ToString() ?? "-1"),
                        ServiceId = Model.ServiceId,
                        MetaData = metadata
                    };
                    // Each grid row gives one config. The new row is not filtered out here.
                    result.Add(val);
                }
            }
            else
            {
                // Commits a pending edit in the display grid for the same reason as the input
                // branch.
                dgvDisplayFormConfig.EndEdit();
                foreach (DataGridViewRow row in dgvDisplayFormConfig.Rows)
                {
                    // Required and ReadOnly are fixed here and not read from cells, because
                    // display configs are only shown, never entered.
                    var val = new StatusTransitionFormConfig()
                    {
                        Id = (int)(row.Cells[colDisplayFormConfigId.Name].Value ?? 0),
                        TransitionId = Model.Id,
                        ServiceId = 0,
                        FormId = (int)(cboDisplayForm.SelectedValue ?? 0),
                        FieldId = (int)(row.Cells[colFieldId_1.Name].Value ?? 0),
                        DataPropertyName = row.Cells[colDataPropertyName_1.Name].Value?.ToString() ?? string.Empty,
                        Required = false,
                        ReadOnly = true,
                        DisplayLabel = row.Cells[colDisplayLabel_1.Name].Value?.ToString() ?? string.Empty,
                        DisplayForm = true
                    };
                    result.Add(val);
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the dialog into Model. Each collection and Settings list is replaced with a new
        /// instance, so calling Write twice does not append entries twice.
        /// </summary>
        public void Write()
        {
            // ServiceId comes from the dialog's Service and not from a control.
            Model.ServiceId = Service.Id;
            // These direct casts rely on InValid having confirmed that each combo has a selection.
            Model.FromStationId = (int)cboFromStation.SelectedValue;
            Model.FromServiceStatusId = (int)cboFromServiceStatus.SelectedValue;
            Model.ToStationId = (int)cboToStation.SelectedValue;
            Model.ToServiceStatusId = (int)cboToServiceStatus.SelectedValue;
            Model.FormId = (int)cboForm.SelectedValue;
            Model.MeetingDays = (int)txtMeetingDays.Value;
            Model.ActionName = txtAction.Text;
            // The order is parsed from text and not cast directly.
            Model.Order = Parse.ToInt(txtOrder.Value.ToString());
            Model.ActionNameShort = txtActionNameShort.Text;
            Model.CanUndo = chkCanUndo.Checked;
            Model.DisplayFormId = (int)(cboDisplayForm.SelectedValue ?? 0);
            // Combos that may have no selection fall back to 0 through the null-coalescing cast.
            Model.MobileMappedId = (int)(cboMobileMapTemplate.SelectedValue ?? 0);
            Model.UserActivityLogType = (UserActivityLogType)cboUserActivityLogType.SelectedValue;
            Model.CanChangeBranch = chkCanChangeBranch.Checked;
            Model.CanCancelRequest = chkCanCancelRequest.Checked;
            Model.ConditionSetupId = (int)(cboCondition.SelectedValue ?? 0);
            // ParentId is 0 when there is no parallel parent action.
            Model.ParentId = ParallelTransitionAction?.Id ?? 0;
            // FormConfigs holds the input-form entries first and then the display-form entries.
            Model.FormConfigs = new List<StatusTransitionFormConfig>();
            Model.MobileMapGridDatas = Helpers.MapStringGridHelper.GatherGridViewData(dgvMapping);
            if (dgv.Rows.Count > 0)
            {
                Model.FormConfigs.AddRange(getCurrentFormConfiguration(true));
            }
            if (dgvDisplayFormConfig.Rows.Count > 0)
            {
                Model.FormConfigs.AddRange(getCurrentFormConfiguration(false));
            }
            dgvReportSource.EndEdit();
            Model.ReportSources = new List<StatusTransitionReportSource>();
            if (dgvReportSource.Rows.Count > 0)
            {
                var rows = dgvReportSource.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow);
                foreach (var row in rows)
                {
                    // Both values are read before the Tag check, so updated and newly added report
                    // sources get them the same way.
                    int reportOrder = Parse.ToInt(row.Cells[colReportOrder.Name].Value?.ToString());
                    int conditionSetupId = Parse.ToInt(row.Cells[colCondition_1.Name].Value?.ToString());
                    // The Tag picks the case. An existing StatusTransitionReportSource is updated
                    // in place and added again. A bare ReportSource is wrapped in a new link to
                    // this transition. Rows with any other Tag are dropped.
                    if (row.Tag is StatusTransitionReportSource source)
                    {
                        source.Order = reportOrder;
                        source.ConditionSetupId = conditionSetupId;
                        // These casts throw if a flag cell is null.
                        source.ShowOnGeneralRequest = (bool)row.Cells[colShowOnGeneralRequest.Name].Value;
                        source.ShowOnStatusTransition = (bool)row.Cells[colShowOnStatusTransition.Name].Value;
                        source.ShowOnForm = (bool)row.Cells[colShowOnForm.Name].Value;
                        Model.ReportSources.Add(source);
                    }
                    else if (row.Tag is ReportSource reportSource)
                    {
                        // The new link holds both the ReportSource object and its id.
                        var val = new StatusTransitionReportSource
                        {
                            StatusTransitionId = Model.Id,
                            ReportSource = reportSource,
                            ReportSourceId = reportSource.Id,
                            Order = reportOrder,
                            ConditionSetupId = conditionSetupId,
                            ShowOnGeneralRequest = (bool)row.Cells[colShowOnGeneralRequest.Name].Value,
                            ShowOnStatusTransition = (bool)row.Cells[colShowOnStatusTransition.Name].Value,
                            ShowOnForm = (bool)row.Cells[colShowOnForm.Name].Value
                        };

                        Model.ReportSources.Add(val);
                    }
                }
            }
            // Removed report sources are appended after the rows still in the grid, so the save
            // carries them along with the current ones.
            Model.ReportSources.AddRange(_removedReportSources);

            // An existing Settings object is reused, so settings properties that are not assigned
            // below keep their current values.
            Model.Settings = Model.Settings ?? new StatusTransitionSetting();
            //Set WaitForAllRequiredParallelActions
            Model.Settings.WaitForAllRequiredParallelActions = chkWaitForAllRequiredParallelActions.Checked;
            //Set DirectStatusTranstion
            dgvDirectStatusTransition.EndEdit();
            // Rebuilt on every call, so rows deleted from the grid vanish from the saved settings.
            Model.Settings.DirectStatusTranstions = new List<SelectedDirectStautsTransition>();
            if (dgvDirectStatusTransition.Rows.Count > 0)
            {
                var rows = dgvDirectStatusTransition.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow);
                foreach (var row in rows)
                {
                    var v = new SelectedDirectStautsTransition();
                    // Empty cells pass an empty string to Parse.ToInt for the id, previous id,
                    // priority and condition fields alike.
                    v.StatusTranstionId = Parse.ToInt(row.Cells[colStatusTranstitionId.Name].Value?.ToString() ?? string.Empty);
                    v.ActionName = row.Cells[colActionName.Name].Value?.ToString() ?? string.Empty;
                    v.ShortActionName = row.Cells[colActionNameShort.Name].Value?.ToString() ?? string.Empty;
                    v.PreviousStatusTransitionId = Parse.ToInt(row.Cells[colPreviousId.Name].Value?.ToString() ?? string.Empty);
                    v.TransitionType = (DirectTransitionType)(row.Cells[colDirectTransitionType.Name].Value ?? DirectTransitionType.UserTransition);
                    v.AutomationPriority = Parse.ToInt(row.Cells[colAutomationPriority.Name].Value?.ToString() ?? string.Empty);
                    v.ConditionSetupId = Parse.ToInt(row.Cells[colCondition.Name].Value?.ToString() ?? string.Empty);

                    Model.Settings.DirectStatusTranstions.Add(v);
                }
            }

            //Set Mobile Status Transition
            Model.Settings.MobileStatusTransitions = new List<MobileAppRequiredStatusTransition>();
            // If the grid has no rows, the empty list assigned just above stays in place.
            if (dgvMobileStatusTransitions.Rows.Count > 0)
            {
                var mobileStatusTransitions = new List<MobileAppRequiredStatusTransition>();
                var rows = dgvMobileStatusTransitions.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow);
                foreach (var row in rows)
                {
                    var v = new MobileAppRequiredStatusTransition();
                    // The type cell is cast directly, so every row needs a transition type set.
                    v.Type = (StatusTransitionType)row.Cells[colStatusTransitionType.Name].Value;
                    v.StatusTransitionId = (int)(row.Cells[colStatusTransitionId.Name].Value ?? 0);

                    mobileStatusTransitions.Add(v);
                }

                Model.Settings.MobileStatusTransitions = mobileStatusTransitions;
            }

            //Set Required Parallel Action
            Model.Settings.RequiredFinishParallelActionIds = new List<int>();
            if (dgvRequiredParallelAction.Rows.Count > 0)
            {
                var rows = dgvRequiredParallelAction.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow);
                foreach (var row in rows)
                {
                    // An empty cell reads as 0, which the check below treats as the placeholder.
                    var parallelTransitionActionId = (int)(row.Cells[colParallelTransitionActionId.Name].Value ?? 0);
                    // Zero (the placeholder) and ids already added are skipped, so the saved list
                    // holds unique, non-zero ids.
                    if (parallelTransitionActionId != 0 && !Model.Settings.RequiredFinishParallelActionIds.Contains(parallelTransitionActionId))
                    {
                        Model.Settings.RequiredFinishParallelActionIds.Add(parallelTransitionActionId);
                    }
                }
            }

            //Set Note Log
            var noteRow = dgv.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => Parse.ToBoolean(x.Cells[colNoteOnTransition.Name].Value?.ToString()));
            // noteRow is the first input-form row whose note cell parses as true. With none, the
            // setting becomes an empty string.
            Model.Settings.PropertyNameLogNote = noteRow?.Cells[colDataPropertyName.Name].Value?.ToString() ?? string.Empty;

            //Set Information Before Transition
            Model.Settings.InformationBeforeTransitions = new List<InformationBeforeTransition>();
            // Only rows tagged with a config by setInformationBeforeTransitionRow contribute.
            // Every other row is skipped.
            foreach (DataGridViewRow row in dgvInformationBeforeStatusTransition.Rows)
            {
                if (row.Tag is StatusTransitionFormConfig formConfig)
                {
                    // Only the first row for a given config id is kept. Its order is that row's
                    // grid index, for example rows 0, 1, 2 give orders 0, 1, 2.
                    var isExists = Model.Settings.InformationBeforeTransitions.Any(x => x.FromConfigId == formConfig.Id);
                    if (!isExists)
                    {
                        Model.Settings.InformationBeforeTransitions.Add(new InformationBeforeTransition() { FromConfigId = formConfig.Id, Order = row.Index });
                    }
                }
            }

            //Set Mapping Properties
            dgvListProperty.EndEdit();
            // With no rows, RequestListModelMapping is not reassigned, so the mapping already in
            // Settings stays.
            if (dgvListProperty.Rows.Count > 0)
            {
                // Keys are taken as strings from the key column. Rows with an empty key all share
                // the "" key.
                var mapping = new Dictionary<string, string>();
                foreach (DataGridViewRow row in dgvListProperty.Rows)
                {
                    // A null key or target cell becomes an empty string, so it still produces an
                    // entry.
                    string key = row.Cells[colKey.Name].Value?.ToString() ?? string.Empty;
                    string colDataPropertyName = row.Cells[colDataPropertyName_2.Name].Value?.ToString() ?? string.Empty;
                    // If keys repeat, the last row wins.
                    if (mapping.ContainsKey(key))
                    {
                        mapping[key] = colDataPropertyName;
                    }
                    else
                    {
                        mapping.Add(key, colDataPropertyName);
                    }
                }
                Model.Settings.RequestListModelMapping = mapping;
            }

            writeWarningMessageSetup();

            // Details are cleaned in place on Model, not in Settings. Example: a detail with
            // Active false and Id -3 is removed, one with Active true and Id -2 is kept with Id
            // set to 0, and one with Active false and Id 5 is kept unchanged.
            if (Model.TransitionBranchOperations?.Any() == true)
            {
                foreach (var operation in Model.TransitionBranchOperations)
                {
                    if (operation.Details == null) 
                        continue;

                    //Remove the new empty row and not active
                    operation.Details
                             .RemoveAll(x => !x.Active && x.Id <= 0);

                    //Set Id with default value.
                    var operationRemovedNewRow = operation.Details.Where(x => x.Id <= 0).ToList();
                    // Only details still carrying an Id of zero or below after the removal are
                    // changed.
                    if (operationRemovedNewRow.Any())
                    {
                        foreach (var op in operationRemovedNewRow)
                        {
                            // Every unsaved detail ends with Id 0, whatever negative placeholder
                            // it had.
                            op.Id = 0;
                        }
                    }
                }
            }
            // The settings are serialized last, so every change made above is included in
            // SettingString.
            Model.SettingString = JsonConvert.SerializeObject(Model.Settings);
        }
    }
}
