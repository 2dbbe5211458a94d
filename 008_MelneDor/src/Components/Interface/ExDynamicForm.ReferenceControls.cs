/*
 * Connects each dynamic-form control to the control it references, so a change in one refreshes
 * another's search parameters, item list, value or date. applyReferenceControl walks the control
 * tags in Order, pairs each with the form field of the same Order and that field's control type,
 * then by StaticControlType subscribes handlers on the referenced control or replaces a search
 * function. The referenced control is the tag at ReferenceControlOrder or, when none matches,
 * request data named by DefaultReferencePropertyName. Handlers share closure state (deserialized
 * metadata, per-field debouncers, this.data, _controlTags). The trailing helpers turn a dotted
 * reference string into a control tag and its value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Domain.SearchModels;
using Zentalia.Domain.Models;
using MelneDor.Domain.Helpers;
using Zentalia.Component;
using MelneDor.Components.Components;
using FormControl = System.Windows.Forms.Form;
using MelneDor.Domain;
using Action = System.Action;

namespace MelneDor.Components.Interface
{
    public partial class ExDynamicForm : FormControl, IAsyncTask
    {
        /// <summary>
        /// Only adds handlers or search functions and never unsubscribes, so calling it again on
        /// the same controls attaches a second set of handlers. A branch that finds no
        /// DefaultReferencePropertyName usually moves on to the next tag; the ExSearchCombo and
        /// SequenceControl branches still do some setup in that case.
        /// </summary>
        private void applyReferenceControl( )
        {
            #region Summary
            /*
                Reference control have 5 scenario.
                First and second scenario are referenceName is change.
                In other word is adjust metadata for control.
                For third, forth, fifth scenario are assign data and display label from one control to another control.
                1.If referenceName is change are refreash control meta data again.
                    1.1 Combobox
                    1.2 ExSearchCombo
                    1.3 Datetime
                2.If referenceName is the same only request data is change we will refresh meta data of that control.
                    2.1 Combobox
                    2.2 ExSearchCombo
                    2.3 Datetime
                3.Scenario assign data and display label from control to another
                    3.1 If another control is datetimepicker we a retrieve that data from SelectedItem.ItemObject as CCDatetime
                    3.2 If another control is textbox we a retrieve that data from SelectedItem.ItemObject as simple string
                4.Scenario suggestion
                    4.1 ExSuggestion
                5.Scenario Duration control
                    5.1 Get From date value
                    5.2 Get duration value
            */
            #endregion

            foreach (var tag in _controlTags.OrderBy(x => x.Order))
            {
                // The field is matched to the tag by Order, so Order should be unique among the
                // form's fields; with duplicates the first field wins.
                var field = this.Form?.Fields.FirstOrDefault(x => x.Order == tag.Order);
                var control = tag.Control;
                // A null ControlTypes list, or a ControlTypeId with no matching entry, yields
                // null, and the tag is skipped by the check below.
                var controlType = this.ControlTypes?.FirstOrDefault(x => x.Id == field.ControlTypeId);

                if (controlType == null)
                {
                    continue;
                }
                // Scenarios 1 and 2 for ExSearchCombo: its ExtSearchParamFn is replaced so each
                // search builds its parameters from the referenced control or from reference data
                // rather than from its own metadata alone.
                if (controlType.StaticControlType == StaticControlType.ExSearchCombo && control is ExSearchCombo exCbo)
                {

                    // Without a default reference the combo keeps its own search function and only
                    // has some parameter values rewritten before the loop moves on.
                    if (string.IsNullOrEmpty(field.DefaultReferencePropertyName))
                    {
                        //Check if service combo is for ONEBill set searchparameter none is emty if all in search parameter set to 0
                        var searchCombo = exCbo.ExtSearchParamFn?.Invoke();
                        if (searchCombo != null && searchCombo is ExSearchComboSearch exSearchCombo)
                        {
                            // Parameters are matched by Value against the mapping entry. The
                            // rewrite edits the objects returned by this one call, so it reaches
                            // later searches only when ExtSearchParamFn hands back the same
                            // parameter instances; a null SearchParameter list leaves nothing to
                            // rewrite.
                            var listOneBillNoEmpty = exSearchCombo!.SearchParameter?.Where(x => x.Value == ReferenceMapping.BrideriaBillMapping[ReferenceMappingType.OneBillNoIsNullOrEmpty]).ToList();
                            if (listOneBillNoEmpty != null)
                            {
                                listOneBillNoEmpty.ForEach(x => x.Value = "0");
                            }
                        }
                        continue;
                    }

                    // The referenced tag is the one whose Order equals the field's
                    // ReferenceControlOrder; when none matches, the else branch below falls back
                    // to request data looked up by DefaultReferencePropertyName.
                    var refTag = _controlTags.FirstOrDefault(x => x.Order == field.ReferenceControlOrder);

                    RequestDataOutface data = GetRequestData(tag.PropertyName, false);

                    // Deserialized once per field and captured by every closure below, so
                    // IsSearchValue, once set inside them, stays true on this shared instance for
                    // all later searches.
                    var metaData = JsonHelper.DeserializeObject<ExSearchComboMetaData>(controlType.MetaData);

                    if (refTag != null)
                    {
                        // Only a ComboBox reference is wired; a reference tag holding any other
                        // control leaves the search function unchanged.
                        if (refTag.Control is ComboBox referenceCbo)
                        {
                            // Builds the search function from the current selection; the bool says
                            // whether to clear the ExSearchCombo afterwards. If the combo has no
                            // CCDropDownItemModel selected, the existing ExtSearchParamFn is left
                            // as it is.
                            Action<bool> refSelectedIndexChange = new Action<bool>((clear) =>
                             {

                                 if (exCbo.SelectedItem is CCDropDownItemModel ccExCboDropDownItem)
                                 {
                                     // Must be read before ExtSearchParamFn is reassigned just
                                     // below, since calling it afterwards would invoke the new
                                     // function itself. The result is captured once per run of the
                                     // action and every later search reuses it.
                                     var searchCbo = exCbo.ExtSearchParamFn?.Invoke() as ExSearchComboSearch;
                                     exCbo.ExtSearchParamFn = () =>
                                     {
                                         metaData.IsSearchValue = true;

                                         // The extra data comes from the ExSearchCombo's own
                                         // selected item as it was when the action ran, not from
                                         // the referenced combo; the reference tag is passed to
                                         // the helper alongside it.
                                         ComboExtraDataDetails comboExtraDataDetails = ccExCboDropDownItem.ComboExtraDataDetails;
                                         List<ComboExtraDataDetail> cbExtraDatas = comboExtraDataDetails?.ComboExtraDatas;

                                         // Search values come from the metadata's parameter
                                         // template combined with the reference tag and that extra
                                         // data; filter parameters are then applied from the
                                         // captured search combo. A null result skips the flag
                                         // copy and is passed on as null.
                                         var searchParam = DynamicControlHelper.GetSearchComboSearchParamReference(metaData.SearchParameter, refTag, comboExtraDataDetails);
                                         DynamicControlHelper.SetSearchComboFilterParam(metaData, searchCbo);

                                         // The metadata flags are copied on every search call, so
                                         // changes to metaData after setup show up in the next
                                         // search.
                                         if (searchParam != null)
                                         {
                                             searchParam.IsOneBill = metaData.IsOneBill;
                                             searchParam.IsAllocation = metaData.IsAllocation;
                                             searchParam.IncludeCurrentRecord = metaData.IncludeCurrentRecord;
                                             searchParam.ServiceLevel = metaData.ServiceLevel;
                                             searchParam.IfSearchValueUseLike = metaData.IfSearchValueUseLike;
                                         }

                                         return new ExSearchParameter(searchParam: searchParam, searchCombo: searchCbo);
                                     };
                                 }

                                 // The first call at setup passes false, so the combo's initial
                                 // value is kept; only later selection changes clear it.
                                 if (clear) exCbo!.Clear();

                             });

                            // Every index change on the referenced combo, including one made from
                            // code, rebuilds the search function and clears the ExSearchCombo.
                            referenceCbo.SelectedIndexChanged += (s, e) =>
                            {
                                refSelectedIndexChange.Invoke(true);
                            };

                            refSelectedIndexChange.Invoke(false);


                        }
                    }
                    else
                    {
                        // No referenced tag: the reference value is read from request data once,
                        // at setup, and captured by the function. When it is null the combo keeps
                        // its existing search function.
                        var refData = GetRequestData(field.DefaultReferencePropertyName!, true);
                        if (refData != null)
                        {
                            exCbo.ExtSearchParamFn = () =>
                            {
                                metaData.IsSearchValue = true;
                                // The default model is built on each search from the parameter
                                // template and the captured reference data, then given the same
                                // flags as the referenced-control path.
                                var search = DynamicControlHelper.GetDefaultModel(metaData.SearchParameter, refData);
                                if (search != null)
                                {
                                    search.IsOneBill = metaData.IsOneBill;
                                    search.IsAllocation = metaData.IsAllocation;
                                    search.IncludeCurrentRecord = metaData.IncludeCurrentRecord;
                                    search.ServiceLevel = metaData.ServiceLevel;
                                    search.IfSearchValueUseLike = metaData.IfSearchValueUseLike;
                                }
                                return new ExSearchParameter(searchParam: search);
                            };
                        }
                    }
                }
                else if ((controlType.StaticControlType == StaticControlType.ComboBox && control is ComboBox cbo))
                {

                    // Cascading combo boxes: when the referenced combo's selection changes, this
                    // combo's items are rebuilt from the extra data of the selected item. Unlike
                    // the ExSearchCombo branch there is no fallback when no tag matches
                    // ReferenceControlOrder.
                    if (string.IsNullOrEmpty(field.DefaultReferencePropertyName))
                    {
                        continue;
                    }

                    var refTag = _controlTags.FirstOrDefault(x => x.Order == field.ReferenceControlOrder);

                    RequestDataOutface data = GetRequestData(tag.PropertyName, false);



                    if (refTag != null && refTag.Control != null)
                    {
                        if (refTag.Control is ComboBox refCbo)
                        {
                            // Metadata is read from the tag's own control type rather than
                            // controlType, once at setup; the debouncer is created per field, so
                            // rapid selection changes on the referenced combo all go through one
                            // instance.
                            var cboMetaData = JsonHelper.DeserializeObject<ComboBoxMetaData>(tag.ControlType.MetaData);
                            var cboDebounce = new DebounceDispatcher();

                            refCbo.SelectedIndexChanged += (s, e) =>
                            {
                                // Only CCDropDownItemModel selections start a rebuild; selecting
                                // another item type or clearing the reference combo changes
                                // nothing here.
                                if (refCbo.SelectedItem is CCDropDownItemModel ccExCboDropDownItem)
                                {
                                    // Defaults to 100 ms when the metadata or its
                                    // DebounceMilliseconds is missing. The selected item is
                                    // captured when the event fires, before the delay.
                                    cboDebounce.Debounce(cboMetaData?.DebounceMilliseconds ?? 100, refCboValue =>
                                    {
                                        var comboExtraDataDetails = ccExCboDropDownItem.ComboExtraDataDetails;
                                        var cbExtraDatas = comboExtraDataDetails?.ComboExtraDatas;

                                        // The group travels with the selected item; a new empty
                                        // group is created when the item has none, so the counter
                                        // and Tag below always have an object.
                                        var ccDropDownItems = ccExCboDropDownItem.DropDownItemGroup;
                                        if (ccDropDownItems == null)
                                        {
                                            ccDropDownItems = new DropDownItemGroup();
                                        }

                                        // Each handled change bumps the group's counter and stores
                                        // the group on this combo's Tag, so the combo carries the
                                        // group and its change count.
                                        ccDropDownItems.ChangeSelectedItemCount++;
                                        cbo.Tag = ccDropDownItems;

                                        var controlTypes = this.ControlTypes;

                                        List<ControlType> controlTypesTrimmed = new List<ControlType>();


                                        // refField is looked up by Name against the reference
                                        // tag's PropertyName and is used only when the tag has no
                                        // PrimaryFieldId.
                                        var refField = this.Form?.Fields.Find(x => x.Name == refTag.PropertyName);
                                        ControlType? controlTypePrimaryName = null;
                                        // A PrimaryFieldId of 0 means the control type comes from
                                        // the referenced field's FilterDependentControlTypeId, and
                                        // a missing field or null id leaves it null; any other
                                        // PrimaryFieldId is used directly as the control type id.
                                        if (refTag.PrimaryFieldId == 0)
                                        {
                                            controlTypePrimaryName = refField != null && refField.FilterDependentControlTypeId != null
                                                                    ? controlTypes.FirstOrDefault(x => x.Id == refField.FilterDependentControlTypeId)
                                                                    : null;
                                        }
                                        else
                                        {
                                            controlTypePrimaryName = controlTypes.FirstOrDefault(x => x.Id == refTag.PrimaryFieldId);
                                        }

                                        // Items for this combo are built from that control type
                                        // and the selected item's extra data, with null passed as
                                        // the second argument.
                                        var controlTrimmedData = DynamicControlHelper.GetComboBoxItemDataSource(controlTypePrimaryName, null, cbExtraDatas);
                                        var cmbo = cbo;

                                        // IsDontChangeItemObject acts as a one-shot flag: when
                                        // set, this pass keeps the current items and value, and
                                        // the flag is cleared further down so the next change
                                        // rebinds normally.
                                        if (!ccDropDownItems.ItemObjects.IsDontChangeItemObject)
                                        {
                                            // The new list is stored on the reference tag's
                                            // control type and bound to this combo; text and value
                                            // are then cleared so no selection from the old list
                                            // remains.
                                            refTag.ControlType.DataSourceItems = controlTrimmedData;
                                            DynamicControlHelper.BindComboBox(cmbo, controlTrimmedData);
                                            cbo.Text = string.Empty;
                                            cbo.ClearValue();
                                        }

                                        // Reselects the item whose ValueObject Id equals the
                                        // group's item id, searching the list stored on the
                                        // reference tag's control type. When the flag above was
                                        // set this is whatever list was stored earlier; when no Id
                                        // matches, the combo stays without a selection.
                                        if (refTag.ControlType.DataSourceItems is List<CCDropDownItemModel> listCC)
                                        {
                                            var ccDropDownItem = listCC.FirstOrDefault(x => x.ValueObject?.Id == ccDropDownItems.ItemObjects.GetId());

                                            if (ccDropDownItem != null)
                                            {
                                                DynamicControlHelper.SetSelectedItem(cmbo, ccDropDownItem);
                                            }
                                        }

                                        if (ccDropDownItems.ItemObjects.IsDontChangeItemObject)
                                        {
                                            ccDropDownItems.ItemObjects.IsDontChangeItemObject = false;
                                        }

                                        controlTrimmedData.Clear();
                                        controlTrimmedData = null;

                                    }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
                                }
                            };


                        }
                    }
                }
                else if (controlType.StaticControlType == StaticControlType.ExDateTimePicker && controlType.ValueType == Domain.Enums.ValueType.DateTime)
                {

                    // Date-valued ExDateTimePicker: its data is refreshed from requests built from
                    // the referenced date picker, or from reference request data when no tag
                    // matches. Fields without a DefaultReferencePropertyName are skipped.
                    if (string.IsNullOrEmpty(field.DefaultReferencePropertyName))
                    {
                        continue;
                    }
                    var refTag = _controlTags.FirstOrDefault(x => x.Order == field.ReferenceControlOrder);

                    // data is this control's own request data; below it decides whether an initial
                    // value is pushed or a reference refresh is scheduled.
                    RequestDataOutface data = GetRequestData(tag.PropertyName, false);
                    ExDateTimePicker? dtp = control as ExDateTimePicker;

                    if (refTag != null)
                    {
                        // Only a DateTimePicker reference is wired; any other control at the
                        // reference order leaves this field without handlers.
                        if (refTag.Control is DateTimePicker refDtp)
                        {
                            var debounceMeetingDate = new DebounceDispatcher();
                            refDtp.ValueChanged += (s, e) =>
                            {
                                // Metadata is deserialized on every ValueChanged, so each event
                                // reads the current MetaData string; null metadata ends the
                                // handler.
                                var metaData = JsonHelper.DeserializeObject<ExSearchComboMetaData>(controlType.MetaData);
                                if (metaData == null) return;

                                if (dtp is ExDateTimePicker exDtp)
                                {
                                        // Reference data is gathered from the search parameter
                                        // template, the reference picker and the control tags,
                                        // with 0 and IsAllocation as the last arguments. Only when
                                        // both it and the template are present is a request built
                                        // and used to refresh this picker's data.
                                        var cbos = PreProcess.GetRequestDataByReference(metaData.SearchParameter, refDtp, null, _controlTags, 0, metaData.IsAllocation);
                                        if (cbos != null && metaData.SearchParameter != null)
                                        {
                                            var request = PreProcess.GetRequestData(metaData, cbos);
                                            if (request != null)
                                            {
                                                DynamicControlHelper.RefreshDataControlType(request, dtp, _controlTags, ControlTypes, Form);
                                            }
                                        }
                                }
                            };

                            // When this control has no request data of its own, the reference
                            // picker's current value is written back through SetControlValue in
                            // the request date format and its custom format. The handler is
                            // already attached, so if this changes the value the handler above
                            // receives the event.
                            if (data == null)
                            {
                                DynamicControlHelper.SetControlValue(refDtp, refDtp.Value.ToString(Formats.RequestDataDateTimeFormat), null, refDtp.CustomFormat);
                            }
                        }

                    }
                    else
                    {
                        // No matching reference tag: a one-off refresh from reference request data
                        // is scheduled, and only when this control has no request data.
                        if (data == null)
                        {
                            var refData = GetRequestData(field.DefaultReferencePropertyName, true);
                            if (refData != null)
                            {
                                // debounceTimer is held by the form rather than created per field
                                // and runs at a fixed 100 ms; the reference data is captured at
                                // setup.
                                debounceTimer.Debounce(100, selectedData =>
                                {
                                    // Builds reference data from this.data and the captured
                                    // reference data, then a request from the control type's
                                    // metadata; the picker is refreshed only when both come back
                                    // non-null.
                                    var cbos = PreProcess.GetRequestDataByReference(this.data, refData, isRefData: true);
                                    if (cbos != null)
                                    {
                                        var metaData = JsonHelper.DeserializeObject<ExSearchComboMetaData>(controlType.MetaData);
                                        if (metaData == null) return;
                                        var request = PreProcess.GetRequestData(metaData, cbos);
                                        if (request != null)
                                        {
                                            DynamicControlHelper.RefreshDataControlType(request, dtp!, _controlTags, ControlTypes, Form);
                                        }

                                    }
                                }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
                            }
                        }
                    }
                }
                else if (controlType.StaticControlType == StaticControlType.ExDateTimePicker && controlType.ValueType != Domain.Enums.ValueType.DateTime)
                {

                    // Non-date-valued ExDateTimePicker used as a computed date: its value is the
                    // from-date picker plus a duration chosen in a combo box, with optional
                    // transaction-date prompts, POST_DATE handling and a non-working-calendar
                    // calculation. Both referenced controls come from
                    // DefaultReferencePropertyName, not ReferenceControlOrder.
                    if (string.IsNullOrEmpty(field.DefaultReferencePropertyName))
                    {
                        continue;
                    }

                    var refTags = GetReferenceControlTags(field.DefaultReferencePropertyName);

                    RequestDataOutface? data = GetRequestData(tag.PropertyName, false);
                    ExDateTimePicker? dtp = control as ExDateTimePicker;

                    // Transition metadata comes from the field's status-transition config and
                    // picker metadata from the control type; the due-date arithmetic below runs
                    // only when the transition metadata exists.
                    var dtpTransitionMetaData = JsonHelper.DeserializeObject<StatusTransitionExDateTimePickerMetaData>(field.StatusTransitionConfigMetaData);
                    var dtpMetaData = JsonHelper.DeserializeObject<DateTimePickerMetaData>(controlType.MetaData);

                    // The reference name can match several tags: the first one holding an
                    // ExDateTimePicker is the from date and the first whose control type is
                    // ComboBox is the duration.
                    var refFromDate = refTags.FirstOrDefault(x => x.Control is ExDateTimePicker);
                    var refDuration = refTags.FirstOrDefault(x => x.ControlType.StaticControlType == StaticControlType.ComboBox);
                    // The duration in days is the Value of the ExtData entry of the selected
                    // duration (its ParentKey is the item's Id). For example, a Value of "14" with
                    // a from date of 3 March gives a due date of 17 March.
                    var durationExtData = JsonHelper.DeserializeObject<List<ControlTypeExtraData>>(refDuration?.ControlType?.ExtData);

                    // Without a from-date picker the branch falls back to the one-off reference
                    // refresh at the end.
                    if (refFromDate != null)
                    {
                        var refDtp = refFromDate.Control as DateTimePicker;
                        // One debouncer is shared by the from-date handler, the duration handler
                        // and the nested calculations, so their delayed work all goes through the
                        // same instance.
                        var debounceNormalDtp = new DebounceDispatcher();

                        refDtp!.ValueChanged += (s, e) =>
                        {
                            // Corporate plan and document are read when the event fires, before
                            // the delay; the picker value itself is read later, inside the
                            // debounced action.
                            var corporatePlan = this.data?.RequestProperties.GetData<CorporatePlanProperty>("corporatePlanName")?.DataValue;
                            var document = this.data?.RequestProperties.GetData<DocumentProperty>("document")?.DataValue;

                            // A null or empty tag list stops the handler before anything is
                            // scheduled.
                            if (_controlTags is null || !_controlTags.Any()) return;

                            var requestProperty = this.data?.RequestProperties;

                            debounceNormalDtp.Debounce(dtpMetaData?.DebounceMilliseconds ?? 100, refSelectedValue =>
                            {
                                // Read when the debounced work runs, so the latest value after a
                                // burst of changes is used.
                                DateTime value = refDtp.Value;

                                var form = this.Form;

                                // currentDate starts as the current time and may be replaced by a
                                // transaction date below; both the from-date comparison and the
                                // external-flow due date use it.
                                var currentDate = DateTime.Now;

                                bool isDontSetEffectiveDate = false;
                                // displayValue is the corporate plan's display text, or empty when
                                // no plan is selected.
                                string displayValue = corporatePlan?.DisplayText ?? "";


                                #region Combine With Status Transition From Date + Duration to Due Date

                                // The transaction-date check needs both a document and a corporate
                                // plan in the request properties.
                                if (document != null && corporatePlan != null)
                                {
                                    var documentTransactionId = document.DocumentTransactionId;

                                    // Takes the first decision rule that contains a rule for field
                                    // id 12; without such a rule the check is skipped and the due
                                    // date is still computed.
                                    var decisionRule = this.Form.DecisionRules.FirstOrDefault(y => y.Rules.Any(z => z.FieldId == 12));
                                    // corporatePlan is known to be present here, because the block is
                                    // entered only when a corporate plan is selected.
                                    var corporatePlanId = corporatePlan.Id;
                                    if (decisionRule != null)
                                    {
                                        // AllHaveTransaction asks for the plan's transactional
                                        // date, ThisOnlyHaveTransactionBasedOnDocument also passes
                                        // the document transaction id; any other setting ends the
                                        // whole debounced action, so no due date is computed for
                                        // that change.
                                        var includeReportTransaction = (IncludeReportTransactionType)decisionRule.IncludeReportTransaction;
                                        switch (includeReportTransaction)
                                        {
                                            case IncludeReportTransactionType.AllHaveTransaction:
                                                currentDate = Helper.GetTransactionalDate(corporatePlanId);
                                                break;
                                            case IncludeReportTransactionType.ThisOnlyHaveTransactionBasedOnDocument:
                                                currentDate = Helper.GetTransactionalDate(corporatePlanId, documentTransactionId);
                                                break;
                                            default:
                                                return;
                                        }

                                        // Only dates are compared, so a difference in time of day
                                        // alone does not prompt.
                                        if (value.Date != currentDate.Date)
                                        {

                                            // For a new document on a form with a POST_DATE rule,
                                            // a date mismatch ends the action here with no prompt
                                            // and no due date.
                                            if(this.data.SubmitType is SubmitTypeEnum.AddNew 
                                            && form != null 
                                            && form.DecisionRules != null 
                                            && form.DecisionRules.Any(rule => rule.Rules != null 
                                            && rule.Rules.Any(r => r.Value == "&lt;POST_DATE&gt;")))

                                            return;

                                            // The user is asked whether to use the transaction
                                            // date; No keeps the chosen from date and processing
                                            // continues to the due-date step.
                                            var dialogResult = FormHelper.ShowMessageBox(this,
                                                                             DocumentControlCenterResource.PromptTransactionDateMessage,
                                                                             MessageBoxIcon.Question,
                                                                             MessageBoxButtons.YesNo,
                                                                             true,
                                                                             false);

                                            if (dialogResult == DialogResult.Yes)
                                            {
                                                // Any exception while writing the display text to
                                                // the documentcabinet property is swallowed, so the
                                                // date is still applied after it.
                                                try
                                                {
                                                    this.data.RequestProperties.GetData<DocumentCabinetProperty>("documentcabinet").DisplayText = displayValue;
                                                }
                                                catch (Exception)
                                                {
                                                }
                                                
                                                // The transaction date goes to this field's picker,
                                                // not the from-date picker, and later steps of this
                                                // action may overwrite it with the computed due
                                                // date; clearing ActiveControl takes focus off the
                                                // form's controls.
                                                dtp!.Value = currentDate;
                                                this.ActiveControl = null;
                                            }
                                        }
                                    }
                                }

                                #endregion


                                //if this bool if true as there is value  parameter so do not proceed to not override the value in parameter
                                if ((form != null && form.DecisionRules != null && form.DecisionRules.Any(rule => rule.Rules != null && rule.Rules.Any(r => r.Value == "&lt;POST_DATE&gt;"))))
                                {
                                    var valueDate = value < currentDate ? currentDate : value;
                                    // A POST_DATE rule marks the date as set by that rule, which
                                    // stops the plain from-date-plus-duration assignment below.
                                    isDontSetEffectiveDate = true;

                                    //only get the ExternalCurrentDate when new document and only for external user
                                    if (this.IsExternalFlow && (this.data != null && this.data.SubmitType is SubmitTypeEnum.AddNew))
                                    {
                                        // Ids default to -1 and stay there when a property or its
                                        // ValueObject is missing; the check below needs all three
                                        // to be positive.
                                        var workflowRequestProperty = requestProperty?.GetData<WorkflowRequestDataProperty>("workflow");
                                        var corporatePlanRequestProperty = requestProperty?.GetData<CorporatePlanProperty>("corporatePlanName");
                                        var documentRequestProperty = requestProperty?.GetData<DocumentProperty>("document");
                                        var wfId = -1; var cpId = -1; var dId = -1; var dcdate = DateTime.Now;

                                        if (workflowRequestProperty != null)
                                        {
                                            var wf = workflowRequestProperty.DataValue as ValueObject;
                                            if (wf != null)
                                            {
                                                wfId = wf.Id.ToInt();
                                            }
                                        }
                                        if (corporatePlanRequestProperty != null)
                                        {
                                            var cp = corporatePlanRequestProperty.DataValue as ValueObject;
                                            if (cp != null)
                                            {
                                                cpId = cp.Id.ToInt();

                                                var corporatePlanProperties = new CorporatePlanPropertiesOutface()
                                                                              .SetId(cpId);

                                                var externalCurrentDate = Helper.GetExternalCurrentDate(corporatePlanProperties);
                                                dcdate = externalCurrentDate;
                                            }
                                        }

                                        if (documentRequestProperty != null)
                                        {
                                            var d = documentRequestProperty.DataValue as ValueObject;
                                            if (d != null)
                                            {
                                                dId = d.Id.ToInt();
                                            }
                                        }

                                        // Only with positive workflow, plan and document ids is
                                        // the document date loaded and applied; otherwise nothing
                                        // more happens here and the POST_DATE flag still blocks
                                        // the plain sum below.
                                        if (wfId > 0 && cpId > 0 && dId > 0)
                                        {

                                            // The document properties are loaded for the selected
                                            // workflow and corporate plan; the document id only
                                            // takes part in the positivity check.
                                            var documentProperty = new DocumentPropertiesOutface()
                                                                    .WithWorkflow(wfId)
                                                                    .WithCorporatePlan(cpId);

                                            documentProperty.LoadValueObject();

                                            // On a date mismatch the user decides; on a match both
                                            // pickers are still set, which brings the time of day
                                            // in line with DocumentDate. Setting the from-date
                                            // picker to a different value raises its ValueChanged
                                            // again, scheduling another pass through the
                                            // debouncer.
                                            if (value.Date != documentProperty.DocumentDate.Date)
                                            {
                                                var dialogResult = FormHelper.ShowMessageBox(this,
                                                                             DocumentControlCenterResource.PromptTransactionDateMessage,
                                                                             MessageBoxIcon.Question,
                                                                             MessageBoxButtons.YesNo,
                                                                             true,
                                                                             false);

                                                if (dialogResult == DialogResult.Yes)
                                                {
                                                    dtp!.Value = documentProperty.DocumentDate;
                                                    refDtp.Value = documentProperty.DocumentDate;
                                                }
                                            }
                                            else
                                            {
                                                dtp!.Value = documentProperty.DocumentDate;
                                                refDtp.Value = documentProperty.DocumentDate;
                                            }

                                        }
                                    }
                                }

                                // The due-date step needs the transition metadata, the duration
                                // extra data and both reference tags; without any of them only the
                                // steps above run.
                                if (dtpTransitionMetaData != null && durationExtData != null && refFromDate != null && refDuration != null)
                                {

                                    // Days are the Value of the extra-data entry whose ParentKey
                                    // equals the duration combo's SelectedValue as text; no match
                                    // or no selection gives 0 days, and a non-numeric Value makes
                                    // Int32.Parse throw.
                                    var durationDays = Int32.Parse(durationExtData.FirstOrDefault(x => x.ParentKey == (refDuration.Control as ComboBox)?.SelectedValue?.ToString())?.Value ?? "0");
                                    // An ErrorPercentage of 0 or unset, with no POST_DATE rule,
                                    // selects plain calendar arithmetic; anything else goes
                                    // through the calendar paths below.
                                    double error = dtpTransitionMetaData.ErrorPercentage.GetValueOrDefault(0);
                                    if (error == 0 && isDontSetEffectiveDate == false)
                                    {
                                        if (this.IsExternalFlow && (this.data != null && this.data.SubmitType is SubmitTypeEnum.AddNew))
                                        {
                                            var duration = DynamicControlHelper.GetSelectedItems(refTags, refDuration);
                                            // External new documents never count the due date from
                                            // the past: with the from date 3 days before
                                            // currentDate and 14 days, the result is currentDate
                                            // plus 14, time of day included; a from date at or
                                            // after currentDate gives from date plus 14.
                                            dtp!.Value = value >= currentDate ? value.AddDays(durationDays) : currentDate.AddDays(durationDays);
                                        }
                                        else
                                        {
                                            // Otherwise the due date is the from date plus the
                                            // days, keeping the from date's time of day.
                                            dtp!.Value = value.AddDays(durationDays);
                                        }

                                        // Returning here leaves Tag unchanged, unlike the calendar
                                        // paths below, which also store the date in Tag.
                                        return;
                                    }


                                    // With IsRefreshNonWorkingCalendar every change goes through
                                    // CalculateToDateControlValue, scheduled again on the shared
                                    // debouncer.
                                    if (dtpTransitionMetaData.IsRefreshNonWorkingCalendar == true)
                                    {
                                        debounceNormalDtp.Debounce(dtpMetaData?.DebounceMilliseconds ?? 100, _ =>
                                        {
                                            var duration = DynamicControlHelper.GetSelectedItems(refTags, refDuration);
                                            // The calculation receives the selected items of the
                                            // reference tags and returns an object whose
                                            // ValueObject DataValue, when it is a DateTime,
                                            // becomes the due date.
                                            var getDateControlValue = CalculateToDateControlValue(duration);

                                            var valueObject = getDateControlValue as ValueObject;
                                            var dateTimeData = valueObject?.DataValue as DateTime?;

                                            if (dateTimeData != null)
                                            {
                                                dtp!.Value = dateTimeData.Value;
                                                dtp.Tag = dateTimeData.Value;
                                            }
                                            else
                                            {
                                                // When no DateTime comes back, the due date falls
                                                // back to the from date itself with no days added.
                                                dtp!.Value = value;
                                                dtp.Tag = value;
                                            }
                                        }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
                                    }
                                    else
                                    {
                                        // Without the calendar flag, only a plain result landing
                                        // on Saturday or Sunday is recalculated, with weekdays
                                        // compared by name against the Weekend members. For
                                        // example, a from date on a Thursday plus 2 days lands on
                                        // Saturday and goes to the calculation, while plus 1 day
                                        // gives Friday and is set directly.
                                        if (value.Date.AddDays(durationDays).DayOfWeek.ToString().Equals(Weekend.Saturday.ToString()) || value.Date.AddDays(durationDays).DayOfWeek.ToString().Equals(Weekend.Sunday.ToString()))
                                        {
                                            debounceNormalDtp.Debounce(dtpMetaData?.DebounceMilliseconds ?? 100, _ =>
                                            {
                                                var duration = DynamicControlHelper.GetSelectedItems(refTags, refDuration);
                                                var getDateControlValue = CalculateToDateControlValue(duration);

                                                var valueObject = getDateControlValue as ValueObject;
                                                var dateTimeData = valueObject?.DataValue as DateTime?;

                                                if (dateTimeData != null)
                                                {
                                                    dtp!.Value = dateTimeData.Value;
                                                    dtp.Tag = dateTimeData.Value;
                                                }
                                                else
                                                {
                                                    dtp!.Value = value;
                                                    dtp.Tag = value;
                                                }
                                            }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
                                        }
                                        else
                                        {
                                            // Value and Tag both receive the plain sum, so Tag
                                            // matches the date shown.
                                            dtp!.Value = value.AddDays(durationDays);
                                            dtp.Tag = value.AddDays(durationDays);
                                        }
                                    }
                                }
                            }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
                        };

                        // Changing the duration recomputes the due date from the current from-date
                        // value; the plain cases run at once, without the debouncer.
                        var refCbo = refDuration?.Control as ComboBox;
                        if (refDuration != null && refCbo != null)
                        {
                            refCbo.SelectedValueChanged += (s, e) =>
                            {
                                // The from date is read straight from the picker at event time.
                                var value = refDtp.Value;

                                if (dtpTransitionMetaData != null && durationExtData != null && refFromDate != null && refDuration != null)
                                {
                                    var form = this.Form;
                                    bool isDontSetEffectiveDate = false;
                                    // Here POST_DATE blocks the plain sum only when the from date
                                    // is earlier than now; since value.Date is midnight, a from
                                    // date of today also counts as earlier once the day has
                                    // started.
                                    if ((form != null && form.DecisionRules != null && form.DecisionRules.Any(rule => rule.Rules != null && rule.Rules.Any(r => r.Value == "&lt;POST_DATE&gt;"))))
                                    {
                                        var currentDate = DateTime.Now;
                                        if (value.Date < currentDate)
                                        {
                                            isDontSetEffectiveDate = true;
                                        }

                                    }
                                    // Same lookup as in the from-date handler: no match gives 0
                                    // days and a non-numeric Value makes Int32.Parse throw.
                                    var durationDays = Int32.Parse(durationExtData.FirstOrDefault(x => x.ParentKey == refCbo.SelectedValue?.ToString())?.Value ?? "0");
                                    double error = dtpTransitionMetaData.ErrorPercentage.GetValueOrDefault(0);
                                    // Plain sum as in the from-date handler, but without the
                                    // external-flow comparison with the current date.
                                    if (error == 0 && isDontSetEffectiveDate == false)
                                    {
                                        dtp!.Value = value.AddDays(durationDays);
                                        return;
                                    }
                                    // With IsRefreshNonWorkingCalendar the duration change goes
                                    // through the shared debouncer to CalculateToDateControlValue,
                                    // falling back to the from date when no DateTime comes back.
                                    if (dtpTransitionMetaData.IsRefreshNonWorkingCalendar == true)
                                    {

                                        debounceNormalDtp.Debounce(dtpMetaData?.DebounceMilliseconds ?? 100, _ =>
                                        {
                                            var duration = DynamicControlHelper.GetSelectedItems(refTags, refDuration);
                                            var getDateControlValue = CalculateToDateControlValue(duration);

                                            var valueObject = getDateControlValue as ValueObject;
                                            var dateTimeData = valueObject?.DataValue as DateTime?;

                                            if (dateTimeData != null)
                                            {
                                                dtp!.Value = dateTimeData.Value;
                                                dtp.Tag = dateTimeData.Value;
                                            }
                                            else
                                            {
                                                dtp!.Value = value;
                                                dtp.Tag = value;
                                            }
                                        }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
                                    }
                                    else
                                    {
                                        // With POST_DATE and a past from date, the due date is set
                                        // equal to the from date.
                                        if (isDontSetEffectiveDate)
                                        {
                                            dtp!.Value = value;
                                        }
                                        else
                                        {
                                            // Weekend results are sent to the calculation as in
                                            // the from-date handler; here the plain sum below is
                                            // stored only in Value, not in Tag.
                                            if (value.Date.AddDays(durationDays).DayOfWeek.ToString().Equals(Weekend.Saturday.ToString()) || value.Date.AddDays(durationDays).DayOfWeek.ToString().Equals(Weekend.Sunday.ToString()))
                                            {
                                                debounceNormalDtp.Debounce(dtpMetaData?.DebounceMilliseconds ?? 100, _ =>
                                                {
                                                    var duration = DynamicControlHelper.GetSelectedItems(refTags, refDuration);
                                                    var getDateControlValue = CalculateToDateControlValue(duration);

                                                    var valueObject = getDateControlValue as ValueObject;
                                                    var dateTimeData = valueObject?.DataValue as DateTime?;

                                                    if (dateTimeData != null)
                                                    {
                                                        dtp!.Value = dateTimeData.Value;
                                                        dtp.Tag = dateTimeData.Value;
                                                    }
                                                    else
                                                    {
                                                        dtp!.Value = value;
                                                        dtp.Tag = value;
                                                    }
                                                }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
                                            }
                                            else
                                            {
                                                dtp!.Value = value.AddDays(durationDays);
                                            }
                                        }
                                    }

                                }
                            };

                        }

                        // When this field has no request data, the from-date picker's current
                        // value is pushed back through SetControlValue, after both handlers are
                        // attached.
                        if (data == null)
                        {
                            DynamicControlHelper.SetControlValue(refDtp, refDtp.Value.ToString(Formats.RequestDataDateTimeFormat), null);
                        }
                    }
                    else
                    {
                        // No from-date picker among the references: the same one-off reference
                        // refresh as in the date-valued branch.
                        if (data == null)
                        {
                            var refData = GetRequestData(field.DefaultReferencePropertyName!, true);
                            if (refData != null)
                            {
                                debounceTimer.Debounce(100, selectedData =>
                                {
                                    var cbos = PreProcess.GetRequestDataByReference(this.data, refData, isRefData: true);
                                    if (cbos != null)
                                    {
                                        var metaData = JsonHelper.DeserializeObject<ExSearchComboMetaData>(controlType.MetaData);
                                        if (metaData == null) return;
                                        var request = PreProcess.GetRequestData(metaData, cbos);
                                        if (request != null)
                                        {
                                            DynamicControlHelper.RefreshDataControlType(request, dtp!, _controlTags, ControlTypes, Form);
                                        }
                                    }
                                }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
                            }
                        }
                    }
                    // Each due-date field reaching this point takes focus in turn, so the last one
                    // processed in the loop ends up focused.
                    dtp!.Focus();
                }
                else
                {
                    if (controlType.StaticControlType == StaticControlType.ExSignature && control is ExSignature signature)
                    {
                        if (string.IsNullOrEmpty(field.DefaultReferencePropertyName))
                        {
                            continue;
                        }
                        var refTag = _controlTags.FirstOrDefault(x => x.Order == field.ReferenceControlOrder);
                        if (refTag != null)
                        {

                            if (refTag.Control is ExCurrentUser refSignature)
                            {
                                refSignature.Refreshed += (s, e) =>
                                {
                                };
                                refSignature.Cleared += (s, e) =>
                                {
                                };

                            }
                        }
                    }
                    else
                    {
                        // A CurrentUser control referencing an ExSignature follows its refresh,
                        // selection and clear events through the form's ExSignature handlers.
                        if (controlType.StaticControlType == StaticControlType.CurrentUser && control is ExCurrentUser currentUser)
                        {
                            if (string.IsNullOrEmpty(field.DefaultReferencePropertyName))
                            {
                                continue;
                            }
                            var refTag = _controlTags.FirstOrDefault(x => x.Order == field.ReferenceControlOrder);
                            if (refTag != null)
                            {

                                if (refTag.Control is ExSignature refSignature)
                                {
                                    refSignature.Refreshed += (s, e) =>
                                    {
                                        ExSignature_Refreshed();
                                    };
                                    refSignature.SelectedValueChange += (s, e) =>
                                    {
                                        ExSignature_SelectedValueChange();
                                    };
                                    refSignature.Cleared += (s, e) =>
                                    {
                                        ExSignature_OnCleared();
                                    };

                                }
                            }
                        }
                        else
                        {
                            // A TextBox referencing an ExSignature uses the same handlers, except
                            // that refresh passes initOnLoad: true and clearing goes to
                            // ExSuggestion_OnCleared instead of ExSignature_OnCleared.
                            if (controlType.StaticControlType == StaticControlType.TextBox && control is TextBox txt)
                            {
                                if (string.IsNullOrEmpty(field.DefaultReferencePropertyName))
                                {
                                    continue;
                                }
                                var refTag = _controlTags.FirstOrDefault(x => x.Order == field.ReferenceControlOrder);
                                if (refTag != null)
                                {
                                    if (refTag.Control is ExSignature refSignature)
                                    {
                                        refSignature.Refreshed += (s, e) =>
                                        {
                                            ExSignature_Refreshed(initOnLoad: true);
                                        };
                                        refSignature.SelectedValueChange += (s, e) =>
                                        {
                                            ExSignature_SelectedValueChange();
                                        };
                                        refSignature.Cleared += (s, e) =>
                                        {
                                            ExSuggestion_OnCleared();
                                        };

                                    }
                                }
                            }
                            else
                            {
                                if (controlType.StaticControlType == StaticControlType.TextBox && control is TextBox textBox)
                                {

                                    if (string.IsNullOrEmpty(field.DefaultReferencePropertyName))
                                    {
                                        continue;
                                    }

                                    var refTag = _controlTags.FirstOrDefault(x => x.Order == field.ReferenceControlOrder);
                                    if (refTag != null)
                                    {
                                        if (refTag.Control is CustomCalculation refCustomCalculation)
                                        {
                                            if (refCustomCalculation.CustomCalculationType == CustomCalculationType.SumValue)
                                            {
                                                refCustomCalculation.ValueChanged += (s, e) =>
                                                {
                                                };
                                            }
                                        }
                                    }
                                }
                                else if (controlType.StaticControlType == StaticControlType.SequenceControl && control is SequenceControl sequence)
                                {
                                    // The label is set before any reference check, so every
                                    // SequenceControl gets it; a GenerateSequenceCount in the
                                    // field's status-transition config is copied onto the control.
                                    sequence.LabelDisplay = field.DisplayLabel;

                                    var sequenceMetaData = JsonHelper.DeserializeObject<SequenceControlMetaData>(controlType?.MetaData);

                                    if (sequenceMetaData != null)
                                    {
                                        var sequenceStatusTransitionMetaData = JsonHelper.DeserializeObject<SequenceControlStatusTransitionMetaData>(field?.StatusTransitionConfigMetaData);
                                        if (sequenceStatusTransitionMetaData != null)
                                        {
                                            sequenceMetaData.GenerateSequenceCount = sequenceStatusTransitionMetaData.GenerateSequenceCount;
                                            sequence.GenerateSequenceCountFromStatusTransition = sequenceStatusTransitionMetaData.GenerateSequenceCount;
                                        }
                                    }

                                    // With no reference, the sequence is generated once at setup.
                                    if (string.IsNullOrEmpty(field.DefaultReferencePropertyName))
                                    {
                                        sequence.RefreshSequence(false);
                                    }
                                    else
                                    {
                                        var refTag = _controlTags.FirstOrDefault(x => x.Order == field.ReferenceControlOrder);
                                        // Reference wiring needs the tag, the metadata and at
                                        // least one detail; the RefreshSequence(false) call at the
                                        // end runs either way.
                                        if (refTag != null && sequenceMetaData != null && sequenceMetaData.Details != null && sequenceMetaData.Details.Any())
                                        {
                                            // A TextBox reference seeds InitReferenceValue with
                                            // its current text and regenerates the sequence on
                                            // every text change.
                                            if (refTag.Control is TextBox text)
                                            {
                                                sequence.InitReferenceValue = text.Text;
                                                text.TextChanged += (s, e) =>
                                                {
                                                    sequence.RefreshSequence();
                                                };
                                            }
                                            else
                                            {
                                                if (refTag.Control is System.Windows.Forms.ComboBox comboBox)
                                                {
                                                    ValueObject valueTag = null;
                                                    // The reference value is taken from a
                                                    // CCDropDownItemModel's ValueObject, a
                                                    // DropDownItemModel whose ItemObject is a
                                                    // ValueObject, or a bare ValueObject; any other
                                                    // selection, or none, leaves InitReferenceValue
                                                    // null.
                                                    if (comboBox.SelectedItem is CCDropDownItemModel ccDropDownItem)
                                                    {
                                                        valueTag = ccDropDownItem.ValueObject;
                                                    }
                                                    else if (comboBox.SelectedItem is DropDownItemModel ddlItem && ddlItem is not null)
                                                    {
                                                        if (ddlItem.ItemObject is ValueObject valueObject)
                                                        {
                                                            valueTag = valueObject;
                                                        }
                                                    }
                                                    else if (comboBox.SelectedItem is ValueObject valObject)
                                                    {
                                                        valueTag = valObject;
                                                    }

                                                    sequence.InitReferenceValue = valueTag?.DisplayText;

                                                    // Later selections regenerate using the default
                                                    // argument, while setup uses false.
                                                    comboBox.SelectedValueChanged += (s, e) =>
                                                    {
                                                        sequence.RefreshSequence();
                                                    };
                                                }
                                            }
                                        }
                                        // Initial generation runs after the reference value has
                                        // been seeded.
                                        sequence.RefreshSequence(false);
                                    }
                                }
                                else if (controlType.StaticControlType == StaticControlType.CustomCalculation && control is CustomCalculation custom)
                                {
                                    // CustomCalculation fields need both a reference and metadata
                                    // whose type is not SumValue before anything is wired.
                                    if (string.IsNullOrEmpty(field.DefaultReferencePropertyName))
                                    {
                                        continue;
                                    }

                                    var custCalCulationMetaData = JsonHelper.DeserializeObject<CustomCalculationMetaData>(controlType?.MetaData);

                                    if (custCalCulationMetaData == null || custCalCulationMetaData.CustomCalculationType == CustomCalculationType.SumValue)
                                    {
                                        continue;
                                    }

                                    custom.OnRefreshCalculation += (s, e) =>
                                    {
                                    };
                                    // An initial calculation runs only when the control shows no
                                    // text, so a loaded value is kept.
                                    if (string.IsNullOrEmpty(custom.Text))
                                    {
                                        custom.RefreshCalculation(false);
                                    }
                                }
                                else if (controlType.StaticControlType == StaticControlType.ExchangeRate)
                                {

                                    // Exchange-rate boxes listen to a TextBox or ComboBox
                                    // reference and run one shared action on each change; other
                                    // reference controls leave the box unwired.
                                    if (string.IsNullOrEmpty(field.DefaultReferencePropertyName))
                                    {
                                        continue;
                                    }

                                    if (control is ExExchangeRateTextBox txtExchageRate)
                                    {
                                        var refTag = _controlTags.FirstOrDefault(x => x.Order == field.ReferenceControlOrder);
                                        if (refTag != null)
                                        {
                                            var debounceDispatcher = new DebounceDispatcher();

                                            Action action = () =>
                                            {
                                            };

                                            if (refTag.Control is TextBox referenceTextBox)
                                            {
                                                referenceTextBox.TextChanged += (s, e) =>
                                                {
                                                    action();
                                                };
                                            }
                                            else if (refTag.Control is ComboBox comboBox)
                                            {
                                                comboBox.SelectedIndexChanged += (s, e) =>
                                                {
                                                    action();
                                                };
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Returns the part before the first dot: customer.Name gives customer, a name without a
        /// dot is returned whole, and an empty string gives an empty string. A null name throws on
        /// Split.
        /// </summary>
        protected string GetPropertyName(string referenceName)
        {

            var memberReference = referenceName.Split('.');

            return memberReference.FirstOrDefault()!;
        }

        /// <summary>
        /// Resolves a reference string to a value: the first dot segment selects the control tag; a
        /// dotted string on a ComboBox reads extra data for the selected item, otherwise the
        /// control's raw value is returned.
        /// </summary>
        protected string GetValueByPropertyName(string referenceString)
        {
            string value = string.Empty;

            // Null or empty input returns an empty string, as does a property name with no
            // matching tag.
            if (string.IsNullOrEmpty(referenceString))
            {
                return value;
            }

            string[] splitRefStr = referenceString.Split('.');

            string propertyName = splitRefStr[0];

            ControlTag refTag = GetControlTagByDataPropertyName(propertyName);

            if (refTag == null)
            {
                return value;
            }

            // For a combo box this value is treated below as JSON of a ValueObject.
            value = DynamicControlHelper.GetControlValue(refTag.Control, true)!;

            // The extra-data lookup runs only for dotted references with a non-empty value on a
            // ComboBox; for other control types the dotted part is ignored and the raw value is
            // returned.
            if (splitRefStr.Length > 1)
            {
                if (!string.IsNullOrEmpty(value))
                {
                    if (refTag.ControlType.StaticControlType == StaticControlType.ComboBox)
                    {

                        var cboMetaData = JsonHelper.DeserializeObject<ComboBoxMetaData>(refTag.ControlType.MetaData);
                        var valueObject = JsonHelper.DeserializeObject<ValueObject>(value);

                        if (valueObject != null)
                        {
                            // The whole reference string, dots included, is passed with the
                            // selected item's Id, the combo's ExtraDataProperties and its control
                            // type's extra data; for plan.Code the helper receives the item's Id
                            // and the string plan.Code. A null ValueObject keeps the raw value.
                            var extValue = DynamicControlHelper.GetComboBoxExtraDataValue(valueObject.Id, referenceString, cboMetaData.ExtraDataProperties, GetControlTypeExtraDatas(refTag.ControlType));
                            value = extValue;
                        }
                    }
                }
            }

            return value;
        }

        protected ControlTag GetControlTagByDataPropertyName(string propertyName)
        {
            // Case-insensitive match on PropertyName through ToLower; the first matching tag wins,
            // and null is returned when none matches.
            return _controlTags.FirstOrDefault(x => x.PropertyName.ToLower() == propertyName.ToLower());
        }
    }
}
