/*
 * Renders a dynamic form definition as WinForms controls, fills them from the current request's
 * data, and turns the edited values back into submit records. The constructor that takes a model
 * stores it, then InitEvent sizes the window and attaches the Load handler. On Load, Render builds
 * `_controlTags`, which Read, WriteRequestData, Invalid and RefreshControlAfterSave all walk,
 * matching each tag to request data by property name. RequestConsumerProfile runs an external
 * consumer lookup, merges the returned values into RequestDatas and calls Read again.
 * RefreshControlAfterSave reloads sequence controls, grids and report viewers once a save has
 * finished.
 */
using MelneDor.Components;
using MelneDor.Components.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Report.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Action = System.Action;
using Consts = MelneDor.Domain.Helpers.Consts;
using Consumer = MelneDor.Domain.OutfaceModels.Consumer;

namespace MelneDor.Interfaces
{
    public partial class PreviewForm : ExDynamicForm, IDynamicForm
    {
        #region Init and Binding 
        /// <summary>
        /// Only the designer layout is built here: no Model is set and InitEvent is never called,
        /// so the Load pipeline that renders and fills the controls is not attached.
        /// </summary>
        public PreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Model is assigned before InitEvent, which sizes the form from Form's metadata and
        /// attaches the Load handler that does the rendering.
        /// </summary>
        public PreviewForm(PreviewFormModel previewFormModel)
        {
            InitializeComponent();
            Model = previewFormModel;
            Bind();
            InitEvent();
        }

        /// <summary>
        /// Wraps the form definition and control types in a PreviewFormModel, passing null as its
        /// third argument, and then reuses the model constructor.
        /// </summary>
        public PreviewForm(Domain.Models.Form model, List<ControlType> controlTypes)
            : this(new PreviewFormModel(model, controlTypes, null))
        {
        }

        /// <summary>
        /// Has an empty body, yet the model constructor still calls it between assigning Model and
        /// InitEvent.
        /// </summary>
        public void Bind()
        {
        }

