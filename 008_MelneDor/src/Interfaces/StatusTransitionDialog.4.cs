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

namespace MelneDor.Interfaces
{
    public partial class StatusTransitionDialog : ExDialog, IDialogObject<StatusTransition>, IDialog
    {
        public bool InValid()
        {
            var nValid = false;

            if (!Validator.IsSelected(cboFromStation)
                || !Validator.IsSelected(cboFromServiceStatus)
                || !Validator.IsSelected(cboToStation)
                || !Validator.IsSelected(cboToServiceStatus)
                || !Validator.IsValidRequired(txtAction, lblAction.Text)
                || !Validator.IsValidRequired(txtActionNameShort, lblActionNameShort.Text))
            {
                tabMain.SelectedTab = tabGeneralInformation;
                nValid = true;
            }
            else if (!Validator.IsSelected(cboForm))
            {
                tabMain.SelectedTab = tabGeneralInformation;
                tabForms.SelectedTab = tabForm;
                nValid = true;
            }
            else if (_selectedForm?.FormType == FormType.InputOutput
                     && Flag != Base.Helpers.GeneralProcess.Remove)
            {
                nValid = false;
                var rows = dgv.Rows.OfType<DataGridViewRow>();
                foreach (var row in rows)
                {
                    //Data property name
                    var dataPropertyCell = row.Cells[colDataPropertyName.Name];
                    var dataProperty = dataPropertyCell.Value?.ToString() ?? string.Empty;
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
                    if (first.Any())
                    {
                        row.Cells[colDataPropertyName.Name].ErrorText = string.Format(Zentalia.Domain.Resources.MsgFieldExists, row.Cells[colDataPropertyName.Name].Value?.ToString() ?? string.Empty);
                        nValid = true;
                    }
                }
                if (nValid)
                {
                    tabMain.SelectedTab = tabGeneralInformation;
                    tabForms.SelectedTab = tabForm;
                    return nValid;
                }
            }

            if (dgvExternalAction.Rows.Count > 0)
            {
                nValid = false;
                var rows = dgvExternalAction.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow);
                foreach (var row in rows)
                {
                    row.Cells[colExternalAction.Name].ErrorText = string.Empty;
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

            if (dgvMobileStatusTransitions.Rows.Count > 0 
                && (Flag != Base.Helpers.GeneralProcess.Remove))
            {
                nValid = false;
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
                        numberRowIsSelected++;
                    }
                }
                // The warning only shows when no mobile row has a selection. It does not block the
                // save, because nValid is overwritten by the mapping check that follows.
                if (nValid && numberRowIsSelected == 0)
                {
                    tabMain.SelectedTab = tabStaffApp_1;
                    MsgBox.ShowWarning("មិនមានជំហានប្តូរស្ថានភាពសម្រាប់ Mobile តែលោកអ្នកអាចធ្វើការរក្សាទុកបាន", Text, null);
                }
            }

            // This overwrites every earlier result, so the mapping grid alone decides the final
            // return value. It is only reached when no earlier block returned early.
            nValid = Helpers.MapStringGridHelper.InValidGridDatas(dgvMapping);
            if (nValid)
            {
                tabMain.SelectedTab = tabStaffApp_1;
                return nValid;
            }

            return nValid;
        }

        void IDialog.Read()
        {
            //do nothing
        }

