/*
 * Fills a status-transition editing dialog from remote services and keeps its grids' combo-box
 * cells in step with the values they hold. Read fetches the service, stations, branch, forms and
 * condition setups in parallel. It then fills the drop-downs, and when Model is set it copies the
 * model's fields and Settings into the controls and grids before making sure Model is non-null.
 * SetDirectTransitionFromConfig writes per-field setup from statusTransition into matching rows of
 * dgv. DataGridView_CellFormatting shows DynamicID cell values as text and stores the matched
 * DynamicListModel in the cell Tag, which dgv_CellEndEdit later reads back.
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
using System.ComponentModel;
using Zentalia.Component.Components;
using Zentalia.Base.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Logics;
using MelneDor.Domain.Helpers;
using NLog;

namespace MelneDor.Interfaces
{
    // Another version's copy of these StatusTransitionDialog members, moved aside from .ValidateAndWrite and
    // .CellClicksAndDirectTransitions as written: the read over the WCF services and the direct-transition handlers on
    // DynamicID, which stand nowhere. The built dialog reads through ReadModel; out of the build (see the project file).
    public partial class StatusTransitionDialog
    {
        /// <summary>
        /// Loads every source the dialog needs and then fills the controls. Combo boxes are filled
        /// before Model's ids are assigned to SelectedValue, so those ids can match existing items;
        /// when Model is null only the lists are filled and the grids stay empty.
        /// </summary>
        public async Task Read()
        {
            //Load data
            var serviceTask = ServiceWCFHelper.CreateInstance<IServiceAppsWCFService>().GetServiceById(Service.Id);
            var stationsTask = ServiceWCFHelper.CreateInstance<IRequestDataWCFService>().GetStations();
            var branchTask = ServiceWCFClient.GetBranch();
            var formsTask = ServiceWCFHelper.CreateInstance<IRequestDataWCFService>().GetForms();
            var conditionSetupsTask = ServiceWCFHelper.CreateInstance<IRequestDataWCFService>().GetConditionSetup();
            // The five calls run at once, and their Result properties are read only after WhenAll,
            // so none of those reads blocks.
            await Task.WhenAll(serviceTask, stationsTask, branchTask, formsTask, conditionSetupsTask);

            var service = serviceTask.Result;
            var stations = stationsTask.Result;
            var branch = branchTask.Result;
            var forms = formsTask.Result;
            var reportSource = service.ReportSources;
            var conditionSetups = conditionSetupsTask.Result;
            var reportTemplates = ServiceWCFClient.GetReportTemplateSetup();

            //Set services
            lbService.Text = GetServiceText(service);
            //Set label about note branch at tab Branch transition history
            lblMessageBranchTransitionHistory.Text = GetMessageBranchTransitionHistory(Service, branch.Name);

            //Set stations
            cboFromStation.FillComboBox(stations.Select(x => x.CCToDropDownItemModel()).ToList(), "-សូមជ្រើសរើស-");
            cboToStation.FillComboBox(stations.Select(x => x.CCToDropDownItemModel()).ToList(), "-សូមជ្រើសរើស-");
            
            //Set forms
            cboForm.FillComboBox(forms.Select(x => x.CCToDropDownItemModel()).ToList(), Resources.NoneSpecific, new { FormType = 0 });
            cboDisplayForm.FillComboBox(forms.Select(x => x.CCToDropDownItemModel()).ToList(), Resources.NoneSpecific);
            refreshFormConfig(service.BranchId);
            setInformationBeforeTransitionNewRow();

            //Condition Setups
            cboCondition.FillComboBox(conditionSetups.Select(x => x.CCToDropDownItemModel()).ToList(), "-សូមជ្រើសរើស-");
            
            //Load external action
            var externalActions = await ServiceWCFHelper.CreateInstance<IRequestDataWCFService>().GetExternalActions();
            // External actions are awaited separately from the first batch and bound to the grid's
            // combo column, which shows Name and stores Id.
            colExternalAction.DataSource = externalActions;
            colExternalAction.DisplayMember = nameof(ExternalActionOutface.Name);
            colExternalAction.ValueMember = nameof(ExternalActionOutface.Id);

            //Load status transitions
            var statusTransitions = await ServiceWCFHelper.CreateInstance<IServiceAppsWCFService>().GetStatusTransitions();
            // The entry with id 0 is added first, so it heads the list ahead of every real
            // transition.
            colParallelTransitionAction.Items.Add(new DropDownItemModel(0, "-សូមជ្រើសរើស-"));
            // With Model null the filter drops every transition. Otherwise it keeps transitions
            // other than the one being edited whose ParentId is zero or negative.
            colParallelTransitionAction.Items.AddRange(statusTransitions.Where(x => Model != null && x.Id != Model.Id && x.ParentId <= 0)
                                                                        .Select(statusTransition => 
                                                                        {
                                                                            // Each end of a transition is looked up by id, and a
                                                                            // fixed fallback text stands in for any station or
                                                                            // status that is not found.
                                                                            string fromStationName = stations.FirstOrDefault(x => x.Id == statusTransition.FromStationId)?.Name ?? "មិនមាន";
                                                                            string fromServiceStatus = service.ServiceStatuses.FirstOrDefault(x => x.Id == statusTransition.FromServiceStatusId)?.StatusName ?? "មិនមាន";
                                                                            string toServiceStatusName = service.ServiceStatuses.FirstOrDefault(x => x.Id == statusTransition.ToServiceStatusId)?.StatusName ?? "មិនមាន";
                                                                            string toStationName = stations.FirstOrDefault(x => x.Id == statusTransition.ToStationId)?.Name ?? "មិនមាន";
                                                                            string text = $"ពី ({fromStationName}, {fromServiceStatus}) ទៅកាន់ ({toServiceStatusName}, {toStationName}) អការ {statusTransition.ActionName}";
                                                                            return new DropDownItemModel(statusTransition.Id, text);
                                                                        })
                                                                        .ToArray());

            if (Model != null)
            {
                //Basic Info
                cboFromStation.SelectedValue = Model.FromStationId;
                cboFromServiceStatus.SelectedValue = Model.FromServiceStatusId;
                cboToStation.SelectedValue = Model.ToStationId;
                cboToServiceStatus.SelectedValue = Model.ToServiceStatusId;
                // A null form id selects value 0 rather than leaving the previous selection.
                cboForm.SelectedValue = Model.FormId ?? 0;
                // Clamps upward, so if MinMeetingDays were 1, a stored 0 would show as 1, while a
                // stored 5 stays 5.
                txtMeetingDays.Value = Math.Max(Model.MeetingDays, MinMeetingDays);
                txtAction.Text = Model.ActionName;
                txtOrder.Value = Model.Order;
                txtActionNameShort.Text = Model.ActionNameShort;
                chkCanUndo.Checked = Model.CanUndo;
                cboDisplayForm.SelectedValue = Model.DisplayFormId ?? 0;
                cboUserActivityLogType.SelectedValue = (int)Model.UserActivityLogType;
                chkCanChangeBranch.Checked = Model.CanChangeBranch;
                chkCanCancelRequest.Checked = Model.CanCancelRequest;
                cboCondition.SelectedValue = Model.ConditionSetupId ?? 0;

                initReportSourceGrid(reportSource);

                //Input form
                dgv.FillWithHeader(new BindingSource(_selectedForm.GetInputOutputControlConfigs(), null), false);
                // The start and end date placeholder names from the form config are swapped for
                // ServiceRequest's own property names, so later lookups by data property name use
                // those names.
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    string dataPropertyName = row.Cells[colDataPropertyName.Name]?.Value?.ToString() ?? string.Empty;
                    switch (dataPropertyName)
                    {
                        //Fix startDate field
                        case ExpandoObjectHelper.StartDateProperty:
                            row.Cells[colDataPropertyName.Name].Value = nameof(ServiceRequest.StartDatetime);
                            break;
                        //Fix endDate field
                        case ExpandoObjectHelper.EndDateProperty:
                            row.Cells[colDataPropertyName.Name].Value = nameof(ServiceRequest.EndDatetime);
                            break;
                    }
                }

                //Properties
                bool anyProperty = dgvListProperty.Rows.Count == 0;
                // The property rows are built only while the grid is still empty, which keeps a
                // second Read from adding duplicate rows.
                if (anyProperty)
                {
                    // Type.GetType resolves the type by name from loaded assemblies and returns
                    // null when it can't, in which case CreateInstance throws.
                    var obj = Activator.CreateInstance(Type.GetType("Zentalia.DynamicModels.DynamicRequestModel"));
                    dgvListProperty.AutoGenerateColumns = false;
                    // Public instance properties are used, minus Item, the name C# gives indexers,
                    // and Form, sorted by name so the row order is stable.
                    var props = obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
                                            .Where(x => x.Name != "Item" && x.Name != "Form")
                                            .OrderBy(x => x.Name);
                    foreach (var prop in props)
                    {
                        var index = dgvListProperty.Rows.Add();
                        var row = dgvListProperty.Rows[index];
                        row.Cells[colKey.Name].Value = prop.Name;

                        // For these four properties, whose names match ServiceRequest properties,
                        // the mapping cell is preselected to the same-named property.
                        switch (prop.Name)
                        {
                            case nameof(ServiceRequestModel.StatusId):
                                row.Cells[colDataPropertyName_2.Name].Value = nameof(ServiceRequest.StatusId);
                                break;
                            case nameof(ServiceRequestModel.Detail):
                                row.Cells[colDataPropertyName_2.Name].Value = nameof(ServiceRequest.Detail);
                                break;
                            case nameof(ServiceRequestModel.Bypass):
                                row.Cells[colDataPropertyName_2.Name].Value = nameof(ServiceRequest.Bypass);
                                break;
                            case nameof(ServiceRequestModel.OtherId):
                                row.Cells[colDataPropertyName_2.Name].Value = nameof(ServiceRequest.OtherId);
                                break;
                            default:
                                break;
                        }
                        // Every row's combo cell is offered all public ServiceRequest properties
                        // except Id, sorted by name. A throwaway ComboBox builds the list with its
                        // no-mapping entry, and its DataSource is converted into cell items.
                        var defaultProps = typeof(ServiceRequest).GetProperties(BindingFlags.Instance | BindingFlags.Public)
                                                                 .Where(x => x.Name != "Id")
                                                                 .OrderBy(x => x.Name);
                        var defaultCbo = new ComboBox();
                        defaultCbo.FillComboBox(defaultProps.Select(x => new { key = x.Name, value = x.Name }), "key", "value", "-None Mapping-");
                        var cell = row.Cells[colDataPropertyName_2.Name] as DataGridViewComboBoxCell;
                        cell.Items.AddRange(((IEnumerable)defaultCbo.DataSource).ConvertToDropDownItem());
                    }
                }
                // Saved mappings are applied only under the same empty-grid condition, after the
                // default choices, so a stored mapping overrides the preselection above.
                if (anyProperty)
                {
                    var mapping = Model.Settings.GetMappingPropertyNameSetting();
                    foreach (var key in mapping?.Keys)
                    {
                        // Keys with no matching row are skipped, so mappings for properties the
                        // model type no longer has are dropped.
                        var row = dgvListProperty.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => x.Cells[colKey.Name].Value.Equals(key));
                        if (row != null)
                        {
                            row.Cells[colDataPropertyName_2.Name].Value = mapping[key];
                        }
                    }
                }

                //General form
                dgvDisplayFormConfig.FillWithHeader(new BindingSource(_selectedForm.GetGeneralRequestForm(), null), false);

                //External Action
                dgvExternalAction.FillWithHeader(new BindingSource(Model.ExternalActions, null), false);

                //Direct Status Transitions
                if (Model.Settings?.DirectStatusTranstions?.Count > 0)
                {
                    // Keys the transitions by Id for the lookups below; ToDictionary throws if two
                    // transitions share an id.
                    var statusTransitionMap = statusTransitions.ToDictionary(k => k.Id) ?? new Dictionary<int, StatusTransition>();
                    foreach (var directStatusTransition in Model.Settings.DirectStatusTranstions)
                    {
                        var index = dgvDirectStatusTransition.Rows.Add();
                        var row = dgvDirectStatusTransition.Rows[index];

                        row.Cells[colStatusTranstitionId.Name].Value = directStatusTransition.StatusTranstionId;
                        row.Cells[colActionName.Name].Value = directStatusTransition.ActionName;
                        row.Cells[colActionNameShort.Name].Value = directStatusTransition.ShortActionName;
                        row.Cells[colPreviousId.Name].Value = directStatusTransition.PreviousStatusTransitionId;
                        row.Cells[colDirectTransitionType.Name].Value = directStatusTransition.TransitionType;
                        row.Cells[colAutomationPriority.Name].Value = directStatusTransition.AutomationPriority;

                        // The condition cell stays null when there are no setups or the id is 0.
                        // An id not found among the setups still yields an item, with a null name.
                        DropDownItemModel conditionSetup = null;
                        if (conditionSetups.Length > 0 && directStatusTransition.ConditionSetupId != 0)
                        {
                            conditionSetup = new DropDownItemModel(directStatusTransition.ConditionSetupId, conditionSetups.FirstOrDefault(filter => filter.Id == directStatusTransition.ConditionSetupId)?.Name);
                        }
                        row.Cells[colCondition.Name].Value = conditionSetup;

                        // A row is tagged FromCopied when the model belongs to another service
                        // than the dialog's and the linked transition belongs to the model's
                        // service. For example, Service.Id 5, Model.ServiceId 3 and target
                        // ServiceId 3 gives FromCopied, while target ServiceId 5 gives an empty
                        // tag.
                        string tag = "";
                        if (statusTransitionMap.ContainsKey(directStatusTransition.StatusTranstionId))
                        {
                            if (Model.ServiceId != Service.Id && statusTransitionMap[directStatusTransition.StatusTranstionId].ServiceId == Model.ServiceId)
                            {
                                tag = "FromCopied";
                            }
                        }
                        row.Tag = tag;
                    }
                }

                //Mobile Status Transitions
                if (Model.Settings?.MobileStatusTransitions?.Count > 0)
                {
                    // Entries with an id of 0 or less, or whose transition is not in the loaded
                    // list, get no row.
                    foreach (var mobileStatusTransition in Model.Settings.MobileStatusTransitions)
                    {
                        if (mobileStatusTransition.StatusTransitionId > 0)
                        {
                            var statusTransition = statusTransitions.FirstOrDefault(x => x.Id == mobileStatusTransition.StatusTransitionId);
                            // The three-item type list rebuilds, for the combo cell, the item
                            // matching the stored type. Any type outside these three leaves that
                            // cell null, while the raw type and id still go into hidden columns.
                            if (statusTransition != null)
                            {
                                //Status Transition Type
                                var statusTransitionType = new[]
                                {
                                    new DropDownItemModel((int)StatusTransitionType.WithNoActionNeeded, "ឆ្លងបានដោយមិនបាច់ធ្វើសកម្មភាព"),
                                    new DropDownItemModel((int)StatusTransitionType.WithAction, "ឆ្លងតាមការធ្វើសកម្មភាព"),
                                    new DropDownItemModel((int)StatusTransitionType.Automation, "Automation"),
                                };

                                //Find status from and to transition
                                string fromStationName = stations.FirstOrDefault(x => x.Id == statusTransition.FromStationId)?.Name ?? "មិនមាន";
                                string fromServiceStatus = service.ServiceStatuses.FirstOrDefault(x => x.Id == statusTransition.FromServiceStatusId)?.StatusName ?? "មិនមាន";
                                string toServiceStatusName = service.ServiceStatuses.FirstOrDefault(x => x.Id == statusTransition.ToServiceStatusId)?.StatusName ?? "មិនមាន";
                                string toStationName = stations.FirstOrDefault(x => x.Id == statusTransition.ToStationId)?.Name ?? "មិនមាន";

                                //Add new row
                                var index = dgvMobileStatusTransitions.Rows.Add();
                                var row = dgvMobileStatusTransitions.Rows[index];
                                // The row text is built from the station and status names found
                                // above, using the same fallback for missing lookups.
                                row.Cells[colStatusTransition_1.Name].Value = new DropDownItemModel(statusTransition.Id, $"ពី កម្រងព័ត៌មានសេវា '{fromStationName} > {fromServiceStatus}' ទៅកាន់ កម្រងព័ត៌មានសេវា '{toStationName} > {toServiceStatusName}' ក្រោមសកម្មភាព {statusTransition.ActionName}");
                                row.Cells[colTransitionType.Name].Value = statusTransitionType.Where(x => x .Id == (int)mobileStatusTransition.Type).FirstOrDefault();
                                row.Cells[colStatusTransitionType.Name].Value = mobileStatusTransition.Type;
                                row.Cells[colStatusTransitionId.Name].Value = statusTransition.Id;
                            }
                        }
                    }
                }

                //Information Before Transition
                var _informationBeforeTransitions = Model.Settings.GetInformationBeforeTransitions();
                // A saved entry adds a row only when its FromConfigId matches one of Model's
                // FormConfigs.
                if (_informationBeforeTransitions?.Count > 0)
                {
                    foreach (var _informationBeforeTransition in _informationBeforeTransitions)
                    {
                        var formConfig = Model.FormConfigs.FirstOrDefault(x => x.Id == _informationBeforeTransition.FromConfigId);
                        if (formConfig != null)
                        {
                            var index = dgvInformationBeforeStatusTransition.Rows.Add();
                            var row = dgvInformationBeforeStatusTransition.Rows[index];
                            setInformationBeforeTransitionRow(row, formConfig);
                        }
                    }
                }

                //Note
                var row2 = dgv.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => x.Cells[colDataPropertyName.Name].Value?.ToString() == Model.Settings.PropertyNameLogNote);
                // This lookup runs after the date renames above, so PropertyNameLogNote is
                // compared against the renamed values.
                if (row2 != null)
                {
                    row2.Cells[colNoteOnTransition.Name].Value = true;
                }

                //Required Parallel Action
                if (Model.Settings?.RequiredFinishParallelActionIds?.Count > 0)
                {
                    // Parallel actions are keyed by ParallelActionId. A required id with no saved
                    // parallel action is skipped and gets no row.
                    var statusTransitionSettingMap = Model.Settings.GetParallelActions().ToDictionary(k => k.ParallelActionId) ?? new Dictionary<int, ParallelAction>();
                    var statusTransitionMap = statusTransitions.ToDictionary(k => k.Id) ?? new Dictionary<int, StatusTransition>();
                    foreach (var requiredTransitionActionId in Model.Settings.RequiredFinishParallelActionIds)
                    {
                        var isExists = statusTransitionSettingMap.ContainsKey(requiredTransitionActionId);
                        if (!isExists)
                        {
                            continue;
                        }
                        var transitionAction = statusTransitionSettingMap[requiredTransitionActionId];
                        var index = dgvRequiredParallelAction.Rows.Add();
                        var row = dgvRequiredParallelAction.Rows[index];
                        row.Cells[colParallelTransitionActionId.Name].Value = requiredTransitionActionId;
                        string tag = "";
                        // The tag rule is the same as for direct transitions, applied to the
                        // transition the parallel action points at.
                        if (statusTransitionMap.ContainsKey(transitionAction.SelectedStatusTransitionId))
                        {
                            var target = statusTransitionMap[transitionAction.SelectedStatusTransitionId];
                            if (Model.ServiceId != Service.Id && target.ServiceId == Model.ServiceId)
                            {
                                tag = "FromCopied";
                            }
                        }
                        row.Tag = tag;
                    }
                }
            }

            // From here on Model is never null, so the code below and later handlers can read its
            // Settings for a new transition too.
            Model = Model ?? new StatusTransition();

            chkWaitForAllRequiredParallelActions.Checked = Model.Settings.WaitForAllRequiredParallelActions;

            //Fill Mapping grid.
            fillMapStringGrid();

            //After fill data no need to store load order to service model.
            txtOrder.Tag = colLoadOrder.Name;
        }

        private async void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits in the parallel-message column are handled. An empty cell or one that
            // already holds a number is left unchanged.
            if (e.ColumnIndex == _colParallelOnTransitionMessageId.Index)
            {
                var cell = dgv.CurrentCell;
                if (cell.Value == null)
                    return;

                if (int.TryParse(cell.Value.ToString(), out int value))
                    return;


                // The DynamicListModel kept in the Tag is the one DataGridView_CellFormatting
                // stored when it resolved the cell's DynamicID. The as-cast yields null for a cell
                // of any other type.
                var dto = (cell as DataGridViewComboBoxCellWithID).Tag as DynamicListModel;
                if (dto != null && int.TryParse(cell.Value.ToString(), out value))
                {
                    cell.Value = dto.DescriptionField;
                    (cell as DataGridViewComboBoxCellWithID).Value = value;
                    cell.Tag = dto;
                }
            }
        }

        /// <summary>
        /// Copies per-field transition setup from statusTransition into dgv rows whose data
        /// property name matches the field's form config.
        /// </summary>
        private void SetDirectTransitionFromConfig()
        {
            if (statusTransition.ConfigSetupFields != null)
            {
                // The station is looked up at most once and reused for every remaining field.
                Station station = null;
                foreach (var direct in statusTransition.ConfigSetupFields)
                {
                    // Each setup entry names its form config by id, and that config's
                    // DataPropertyName is what locates the grid row.
                    var statusTransitionConfig = _transitionFormConfiges.FirstOrDefault(c => c.Id == direct.StatusTransitionFormConfigId);

                    // The last two rows are never matched; with 10 rows only indexes 0 to 7 are
                    // searched.
                    var row = dgv.Rows.OfType<DataGridViewRow>()
                        .FirstOrDefault(r=>r.Index < dgv.RowCount -2 && r.Cells[colDataPropertyName.Name].Value != null && r.Cells[colDataPropertyName.Name].Value.ToString().Equals(statusTransitionConfig.DataPropertyName));

                    if(row != null)
                    {
                        row.Cells[colNoteOnTransition.Name].Value = true;
                        row.Cells[colNoteOnTransitionMetaData.Name].Value = direct.NoteOnTransitionMetaData;
                        row.Cells[_colParallelOnTransition.Name].Value = direct.ParallelMetaData.OverideDirectTransitionFromDefaulService;
                        // The parallel-message cell must already hold a DynamicID, because the
                        // cast reads it before any change.
                        var dynamicID = (DynamicID)  row.Cells[_colParallelOnTransitionMessageId.Name].Value;
                        // The cell is rewritten when the setup names a result service or when the
                        // stored config id differs from the cell's.
                        if (direct.ParallelMetaData.ResultServiceId != 0 || dynamicID.ID != direct.ParallelMetaData.ResultServiceConfigId)
                        {                                                                                    
                            dynamicID.ID = direct.ParallelMetaData.ResultServiceConfigId;
                            if (direct.ParallelMetaData.ResultServiceId != 0)
                            {
                                // When statusTransition's target station is not among the loaded
                                // stations, the station is fetched through StationAPI; otherwise
                                // it comes from the loaded list. Both paths look up
                                // __settingHelper.StationId.
                                if (station == null)
                                    station = !_stations.Any(s => s.Id == statusTransition.ToStationId)
                                                    ? StationAPI.Instance.Find(__settingHelper.StationId)
                                                    : _stations.FirstOrDefault(s => s.Id == __settingHelper.StationId);
                                // DisplayValue comes from the remoting option that targets the
                                // result service. If no option matches, the previous DisplayValue
                                // is kept.
                                var option = station.RemotingOptions.FirstOrDefault(o => o.TargetServiceId == direct.ParallelMetaData.ResultServiceId);
                                if (option != null)
                                    dynamicID.DisplayValue = option.Name;

                            }
                            // Writing the value back stores the changed ID and DisplayValue in the
                            // cell whether DynamicID is a class or a struct.
                            row.Cells[_colParallelOnTransitionMessageId.Name].Value = dynamicID;
                        }

                        row.Cells[colNoteOnTransitionTypeMSG.Name].Value = direct.NoteOnTransitionMessageId;
                        row.Cells[colNoteOnTransitionTargetServiceUrlMetaData.Name].Value = direct.NoteOnTransitionTargetServiceUrlMetaData;
                    }

                }
            }
        }

        /// <summary>
        /// Turns DynamicID cell values into display text. A stored DisplayValue is used when
        /// present; otherwise the text is looked up in the column's list.
        /// </summary>
        private void DataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value is DynamicID dynamicID)
            {
                // A missing DisplayValue is resolved only for the ID-aware combo column and cell
                // types. Any other cell falls through and shows the null DisplayValue.
                if (dynamicID.DisplayValue == null)
                {
                    var dataGridView = (DataGridView)sender;
                    var dataGridViewColumn = dataGridView.Columns[e.ColumnIndex];
                    var dataGridViewCell = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (dataGridViewColumn is DataGridViewComboBoxColumnWithID target)
                    {
                        if (dataGridViewCell is DataGridViewComboBoxCellWithID cellTarget)
                        {
                            // PariticalInit is called before the lookup, and the matched
                            // DynamicListModel is kept in the cell Tag for dgv_CellEndEdit to
                            // read.
                            cellTarget.PariticalInit();
                            var dtos = (DynamicListModelCollection)target.DataSource;
                            // The list entry is matched on ValueField equal to the DynamicID's ID,
                            // and its DescriptionField becomes the shown text.
                            var data = dtos.FirstOrDefault(o => o.ValueField == dynamicID.ID);
                            cellTarget.Tag = data;
                            e.Value = data.DescriptionField;

                            // Setting FormattingApplied tells the grid the value is already final
                            // text, so it applies no formatting of its own.
                            e.FormattingApplied = true;
                            return;
                        }
                    }
                }
                e.Value = dynamicID.DisplayValue;
                e.FormattingApplied = true;
            }
        }
    }
}