        /// <summary>
        /// Returns null while the save button or the form is busy, so callers must handle null as
        /// well as an empty list. Otherwise it yields one record per visible tag, in `_controlTags`
        /// order, and then adds any copied request data whose property was not written.
        /// </summary>
        public List<SubmitRequestDataOutface> WriteRequestData()
        {
            if (btnSave.Executing || Executing)
            {
                return null;
            }
            var requestDatas = new List<SubmitRequestDataOutface>();
            foreach (var tag in _controlTags)
            {
                var control = tag.Control;
                // Hidden controls are left out here, but an entry for the same property can still
                // come back through the copied request data step below.
                if (!control.Visible)
                {
                    continue;
                }
                // Remembers the customer ids of a customer search textbox for the
                // CustomerSearchTag property; when several such controls exist, the last visible
                // one wins.
                if (control is ExTextboxIconPattern txtIcon)
                {
                    if (txtIcon.ExTag != null && txtIcon.ExTag is CustomerSearchTag customerSearchTag)
                    {
                        _customerSearchTag = customerSearchTag;
                    }
                }
                var value = DynamicControlHelper.GetControlValue(control, true);
                // A customer search list keeps older metadata rows that the control no longer
                // shows, so the stored list and the new list are merged before the value is
                // formatted.
                if (tag.ControlType.StaticControlType == StaticControlType.CustomerSearch && tag.ValueType == Domain.Enums.ValueType.ListValueObject)
                {
                    // Merging data Request.MetaData  and  RequestData.Value
                    var requestDataOutface = GetRequestData(tag.PropertyName, false);
                    if (requestDataOutface != null)
                    {
                        var requestDataMetaData  = JsonHelper.DeserializeObject<List<ValueObject>> (requestDataOutface.Value);
                        var newValue = JsonHelper.DeserializeObject<List<ValueObject>>(value);
                        if (requestDataMetaData != null && newValue != null)
                        {                            
                            // Keeps old entries whose KeyName is absent from the new list but
                            // whose RowIndex is present in it. With stored {A,0},{B,0},{C,5} and
                            // new {A,0}, B is kept, while A (key already present) and C (row 5
                            // absent) are dropped, which gives {A new, B old}.
                            var previousData = requestDataMetaData != null 
                                ? requestDataMetaData.Where(x => !newValue.Select(n => n.KeyName).Contains(x.KeyName) && newValue.Select(n => n.RowIndex).Contains(x.RowIndex)).ToList()
                                : null;
                            if (previousData?.Any() == true)
                            {
                                newValue.AddRange(previousData);
                                // The value is re-serialized only when something was merged, so
                                // otherwise the control's own string passes through unchanged.
                                value = JsonHelper.SerializeObject(newValue);
                            }
                        }
                    }
                }
                // Formatting runs after the merge, so merged values are normalized the same way as
                // plain ones.
                value = DynamicControlHelper.ChangeValueFormat(value ,valueType:tag.ValueType);
                // The field is matched by Id; when none matches, CanSearch falls back to false and
                // the reference property name to an empty string.
                var field = Form.Fields?.FirstOrDefault(x => x.Id == tag.FieldId);
                var requestData = new SubmitRequestDataOutface
                {
                    FormId = Form.Id,
                    FieldId = tag.FieldId,
                    DataPropertyName = tag.PropertyName,
                    Value = value,
                    ValueType = tag.ControlType.ValueType,
                    ControlTypeId = tag.ControlType?.Id ?? 0,
                    StaticControlType = tag.ControlType?.StaticControlType ?? StaticControlType.DataGridView,
                    CanSearch = field?.CanSearch ?? false,
                    ReferenceDataPropertyName = field?.DefaultReferencePropertyName ?? string.Empty
                };
                requestDatas.Add(requestData);
            }
            // This query is deferred and runs when Any and AddRange enumerate it. It picks copied
            // entries whose PropertyName does not match any DataPropertyName already written.
            var copyRequestDataNotInclude = CopyRequestDataListModels?
                                            .Where(x => !requestDatas.Select(r => r.DataPropertyName).Contains(x.PropertyName))
                                            .Select(x => new SubmitRequestDataOutface
                                            {
                                                FormId = Form.Id,
                                                FieldId = x.FieldId,
                                                DataPropertyName = x.PropertyName,
                                                Value = x.Value,
                                                ValueType = x.ValueType,
                                                ControlTypeId = x.ControlTypeId,
                                                StaticControlType = x.StaticControlType,
                                                CanSearch = x.CanSearch,
                                            });
            if (copyRequestDataNotInclude?.Any() == true)
            {
                requestDatas.AddRange(copyRequestDataNotInclude);
            }
            return requestDatas;
        }

        /// <summary>
        /// Sizes the window from the layout grid: if FormWidthPerColumn were 300 and ColumnCount 2,
        /// Width would be 600, and a RowHeight of 40 with RowCount 5 would give Height 40*5+80 =
        /// 280. The close button is shown only for the SIMPLE style.
        /// </summary>
        public void InitEvent()
        {
            Load += PreviewForm_Load;
            Width = DefaultSetting.FormWidthPerColumn * (int)Form.FormMetaData.ColumnCount;
            Height = DefaultSetting.RowHeight * Form.FormMetaData.RowCount + 80;
            btnClose.Visible = Form.FormStyle == FormStyle.SIMPLE;
        }