        public async Task Read()
        {
            //Load data
            var serviceTask = ServiceWCFHelper.CreateInstance<IServiceAppsWCFService>().GetServiceById(Service.Id);
            var stationsTask = ServiceWCFHelper.CreateInstance<IRequestDataWCFService>().GetStations();
            var branchTask = ServiceWCFClient.GetBranch();
            var formsTask = ServiceWCFHelper.CreateInstance<IRequestDataWCFService>().GetForms();
            var conditionSetupsTask = ServiceWCFHelper.CreateInstance<IRequestDataWCFService>().GetConditionSetup();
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
            colExternalAction.DataSource = externalActions;
            colExternalAction.DisplayMember = nameof(ExternalActionOutface.Name);
            colExternalAction.ValueMember = nameof(ExternalActionOutface.Id);

            //Load status transitions
            var statusTransitions = await ServiceWCFHelper.CreateInstance<IServiceAppsWCFService>().GetStatusTransitions();
            colParallelTransitionAction.Items.Add(new DropDownItemModel(0, "-សូមជ្រើសរើស-"));
            // When Model is null, no transitions are offered, only the placeholder item. The
            // current transition and child transitions (ParentId greater than zero) are always
            // excluded.
            colParallelTransitionAction.Items.AddRange(statusTransitions.Where(x => Model != null && x.Id != Model.Id && x.ParentId <= 0)
                                                                        .Select(statusTransition => 
                                                                        {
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
                cboForm.SelectedValue = Model.FormId ?? 0;
                // Clamped so a stored value below MinMeetingDays cannot be pushed into the numeric
                // control.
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
                if (anyProperty)
                {
                    // The type is resolved by name at runtime. If it can't be resolved,
                    // Type.GetType returns null and CreateInstance throws.
                    var obj = Activator.CreateInstance(Type.GetType("Zentalia.DynamicModels.DynamicRequestModel"));
                    dgvListProperty.AutoGenerateColumns = false;
                    var props = obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
                                            .Where(x => x.Name != "Item" && x.Name != "Form")
                                            .OrderBy(x => x.Name);
                    foreach (var prop in props)
                    {
                        var index = dgvListProperty.Rows.Add();
                        var row = dgvListProperty.Rows[index];
                        row.Cells[colKey.Name].Value = prop.Name;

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
                        var defaultProps = typeof(ServiceRequest).GetProperties(BindingFlags.Instance | BindingFlags.Public)
                                                                 .Where(x => x.Name != "Id")
                                                                 .OrderBy(x => x.Name);
                        var defaultCbo = new ComboBox();
                        // Each combo cell is given every public ServiceRequest property except Id,
                        // in name order, plus a "-None Mapping-" entry. A throwaway ComboBox is
                        // used only to build these items.
                        defaultCbo.FillComboBox(defaultProps.Select(x => new { key = x.Name, value = x.Name }), "key", "value", "-None Mapping-");
                        var cell = row.Cells[colDataPropertyName_2.Name] as DataGridViewComboBoxCell;
                        cell.Items.AddRange(((IEnumerable)defaultCbo.DataSource).ConvertToDropDownItem());
                    }
                }
                if (anyProperty)
                {
                    var mapping = Model.Settings.GetMappingPropertyNameSetting();
                    // Enumerating mapping?.Keys still throws when the mapping is null, because
                    // foreach needs a non-null sequence.
                    foreach (var key in mapping?.Keys)
                    {
                        // Value.Equals assumes every row has a key set. All rows built above have
                        // one.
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
                    // Ids are expected to be unique here, because ToDictionary throws on a
                    // duplicate key. The null-coalescing fallback never applies, since
                    // ToDictionary never returns null.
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

                        DropDownItemModel conditionSetup = null;
                        if (conditionSetups.Length > 0 && directStatusTransition.ConditionSetupId != 0)
                        {
                            conditionSetup = new DropDownItemModel(directStatusTransition.ConditionSetupId, conditionSetups.FirstOrDefault(filter => filter.Id == directStatusTransition.ConditionSetupId)?.Name);
                        }
                        row.Cells[colCondition.Name].Value = conditionSetup;

                        string tag = "";
                        if (statusTransitionMap.ContainsKey(directStatusTransition.StatusTranstionId))
                        {
                            // A row is tagged "FromCopied" when the model belongs to another
                            // service than this dialog's, and the referenced transition also
                            // belongs to that other service.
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
                    foreach (var mobileStatusTransition in Model.Settings.MobileStatusTransitions)
                    {
                        if (mobileStatusTransition.StatusTransitionId > 0)
                        {
                            var statusTransition = statusTransitions.FirstOrDefault(x => x.Id == mobileStatusTransition.StatusTransitionId);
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
                if (row2 != null)
                {
                    row2.Cells[colNoteOnTransition.Name].Value = true;
                }

                //Required Parallel Action
                if (Model.Settings?.RequiredFinishParallelActionIds?.Count > 0)
                {
                    // This map is keyed by ParallelActionId, so required ids with no matching
                    // parallel action are skipped below instead of throwing. A duplicate
                    // ParallelActionId in the settings would throw here.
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

            // From this point Model is never null, so the settings and grid writes below can
            // dereference it.
            Model = Model ?? new StatusTransition();

            chkWaitForAllRequiredParallelActions.Checked = Model.Settings.WaitForAllRequiredParallelActions;

            //Fill Mapping grid.
            fillMapStringGrid();

            //After fill data no need to store load order to service model.
            txtOrder.Tag = colLoadOrder.Name;
        }

        private void setInformationBeforeTransitionNewRow()
        {
            var rows = dgvInformationBeforeStatusTransition.Rows.OfType<DataGridViewRow>().Where(x => x.IsNewRow);
            foreach (var row in rows)
            {
                row.Cells[colMove_.Name].Value = null;
            };
        }

        private void setInformationBeforeTransitionRow(DataGridViewRow row, StatusTransitionFormConfig information)
        {
            row.Tag = information;
            row.Cells[colFormConfigId.Name].Value = information.Id;
            row.Cells[colFormConfig.Name].Value = new List<DropDownItemModel>() { information.CCToDropDownItemModel() };
            row.Cells[colDataPropertyName_3.Name].Value = information.DataPropertyName;
            row.Cells[colMove_.Name].Value = Resources.img_move_up_down;
        }

        List<StatusTransitionFormConfig> getCurrentFormConfiguration(bool inputForm)
        {
            List<StatusTransitionFormConfig> result = new List<StatusTransitionFormConfig>();
            if (inputForm)
            {
                dgv.EndEdit();
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // The unboxing casts expect the cells to hold int and bool values. Empty cells
                    // fall back to 0 or false.
                    int id = (int)(row.Cells[colId.Name].Value ?? 0);
                    int FieldId = (int)(row.Cells[colFieldId.Name].Value ?? 0);
                    configMetaDatas.TryGetValue(FieldId, out string metadata);
                    metadata = metadata ?? string.Empty;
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
                    result.Add(val);
                }
            }
            else
            {
                dgvDisplayFormConfig.EndEdit();
                foreach (DataGridViewRow row in dgvDisplayFormConfig.Rows)
                {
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

        public void Write()
        {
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
            Model.MobileMappedId = (int)(cboMobileMapTemplate.SelectedValue ?? 0);
            Model.UserActivityLogType = (UserActivityLogType)cboUserActivityLogType.SelectedValue;
            Model.CanChangeBranch = chkCanChangeBranch.Checked;
            Model.CanCancelRequest = chkCanCancelRequest.Checked;
            Model.ConditionSetupId = (int)(cboCondition.SelectedValue ?? 0);
            Model.ParentId = ParallelTransitionAction?.Id ?? 0;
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
                    int reportOrder = Parse.ToInt(row.Cells[colReportOrder.Name].Value?.ToString());
                    int conditionSetupId = Parse.ToInt(row.Cells[colCondition_1.Name].Value?.ToString());
                    if (row.Tag is StatusTransitionReportSource source)
                    {
                        source.Order = reportOrder;
                        source.ConditionSetupId = conditionSetupId;
                        // These casts throw if a flag cell is null. Only rows that already hold a
                        // StatusTransitionReportSource have their flags updated here.
                        source.ShowOnGeneralRequest = (bool)row.Cells[colShowOnGeneralRequest.Name].Value;
                        source.ShowOnStatusTransition = (bool)row.Cells[colShowOnStatusTransition.Name].Value;
                        source.ShowOnForm = (bool)row.Cells[colShowOnForm.Name].Value;
                        Model.ReportSources.Add(source);
                    }
                    else if (row.Tag is ReportSource reportSource)
                    {
                        var val = new StatusTransitionReportSource
                        {
                            StatusTransitionId = Model.Id,
                            ReportSource = reportSource,
                            ReportSourceId = reportSource.Id,
                            Order = reportOrder,
                            ConditionSetupId = conditionSetupId
                        };

                        Model.ReportSources.Add(val);
                    }
                }
            }
            // Removed report sources are appended after the rows still in the grid, so the save
            // carries them along with the current ones.
            Model.ReportSources.AddRange(_removedReportSources);

            Model.Settings = Model.Settings ?? new StatusTransitionSetting();
            //Set WaitForAllRequiredParallelActions
            Model.Settings.WaitForAllRequiredParallelActions = chkWaitForAllRequiredParallelActions.Checked;
            //Set DirectStatusTranstion
            dgvDirectStatusTransition.EndEdit();
            Model.Settings.DirectStatusTranstions = new List<SelectedDirectStautsTransition>();
            if (dgvDirectStatusTransition.Rows.Count > 0)
            {
                var rows = dgvDirectStatusTransition.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow);
                foreach (var row in rows)
                {
                    var v = new SelectedDirectStautsTransition();
                    v.StatusTranstionId = Parse.ToInt(row.Cells[colStatusTranstitionId.Name].Value?.ToString() ?? string.Empty);
                    v.ActionName = row.Cells[colActionName.Name].Value?.ToString() ?? string.Empty;
                    v.ShortActionName = row.Cells[colActionNameShort.Name].Value?.ToString() ?? string.Empty;
                    v.PreviousStatusTransitionId = Parse.ToInt(row.Cells[colPreviousId.Name].Value?.ToString() ?? string.Empty);
                    v.TransitionType = (DirectTransitionType)(row.Cells[colDirectTransitionType.Name].Value ?? DirectTransitionType.Normal);
                    v.AutomationPriority = Parse.ToInt(row.Cells[colAutomationPriority.Name].Value?.ToString() ?? string.Empty);
                    v.ConditionSetupId = Parse.ToInt(row.Cells[colCondition.Name].Value?.ToString() ?? string.Empty);

                    Model.Settings.DirectStatusTranstions.Add(v);
                }
            }

            //Set Mobile Status Transition
            Model.Settings.MobileStatusTransitions = new List<MobileAppRequiredStatusTransition>();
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
            Model.Settings.PropertyNameLogNote = noteRow?.Cells[colDataPropertyName.Name].Value?.ToString() ?? string.Empty;

            //Set Information Before Transition
            Model.Settings.InformationBeforeTransitions = new List<InformationBeforeTransition>();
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
            if (dgvListProperty.Rows.Count > 0)
            {
                var mapping = new Dictionary<string, string>();
                foreach (DataGridViewRow row in dgvListProperty.Rows)
                {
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
                    if (operationRemovedNewRow.Any())
                    {
                        foreach (var op in operationRemovedNewRow)
                        {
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
