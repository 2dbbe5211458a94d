/*
 * Handles clicks in the transition grid's cells and loads saved direct transitions into the
 * dialog's lookup lists. dgv_CellContentClick picks what to do from the clicked column. The action
 * column opens a data-property dialog for the selected row. The note column toggles a flag that
 * stays single among rows sharing a property name. The metadata column opens an editor chosen by
 * the row's control type and writes the result into configMetaDatas. SetDirectTransitions fills
 * _transitions, _stations, _serviceStatuses and _conditionSetups so later code can look entries up
 * without calling the APIs again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Base.Helpers;
using MelneDor.Domain;
using MelneDor.Domain.ListModels;
using MelneDor.Logics;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.Helpers;
using MelneDor.Properties;
using NLog;
using MelneDor.Helpers;
using Form = System.Windows.Forms.Form;

namespace MelneDor.Interfaces
{
    public partial class StatusTransitionDialog : ExDialog, IDialogObject<StatusTransition>
    {
        #region Initialization

        private async void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 for the row or column index, so they are ignored here.
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
                return;

            // The action branch reads SelectedRows[0], so a click with nothing selected does
            // nothing at all.
            if (dgv.SelectedRows.Count == 0)
                return;

            if (e.ColumnIndex == _colAction.Index)
            {
                var selectedRow = dgv.SelectedRows[0];
                // The name comes from the selected row, which need not be the clicked row
                // e.RowIndex.
                string dataPropertyName = selectedRow.Cells[colDataPropertyName.Name].Value?.ToString() ?? string.Empty;
                if (string.IsNullOrEmpty(dataPropertyName))
                {
                    MsgBox.ShowInformation(string.Format(Properties.Resources.MessagePleaseInputValue_,
                        Domain.Resources.DataPropertyName), Text);
                    return;
                }

                // Awaited so the dialog opens without blocking the UI thread.
                await ServiceAPIHelper.ShowDataPropertyNameDialog(dgv, Service, dataPropertyName, Text);
            }
            else if (e.ColumnIndex == colNoteOnTransition.Index
                     && !dgv.ReadOnly)
            {
                var row = dgv.Rows[e.RowIndex];
                // A row whose property-name cell is read-only keeps its note flag and cannot be
                // toggled.
                if (row.Cells[colDataPropertyName.Name].ReadOnly)
                    return;
                // The cell value is parsed rather than cast, so a null or non-boolean value counts
                // as unset and the first click sets it to true.
                bool isNoteOnTransition = !Parse.ToBoolean(row.Cells[colNoteOnTransition.Name].Value?.ToString() ?? string.Empty);
                row.Cells[colNoteOnTransition.Name].Value = isNoteOnTransition;
                if (isNoteOnTransition)
                {
                    // Only rows above the clicked one with the same property name are cleared.
                    // With duplicates at rows 1, 3 and 5, checking row 3 clears row 1 but leaves
                    // row 5 as it is.
                    var rows = dgv.Rows.OfType<DataGridViewRow>()
                        .Where(r => r.Cells[colDataPropertyName.Name].Value != null && r.Cells[colDataPropertyName.Name].Value.ToString().Equals(row.Cells[colDataPropertyName.Name].Value?.ToString())
                            && r.Index < row.Index);
                    if (rows?.Any() == true)
                        foreach (var r in rows)
                            r.Cells[colNoteOnTransition.Name].Value = false;
                }
            }
            else if (e.ColumnIndex == _colMetaData.Index)
            {
                var row = dgv.Rows[e.RowIndex];
                if (row.Tag is StatusTransitionFormConfigListModel conf)
                {
                    // An empty metadata cell means the row has no editable metadata, so no dialog
                    // is opened.
                    if (row.Cells[_colMetaData.Name].Value == null)
                        return;

                    // A field with no saved entry gives a null item, which is turned into an empty
                    // string before it is deserialized.
                    configMetaDatas.TryGetValue(conf.FieldId, out string item);
                    item = item ?? string.Empty;

                    Form metaDataDialog = null;
                    // Only date-time pickers whose value type is not Date get the date-picker
                    // metadata editor. A deserialize result of null falls back to default
                    // metadata.
                    if (conf.StaticControlType == Domain.Enums.StaticControlType.ExDateTimePicker && conf.ValueType != Domain.Enums.ValueType.Date)
                    {
                        StatusTransitionExDateTimePickerMetaData dateTimeMeta = JsonHelper.DeserializeObject<StatusTransitionExDateTimePickerMetaData>(item) ?? new StatusTransitionExDateTimePickerMetaData();
                        metaDataDialog = new FormConfigDatePickerMetaDataDialog(dateTimeMeta, conf);
                    }
                    else if (conf.StaticControlType == Domain.Enums.StaticControlType.TaskAssignee)
                    {
                        var dateMeta = JsonHelper.DeserializeObject<TaskAssigneeStatusTransitionMetaData>(item) ?? new TaskAssigneeStatusTransitionMetaData();
                        metaDataDialog = new FormConfigSelectUserMetaDataDialog(dateMeta, conf, Model);
                    }
                    else if (conf.StaticControlType == Domain.Enums.StaticControlType.ButtonAction)
                    {
                        // The control type is fetched through RunAsync so the API call runs off
                        // the UI thread. If it comes back null, no dialog is built.
                        var controlType = await dgv.RunAsync(() =>
                        {
                            return ServiceAPIHelper.GetAPIControlTypeByID(conf.StaticControlId);
                        }, false, false);
                        if (controlType != null)
                        {
                            //Override MetaData 
                            var metaData = JsonHelper.DeserializeObject<ButtonActionStatusTransitionMetaData>(item);
                            // Saved button metadata replaces the control type's defaults only when
                            // it has at least one property.
                            if (metaData?.Properties?.Any() == true)
                                controlType.MetaData = controlType.OverrideButtonActionMetaData(metaData);
                            metaDataDialog = new ButtonActionDialog(controlType, GeneralProcess.FormConfig);
                        }
                    }
                    else if (conf.StaticControlType == Domain.Enums.StaticControlType.SequenceControl)
                    {
                        var controlType = await dgv.RunAsync(() =>
                        {
                            return ServiceAPIHelper.GetAPIControlTypeByID(conf.StaticControlId);
                        }, false, false);

                        if (controlType != null)
                        {
                            // Unlike the button branch, any non-null saved sequence metadata
                            // overrides the defaults, even one with no properties.
                            var metaData = JsonHelper.DeserializeObject<SequenceControlStatusTransitionMetaData>(item);
                            if (metaData != null)
                                controlType.MetaData = controlType.OverrideSequenceControlMetaData(metaData);

                            metaDataDialog = new SequenceControlDialog(controlType, GeneralProcess.FormConfig);
                        }

                    }
                    // When no branch matched or the control type lookup failed, metaDataDialog
                    // stays null and nothing happens. Metadata is stored under the field id only
                    // when the dialog returns OK and implements IFormConfigMetaData.
                    if (metaDataDialog?.ShowDialog() == DialogResult.OK
                        && metaDataDialog is IFormConfigMetaData meta)
                        configMetaDatas[conf.FieldId] = meta.StringMetaData;
                }
            }
        }

        #endregion
        #region MetaData Initilization

        #endregion
              
        #region Direct Transitions

        /// <summary>
        /// A null list is ignored. Each entry is resolved against the cached lists first and only
        /// fetched from the APIs when missing, so calling this again with the same entries adds no
        /// duplicates.
        /// </summary>
        public void SetDirectTransitions(List<SelectedDirectStautsTransition> directs)
        {
            if (directs == null)
                return;

            foreach (var direct in directs)
            {
                // The cached transition is preferred; StatusTransitionAPI is asked only when the
                // id is not already in _transitions.
                var statusTransition = _transitions.FirstOrDefault(x => x.Id == direct.StatusTranstionId) ?? StatusTransitionAPI.Instance.Find(direct.StatusTranstionId);
                if (!_transitions.Any(x => x.Id == direct.StatusTranstionId))
                {
                    if (statusTransition != null)
                        _transitions.Add(statusTransition);
                }
                // The target station and service status are cached next. A lookup that finds
                // nothing adds nothing.
                if (!_stations.Any(s => s.Id == statusTransition?.ToStationId))
                {
                    var station = StationAPI.Instance.Find(statusTransition?.ToStationId ?? 0);
                    if (station != null)
                        _stations.Add(station);
                }
                if (!_serviceStatuses.Any(s => s.Id == statusTransition?.ToServiceStatusId))
                {
                    var serviceStatus = ServiceStatusAPI.Instance.Find(statusTransition?.ToServiceStatusId ?? 0);
                    if (serviceStatus != null)
                        _serviceStatuses.Add(serviceStatus);
                }
                // A ConditionSetupId of 0 means the entry has no condition setup, so no lookup is
                // made.
                if (direct.ConditionSetupId != 0 && !_conditionSetups.Any(c => c.Id == direct.ConditionSetupId))
                {
                    var setup = ConditionSetupAPI.Instance.Find(direct.ConditionSetupId);
                    if (setup != null)
                        _conditionSetups.Add(setup);
                }
            }
        }

        /// <summary>
        /// Set by MapSettingsViewOnMouseDoubleClick to the last cell hit by a double click.
        /// </summary>
        DataGridViewCell _selectCell = null;
        #endregion
    }
}