        /// <summary>
        /// The order matters. Render must build _controlTags before Read fills them, and
        /// ApplyControlSetupAfterFormLoaded runs last so it sees the loaded values. Because this
        /// handler is async void, exceptions are raised on the UI context rather than returned.
        /// </summary>
        private async void PreviewForm_Load(object sender, EventArgs e)
        {
            Render();
            ForceRendered();
            // The batch assign button is prepared before Read, so it exists before any values are
            // loaded.
            await prepareButtonBatchAssignUserAsync();
            await Read();
            if (IsBatchOperation)
            {
                // Request data for the other requests in the batch is fetched only after this
                // form's own Read has finished.
                await GetRequestDataForRequests();
            }
            ApplyControlSetupAfterFormLoaded();
        }

        /// <summary>
        /// Renders into `container` unless another panel is given, and replaces `_controlTags` with
        /// the new tags. Focus goes to the field with the lowest TabOrder; OrderBy is stable, so a
        /// tie goes to the field listed first.
        /// </summary>
        public void Render(Panel parentPanel = null)
        {
            parentPanel = parentPanel ?? container;
            _controlTags = DynamicControlHelper.Render(parentPanel, ControlTypes, Form?.Fields, Form.FormMetaData.ColumnCount, Form.FormMetaData.ControlDirection, Model.Request);
            var firstOrder = Form?.Fields?.OrderBy(x => x.TabOrder).FirstOrDefault();
            if (firstOrder != null)
            {
                var firstTag = _controlTags?.FirstOrDefault(x => x.FieldId == firstOrder.Id);
                // Rendering into a different panel does not move focus, and a field without a
                // rendered tag is skipped.
                if (firstTag != null && parentPanel.Equals(container))
                {
                    ActiveControl = firstTag.Control;
                }
            }
        }
        #endregion

        #region Valodation

        /// <summary>
        /// Validation is handed entirely to the helper over the current tags, so it only covers
        /// controls that Render created.
        /// </summary>
        public override bool Invalid()
        {
            return DynamicControlHelper.InvalidByControlTags(_controlTags);
        }

        #endregion

        #region Read and Write Data

        /// <summary>
        /// Currency, consumer and report viewers are set before the early return, so they refresh
        /// even when the request has no data (ids fall back to 0 without a request). Each tag then
        /// gets its value, with extra handling for the status drop-down, customer search and date
        /// pickers, and finally the reference number box shows the status text.
        /// </summary>
        public override async Task Read(bool excludeReadOnlyControl = false, bool reAssignReferencedField = false)
        {
            await SetCurrencyId(Model.Request?.CurrencyId ?? 0);
            await SetConsumerId(Model.Request?.ConsumerId ?? 0);
            await LoadReportViewer();
            if (RequestDatas?.Any() != true)
            {
                return;
            }
            Control headerControl = null;
            foreach (var tag in _controlTags)
            {
                // Fields are matched by DefaultPropertyName here and by Id in WriteRequestData,
                // and the field may be null when nothing matches.
                var field = Form?.Fields?.FirstOrDefault(x => x.DefaultPropertyName == tag.PropertyName);
                var requestData = GetRequestData(tag.PropertyName, true);
                // Read-only fields that are skipped keep whatever value their control already
                // holds.
                if (excludeReadOnlyControl)
                {
                    if (field?.ReadOnly == true)
                    {
                        continue;
                    }
                }
                var control = tag.Control;
                // The textbox bound to ref_no is remembered, the last one found if there are
                // several, because its text is replaced by the service status after the loop.
                if (control is TextBox txtControl)
                {
                    if (tag.PropertyName.ToLower() == MappingProperty.RequestMapping[Domain.Helpers.Mapping.ref_no])
                    {
                        headerControl = control;
                    }
                }
                // Header forms stamp the request id onto every ExTag control, using 0 when there
                // is no request.
                if (IsHeader && control is ExTag exControl)
                {
                    exControl.RequestId = Model.Request?.Id ?? 0;
                }
                if (control is ComboBox cbbControl)
                {
                    // When the stored status value has an empty or "0" Id and the combo box has no
                    // selection, the field's DefaultValue becomes the Id, so {"Id":"0"} with
                    // default "3" is read as Id "3". When the combo box already has a selection,
                    // the value is cleared instead.
                    if (RequestDataHelper.IsCurrectProperty(tag.PropertyName, MappingProperty.RequestMapping[Domain.Helpers.Mapping.StatusTransitionId]))//Status drop-down
                    {
                        if (!string.IsNullOrEmpty(requestData?.Value))
                        {
                            var valueObj = JsonHelper.DeserializeObject<ValueObject>(requestData.Value);
                            if (valueObj != null && (string.IsNullOrEmpty(valueObj.Id) || valueObj.Id == "0"))
                            {
                                if (string.IsNullOrEmpty(cbbControl.SelectedValue?.ToString()))
                                {
                                    valueObj.Id = field.DefaultValue;
                                    requestData.Value = JsonHelper.SerializeObject(valueObj);
                                }
                                else
                                {
                                    requestData.Value = string.Empty;
                                }
                            }
                        }
                    }
                }
                // The field's DefaultValue is passed on as the fallback when the request data is
                // missing or empty.
                DynamicControlHelper.SetControlValue(control, requestData?.Value, tag.ValueType, "", field?.DefaultValue);
                // Fill missing customer ids from the Request 
                if (tag.ControlType?.StaticControlType == StaticControlType.CustomerSearch)
                {
                    if (control != null && control is ExTextboxIconPattern customerTxtIcon)
                    {
                        var controlData = JsonHelper.DeserializeObject<CustomerSearchMetaData>(tag.ControlType?.MetaData ?? string.Empty);
                        if (controlData?.AffectRequest == true)
                        {
                            // A control that has no CustomerSearchTag gets a new one, so it ends
                            // up carrying the request ids.
                            var currentIds = customerTxtIcon.ExTag as CustomerSearchTag ?? new CustomerSearchTag();
                            currentIds.CustomerId = currentIds.CustomerId == 0 ? (Model?.Request?.CustomerId ?? 0) : currentIds.CustomerId;
                            currentIds.InstallationId = currentIds.InstallationId == 0 ? (Model?.Request?.InstallationId ?? 0) : currentIds.InstallationId;
                            currentIds.ConsumerId = currentIds.ConsumerId == 0 ? (Model?.Request?.ConsumerId ?? 0) : currentIds.ConsumerId;
                            customerTxtIcon.ExTag = currentIds;
                        }
                    }
                }
                // Show the minimum date for empty data when auto value is disabled
                else if (tag.ControlType?.StaticControlType == StaticControlType.ExDateTimePicker)
                {
                    if (control is ExDateTimePicker dateTimePicker)
                    {
                        var dataMetaData = JsonHelper.DeserializeObject<StatusTransitionExDateTimePickerMetaData>(field.StatusTransitionConfigMetaData);
                        if (dataMetaData != null)
                        {
                            // With NotAutoValueForEmptyData set and no stored value,
                            // Consts.MIN_DATE is written in short date-time format over whatever
                            // SetControlValue produced for the empty value.
                            if (string.IsNullOrEmpty(requestData?.Value) && dataMetaData?.NotAutoValueForEmptyData == true)
                            {
                                var dateStr = Consts.MIN_DATE.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime]);
                                DynamicControlHelper.SetControlValue(control, dateStr, Domain.Enums.ValueType.DateTime, "", "");
                            }
                        }
                    }
                }
            }
            // The service status is fetched only when the request does not already carry it, and
            // it is stored on the request so later Reads skip the API call.
            if (headerControl != null)
            {
                if (Model?.Request != null)
                {
                    var request = Model.Request;
                    var statusService = Model.Request.ServiceStatus ?? await this.RunAsync(() => ServiceStatusAPI.Instance.Find(Model.Request.ServiceStatusId));
                    request.ServiceStatus = statusService;
                    headerControl.Text = Model.Request.ServiceStatus?.DisplayStatus ?? string.Empty;
                }
            }
        }

        /// <summary>
        /// Holds the customer ids that WriteRequestData captured from a customer search textbox.
        /// </summary>
        public CustomerSearchTag CustomerSearchTag => _customerSearchTag;

        /// <summary>
        /// This method is async void, so callers cannot await it; afterAsyncAction is how they run
        /// code once it ends. An empty code returns at once without invoking that callback.
        /// </summary>
        public async void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null)
        {
            if (string.IsNullOrEmpty(code))
            {
                return;
            }
            if (RequestDatas == null)
            {
                Model.RequestDataOutfaces = new List<RequestDataOutface>();
            }
            // The external action receives a single ConsumerCode entry and RequestId 0, so it does
            // not depend on a saved request.
            var model = new HandleExternalActionOutface
            {
                ExternalActionId = metaData?.ExternalActionAPIId ?? 0,
                RequestId = 0,
                RequestDatas = new List<RequestData>()
                {
                    new RequestData()
                    {
                        DataPropertyName = "ConsumerCode",
                        Value = code
                    }
                }
            };
            Consumer consumer = null;
            // Both calls run through RunAsync. The consumer lookup by code happens only for the
            // InquiryConsumerProfile action, and its result is captured by the closure and read
            // after the await.
            var handleRequestData = await this.RunAsync(() =>
            {
                if (model.ExternalActionId == MappingExternalActionId.InquiryConsumerProfile)
                {
                    consumer = BrideriaBillingAPI.Instance.FindConsumerByCode(code);
                }
                return ExternalActionAPI.Instance.ExecuteExternalAction(model);
            });
            // Currency and consumer ids are reset only when a request exists and the looked-up
            // values differ, which avoids needless reloads.
            if (consumer != null && Model.Request != null)
            {
                if (CurrencyId != consumer.CurrencyId)
                {
                    await SetCurrencyId(consumer.CurrencyId);
                }
                if (ConsumerId != consumer.Id)
                {
                    await SetConsumerId(consumer.Id);
                }
            }
            if (handleRequestData?.Any() == true)
            {
                // RequestBy is matched by lowercasing the returned property name and comparing it
                // with the mapping entry, then copied onto the request.
                var inquiryData = handleRequestData.FirstOrDefault(x => x.DataPropertyName.ToLower() == Domain.Helpers.MappingProperty.RequestMapping[Domain.Helpers.Mapping.RequestBy]);
                if (inquiryData != null && Model?.Request != null)
                {
                    Model.Request.RequestBy = inquiryData.Value;
                }
                foreach (var pro in handleRequestData)
                {
                    // An empty returned value is skipped only for a known field that is editable.
                    // Empty values for read-only or unmatched properties still overwrite or add an
                    // entry.
                    if (string.IsNullOrEmpty(pro.Value))
                    {
                        Field field = Form?.Fields?.FirstOrDefault(x => x.DefaultPropertyName.ToLower() == pro.DataPropertyName.ToLower());
                        if (field != null && !field.ReadOnly)
                        {
                            continue;
                        }
                    }
                    // An existing entry is matched by exact PropertyName and updated in place;
                    // otherwise a new one is added with RequestDataId 0.
                    var currentRequestData = RequestDatas.FirstOrDefault(x => x.PropertyName == pro.DataPropertyName);
                    if (currentRequestData != null)
                    {
                        currentRequestData.Value = pro.Value;
                    }
                    else
                    {
                        RequestDatas.Add(new RequestDataOutface()
                        {
                            Value = pro.Value,
                            PropertyName = pro.DataPropertyName,
                            ValueType = pro.ValueType,
                            RequestDataId = 0,
                        });
                    }
                }
                // Read runs again only when the action returned data, which reloads every control
                // and the report viewers.
                await Read();
            }
            if (afterAsyncAction != null)
            {
                afterAsyncAction.Invoke();
            }
        }

        /// <summary>
        /// Runs only when report viewer controls exist. The drop-down lists the specific report
        /// sources ordered by Order and limited to ShowOnForm, and the viewers get the root request
        /// id, or the request's own id when the root id is 0.
        /// </summary>
        private async Task LoadReportViewer()
        {
            var controls = getReportControls();
            if (controls?.Any() == true)
            {
                var param = getSpecificReportSearch() ;
                var specificReports = await this.RunAsync(() => ReportSourceAPILogic.Instance.GetSpecificTransitionReportSource(param));
                List<DropDownItemModel> dropDownReports;
                if (specificReports?.Any() == true)
                {
                    dropDownReports = specificReports?.OrderBy(x => x.Order)
                        .Where(x => x.ShowOnForm)
                        .Select(x => new DropDownItemModel()
                        {
                            Id = x.ReportSourceId,
                            Code = x.ReportSourceName,
                            Name = x.ReportSourceName,
                            ItemObject = x,
                        })
                        .ToList();
                }
                else
                {
                    dropDownReports = new List<DropDownItemModel>();
                }
                var requestId = Model?.Request?.RootRequestId ?? 0;
                if (requestId == 0)
                {
                    requestId = Model?.Request?.Id ?? 0;
                }
                List<long> batchIds = null;
                if (PreviewReportRequestIds?.Any() == true)
                {
                    batchIds = PreviewReportRequestIds;
                }
                else if (RequestsPreviewForms?.Any() == true)
                {
                    // Each batch form contributes its root request id, or its own id when there is
                    // no root: a key with Id 15 and RootRequestId 0 gives 15, and one with
                    // RootRequestId 9 gives 9.
                    batchIds = RequestsPreviewForms?.Select(x => (x.Key?.RootRequestId ?? 0) == 0 ? x.Key?.Id ?? 0 : x.Key.RootRequestId).ToList();
                }
                foreach (var control in controls)
                {
                    control.SetReportComboBoxDataSource(dropDownReports, false);
                    // The current report is checked against the unfiltered source list, so it can
                    // be reselected even when ShowOnForm is false.
                    if (specificReports?.Any(x => x.ReportSourceId == control.CurrentReportId) == true)
                    {
                        control.SetComboboxSelectedRport(control.CurrentReportId, false);
                    }
                    control.RequestId = requestId;
                    control.BatchRequestIds = batchIds;
                    // The refresh comes after RequestId and BatchRequestIds are set, so the viewer
                    // loads with the ids of this pass.
                    control.RefreshReport();
                }
            }
        }

        /// <summary>
        /// Report viewer tags are cast with `as`, so the list holds null for any such tag whose
        /// control is not a CCReportViewer.
        /// </summary>
        private List<CCReportViewer> getReportControls()
        {
            return _controlTags?.Where(x => x.ControlType?.StaticControlType == StaticControlType.ReportViewer).Select(x => x.Control as CCReportViewer).ToList();
        }

        /// <summary>
        /// After a save, sequence controls are given their value and reference value, enabled grids
        /// reload from the server, and report viewers refresh last, so they reflect the saved
        /// state.
        /// </summary>
        public async override Task RefreshControlAfterSave()
        {
            var sequenceControls = _controlTags?.Where(x => x.ControlType?.StaticControlType == StaticControlType.SequenceControl);
            if (sequenceControls?.Any() == true)
            {
                foreach (var tag in sequenceControls)
                {
                    var requestData = RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(tag.PropertyName));
                    if (requestData != null)
                    {
                        if (tag.Control is SequenceControl sequenceControl)
                        {
                            var field = Form?.Fields?.FirstOrDefault(x => x.Id == tag.FieldId);
                            var requestDataReference = RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(field?.DefaultReferencePropertyName ?? string.Empty));
                            if (requestDataReference != null)
                            {
                                // A Lookup reference shows the DisplayText of its JSON value; when
                                // deserialization gives null, the raw string is used instead.
                                if (requestDataReference.ValueType == Domain.Enums.ValueType.Lookup)
                                {
                                    var valueObj = JsonHelper.DeserializeObject<ValueObject>(requestDataReference.Value);
                                    if (valueObj != null)
                                    {
                                        sequenceControl.InitReferenceValue = valueObj.DisplayText;
                                    }
                                    else
                                    {
                                        sequenceControl.InitReferenceValue = requestDataReference.Value;
                                    }
                                }
                                else
                                {
                                    sequenceControl.InitReferenceValue = requestDataReference.Value;
                                }
                                // InitValue is assigned only when the reference data exists, so a
                                // sequence without its reference keeps its earlier value.
                                sequenceControl.InitValue = requestData.Value;
                            }                            
                        }
                    }
                }
            }
            var dataGridViewControls = _controlTags?.Where(x => x.ControlType?.StaticControlType == StaticControlType.DataGridView && x.Control?.Enabled == true);
            if (dataGridViewControls?.Any() == true)
            {
                var requestIds = new List<long>();
                // Batch request ids take precedence. A single request with Id 0, which is unsaved,
                // yields no ids, and the grid reload is skipped.
                if (RequestsPreviewForms?.Any() == true)
                {
                    requestIds = RequestsPreviewForms.Select(x => x.Key.Id).ToList();
                }
                else if (Model?.Request != null && Model.Request.Id != 0)
                {
                    requestIds.Add(Model.Request.Id);
                }
                if (requestIds?.Any() == true)
                {
                    var param = new GetSpecificRequestDataParam(requestIds, dataGridViewControls.Select(x => x.PropertyName).ToArray());
                    var tempRequestDatas = await (dataGridViewControls.FirstOrDefault().Control as SimpleSequence).RunAsync(() => RequestDataAPILogic.Instance.GetSpecificRequestData(param));
                    if (RequestsPreviewForms?.Any() == true)
                    {
                        // Each batch form's own data list is patched: a matching property is
                        // updated, otherwise the entry is appended when the list exists.
                        foreach (var dic in RequestsPreviewForms)
                        {
                            var updateDatas = tempRequestDatas?.Where(x => x.RequestId == dic.Key.Id);
                            if (updateDatas?.Any() == true)
                            {
                                foreach (var updateData in updateDatas)
                                {
                                    var requestData = dic.Value?.RequestDataOutfaces?.FirstOrDefault(x => x.IsCurrectProperty(updateData.PropertyName));
                                    if (requestData != null)
                                    {
                                        requestData.Value = updateData.Value;
                                    }
                                    else if (dic.Value?.RequestDataOutfaces != null)
                                    {
                                        dic.Value?.RequestDataOutfaces.Add(updateData);
                                    }
                                }
                            }
                        }
                    }
                    if (tempRequestDatas?.Any() == true)
                    {
                        foreach (var tag in dataGridViewControls)
                        {
                            var field = Form?.Fields?.FirstOrDefault(x => x.DefaultPropertyName == tag.PropertyName);
                            // Only rows for this form's own request id are written into the grid
                            // controls, while other requests' rows only update their batch forms'
                            // data.
                            var requestData = tempRequestDatas.FirstOrDefault(x => x.RequestId == Model.Request.Id && x.IsCurrectProperty(tag.PropertyName));
                            if (requestData != null)
                            {
                                DynamicControlHelper.SetControlValue(tag.Control, requestData?.Value, tag.ValueType, "", field?.DefaultValue);
                            }
                        }
                    }
                }
            }
            // Report viewers reload after the grids, so their ids and sources reflect the data
            // just saved.
            await LoadReportViewer();
		}

		/// <summary>
		/// <see cref="System.Windows.Forms.Form.ProcessCmdKey(ref Message, Keys)"/>
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) => base.ProcessCmdKey(ref msg, keyData);
        #endregion
    }
}
