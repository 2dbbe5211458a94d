/*
 * Wires up the runtime behaviour of a form whose controls are built from metadata: button-action
 * clicks, context menus on grid-view labels, connection-type combo lookups and consumer-debt batch
 * loading. The handlers are closures over the shared tag list _controlTags, the Form fields and
 * ControlTypes, so those must be filled before applyButtonAction and applyControlExtraFeature run,
 * and each further call adds another set of handlers. A button-action click may ask to confirm a
 * reprint and assign the request, then runs ButtonActionLogic for the request ids that are not
 * templates. After that it either disposes the form or reloads the preview data and raises
 * OnSubmited and the preview-report callback. The remaining helpers keep the consumer and currency
 * ids on Model.Request, look up request data and reference tags, switch to read-only mode, show or
 * hide the action panels and open the template popup.
 */
namespace MelneDor.Components.Interface
{
    using MelneDor.Components.Components;
    using MelneDor.Domain.Enums;
    using MelneDor.Domain.Helpers;
    using MelneDor.Domain.Models;
    using MelneDor.Domain.OutfaceModels;
    using MelneDor.Domain.SearchModels;
    using MelneDor.Helpers;
    using MelneDor.Logics;
    using MelneDor.Report;
    using Zentalia.Component;
    using Zentalia.Domain;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using MelneDor.Interfaces;

    public partial class ExDynamicForm : System.Windows.Forms.Form, IAsyncTask
    {
        /// <summary>
        /// Hooks a click handler onto each ButtonAction tag in Order, then locks and pre-fills the
        /// controls named by the show-form metadata. Handlers are added on every call, so calling
        /// this twice makes each click run twice.
        /// </summary>
        private void applyButtonAction()
        {
            //// Copy lits requestId before to tag because it will be change itself
            List<long> previewReportRequestIds = this.PreviewReportRequestIds;
            // When the property gives nothing, the ids fall back to the request keys of
            // RequestsPreviewForms. If both are empty the list stays null or empty, and the click
            // handler then skips ButtonActionLogic because its filtered id list is empty.
            if (previewReportRequestIds == null || !previewReportRequestIds.Any())
            {
                if (this.RequestsPreviewForms != null && this.RequestsPreviewForms.Any())
                {
                    previewReportRequestIds = RequestsPreviewForms?.Select(x => x.Key.Id)?.ToList();
                }
            }

            // Apply button action
            foreach (ControlTag tag in this._controlTags.Where(x => x.ControlType.StaticControlType == StaticControlType.ButtonAction).OrderBy(x => x.Order))
            {
                // The field is matched by label text, so with duplicate labels the first field
                // wins. It is null when Form is null or no label matches, and that null is passed
                // on to the click handler.
                Field field = this.Form?.Fields.FirstOrDefault(x => x.Label == tag.Label.Text);
                Control control = tag.Control;
                // The type is looked up again in ControlTypes by id, so a tag whose type id is not
                // there, or a null ControlTypes, means no handler for that button.
                ControlType controlType = this.ControlTypes?.FirstOrDefault(x => x.Id == tag.ControlType.Id);
                if (controlType == null)
                {
                    continue;
                }

                if (controlType.StaticControlType == StaticControlType.ButtonAction && control is ButtonAction btnAction)
                {
                    // Each closure captures its own controlType, field and button, because foreach
                    // variables are fresh per iteration, and all closures share the one id list
                    // built above.
                    btnAction.Click += (s, e) => { this.ButtonActionClickedEvent(controlType, field, btnAction, previewReportRequestIds); };
                }
            }

            // For each copied property, the tag whose PropertyName matches FromProperty
            // (case-insensitive, via GetReferenceTag) is disabled and its value replaced by
            // p.Value. The temporary Field exists only to reuse that lookup, and properties with
            // no matching tag are skipped.
            this._buttonActionShowFormMetaData?.Properties?.ForEach(p =>
            {
                ControlTag tag = this.GetReferenceTag(new Field() { DefaultReferencePropertyName = p.FromProperty });
                Control control = tag?.Control;
                if (control != null)
                {
                    control.Enabled = false;
                    this.ApplyButtonActionShowFormCopyValue(control, tag.ControlType, p.Value);
                }
            });
        }

        /// <summary>
        /// Walks every tag in Order and adds behaviour by static control type: a context menu on
        /// grid-view labels, a parameter lookup on connection-type combos, and a batch-request
        /// handler on consumer-debt boxes. Tags whose type id is missing from ControlTypes are
        /// skipped.
        /// </summary>
        private void applyControlExtraFeature()
        {
            // Apply button action
            foreach (ControlTag controlTag in this._controlTags.OrderBy(x => x.Order))
            {
                Field field = this.Form?.Fields.FirstOrDefault(x => x.Label == controlTag.Label.Text);
                Control control = controlTag.Control;
                ControlType controlType = this.ControlTypes?.FirstOrDefault(x => x.Id == controlTag.ControlType.Id);
                if (controlType == null)
                {
                    continue;
                }

                //// Process Date Grid View
                if (controlType.StaticControlType == StaticControlType.DataGridView)
                {
                    // A grid may be the tag's control itself or sit inside a Panel. In the panel
                    // case the first ExDataGridView child is used; any other control leaves dgv
                    // null and gets no menu.
                    ExDataGridView dgv = null;
                    Panel parent = null;
                    if (control is ExDataGridView dataGridView)
                    {
                        dgv = dataGridView;
                    }
                    else if (control is Panel panel)
                    {
                        dgv = panel.Controls.OfType<ExDataGridView>().FirstOrDefault();
                        parent = panel;
                    }

                    // Apply to data grid view
                    if (dgv != null)
                    {
                        // This query is deferred, so it is enumerated only when a menu item is
                        // clicked and sees the grid tags present at that time.
                        IEnumerable<ControlTag> gridViewControlTag = this._controlTags.Where(x => x.ControlType.StaticControlType == StaticControlType.DataGridView);
                        ContextMenuStrip contextMenuStrip = new ContextMenuStrip()
                        {
                            Text = "ទិន្នន័យ",
                            Font = new Font("Khmer OS System", 8.25f),
                            ShowImageMargin = false
                        };
                        // A bold label with the grid's label text is inserted at index 0, so it
                        // heads the menu above the two items added next.
                        ToolStripLabel toolStripLabel = new ToolStripLabel(controlTag.Label.Text);
                        toolStripLabel.Font = new Font("Khmer OS System", 8.25f, FontStyle.Bold);
                        toolStripLabel.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
                        contextMenuStrip.Items.Insert(0, toolStripLabel);

                        //// Copy To Other Grid View
                        ToolStripItem copyItemDataTo = contextMenuStrip.Items.Add("ចម្លងទិន្នន័យទៅកាន់");
                        // Closes the menu before copying this grid's data into the other grid
                        // views with the copy key, then shows a success notice for 3000 ms that
                        // includes the label text.
                        copyItemDataTo.Click += (s, e) =>
                        {
                            contextMenuStrip.Close();
                            UIHelper.CopyDataToOtherDataGridView(controlTag.Label.Text, Zentalia.Domain.Resources.CopyDataGridViewKey, dgv, gridViewControlTag, this);
                            UINotifier.Notify(string.Format("ការចម្លងតារាងជាសកម្មភាព{0}ទាំងអស់ ទទួលបានជោគជ័យ", controlTag.Label.Text), NotifyType.Success, 3000);
                        };
                        ToolStripItem copyItemDataFrom = contextMenuStrip.Items.Add("ទាញយកទិន្នន័យពី");
                        // The pull item also closes the menu, and it passes the menu itself to
                        // UIHelper along with this grid and the other grid tags.
                        copyItemDataFrom.Click += (s, e) =>
                        {
                            contextMenuStrip.Close();
                            UIHelper.GenerateDataToGridViewByOtherGridViewReference(controlTag.Label.Text, contextMenuStrip, dgv, gridViewControlTag, this);
                        };

                        controlTag.Label.Cursor = Cursors.Hand;
                        // The menu opens at the cursor position relative to the label, shifted 10
                        // pixels left. A click at label point (50, 8) shows it at (40, 8).
                        controlTag.Label.Click += (s, e) =>
                        {
                            contextMenuStrip.Show(controlTag.Label, controlTag.Label.PointToClient(Cursor.Position).X - 10, controlTag.Label.PointToClient(Cursor.Position).Y);
                        };
                    }
                }

                else if (controlType.StaticControlType == StaticControlType.ComboBox)
                {
                    // Need to create in all request key create form
                    if (control is ExSearchCombo exSearchCbo)
                    {
                        // Only the two connection-type control type ids get the parameter lookup;
                        // other search combos are left unchanged.
                        if (controlType.Id == MappingControlTypeId.CboConnectionType || controlType.Id == MappingControlTypeId.CboConnectionType_RD_UD_Only)
                        {
                            exSearchCbo.SelectedValueChanged += (s, e) =>
                            {
                                // The selected item's runtime type is read by reflection. A
                                // property named by Constants.ParameterSearchTypeId must exist and
                                // its value must parse as an int, or the handler does nothing.
                                Type type = exSearchCbo.SelectedItem?.GetType();

                                if (type != null)
                                {
                                    string paramSearchType = Constants.ParameterSearchTypeId;
                                    PropertyInfo propertyParameterSearchTypeId = type.GetProperty(paramSearchType);
                                    if (propertyParameterSearchTypeId != null)
                                    {
                                        object parameterSearchValue = propertyParameterSearchTypeId.GetValue(exSearchCbo.SelectedItem);
                                        if (parameterSearchValue != null && int.TryParse(parameterSearchValue.ToString(), out int parameterSearchTypeId))
                                        {
                                            // Page 1 with PageSize 1 asks the search for a single
                                            // matching record.
                                            CCSearchModel model = new CCSearchModel()
                                            {
                                                Page = 1,
                                                PageSize = 1,
                                                ParameterSearchTypeId = parameterSearchTypeId
                                            };

                                            int customerTypeId = 0;
                                            // The sender's own tag is found first. If its control
                                            // type refers to another mapping, that control's Tag
                                            // is parsed as the customer type id.
                                            ControlTag tagCustomerType = _controlTags.FirstOrDefault(x => x.Control == s);
                                            if (tagCustomerType?.ControlType != null)
                                            {
                                                if (tagCustomerType.ControlType.ReferControlMapping != null)
                                                {
                                                    ControlTag referTag = _controlTags.FirstOrDefault(x => x.ControlType.MappingControlTypeId == tagCustomerType.ControlType.ReferControlMapping.MappingControlTypeId);
                                                    if (referTag != null)
                                                    {
                                                        // TryParse leaves 0 when Tag is null or not numeric,
                                                        // and 0 later blocks the API call.
                                                        int.TryParse(referTag.Control.Tag?.ToString(), out customerTypeId);
                                                        model.CustomerTypeId = customerTypeId;
                                                    }
                                                }
                                            }

                                            // Connection type and power category come from the Tag
                                            // of controls found by fixed names. Only positive
                                            // parsed values are stored, so a missing or zero value
                                            // leaves the filter unset.
                                            ControlTag tagConnectionType = _controlTags.FirstOrDefault(x => x.Control.Name == Constants.ConnectionTypeId);
                                            if (tagConnectionType != null)
                                            {
                                                int.TryParse(tagConnectionType.Control.Tag?.ToString(), out int connectionTypeId);
                                                if (connectionTypeId > 0)
                                                {
                                                    model.ConnectionTypeId = connectionTypeId;
                                                }
                                            }

                                            ControlTag tagPowerCategory = _controlTags.FirstOrDefault(x => x.Control.Name == Constants.PowerCategoryId);
                                            if (tagPowerCategory != null)
                                            {
                                                int.TryParse(tagPowerCategory.Control.Tag?.ToString(), out int powerCategoryId);
                                                if (powerCategoryId > 0)
                                                {
                                                    model.PowerCategoryId = powerCategoryId;
                                                }
                                            }

                                            ControlTag tagStreet = _controlTags.FirstOrDefault(x => x.Control.Name == Constants.StreetId);
                                            // The street code is read from the control's Text, not
                                            // its Tag, and blank text leaves it unset.
                                            if (tagStreet != null && !string.IsNullOrWhiteSpace(tagStreet.Control.Text))
                                            {
                                                model.StreetCode = tagStreet.Control.Text;
                                            }

                                            // The search runs only when all four filters are
                                            // present. For example, customer type 2, connection 3,
                                            // power category 1 and street text filled calls the
                                            // API; with blank street text nothing is fetched.
                                            if (model.CustomerTypeId > 0 && model.ConnectionTypeId.HasValue && model.PowerCategoryId.HasValue && !string.IsNullOrWhiteSpace(model.StreetCode))
                                            {
                                                PayloadDataParameterSearchModel payloadData = DataSourceAPILogic.Instance.GetParameterSearchByFilter(model);
                                                // Each returned identity is written into the form
                                                // control matching its property name, using the
                                                // value type supplied by the API.
                                                payloadData.ParameterSearch.ParameterIdentities?.ForEach(p => DynamicControlHelper.SetControlValue(this, p.PropertyName, p.Value, p.ValueType));
                                            }
                                        }
                                    }
                                }
                            };
                        }
                    }
                }
                else if (controlType.StaticControlType == StaticControlType.ConsumerDebt)
                {
                    if (control is ExConsumerDebtTextBox debtTextBox)
                    {
                        // The box is told whether the form is a batch operation before its batch
                        // event is hooked.
                        debtTextBox.BatchRequest = this.IsBatchOperation;
                        debtTextBox.OnBatchRequestClicked += async (s, e) =>
                        {
                            // With summary reference keys, defaults are applied first for the
                            // field's own reference property, then for each key, all through one
                            // ButtonActionLogic. This matches what a button action does before
                            // loading data.
                            if (this.SaveSetting?.TheSameSummaryReferenceKeys != null)
                            {
                                //// If it has reference keys then the reference properties is control which we need to filter data source by
                                //// the way we are going to set default values to need to use the same way like ButtoneAction, Version 5.1.2.38
                                //// Populate data and override default value are in the ExButtonAction.btnAction_Click
                                IEnumerable<ControlTag> referenceControlTags = this.GetReferenceControlTags(field.DefaultReferencePropertyName);
                                Dictionary<string, ControlTag> defaults = new Dictionary<string, ControlTag>();

                                string referenceProperty = field.DefaultReferencePropertyValue;
                                // The source tag is matched by property name case-insensitively. A
                                // missing tag passes null for both the raw value and its string
                                // form.
                                ControlTag tag = this._controlTags.FirstOrDefault(x => x.PropertyName.ToLower() == referenceProperty?.ToLower());
                                string value = tag?.PropertyValue?.ToString();

                                ButtonActionLogic logic = new ButtonActionLogic(control, this);
                                logic.ApplyButtonActionDefaultValues(referenceControlTags, referenceProperty, tag?.PropertyValue, tag, value, control, field.DefaultReferencePropertyName);

                                // The outer referenceProperty, tag and value variables are reused
                                // and overwritten for each key.
                                this.SaveSetting?.TheSameSummaryReferenceKeys?.ForEach(r =>
                                {
                                    referenceProperty = r.ReferenceProperty;
                                    tag = this._controlTags.FirstOrDefault(x => x.PropertyName.ToLower() == referenceProperty?.ToLower());
                                    value = tag?.PropertyValue?.ToString();
                                    logic.ApplyButtonActionDefaultValues(referenceControlTags, referenceProperty, tag?.PropertyValue, tag, value, control, field.DefaultReferencePropertyName);
                                });
                            }

                            // Data loads after any defaults are applied, and it loads whether or
                            // not reference keys exist.
                            await debtTextBox.ShowDataAsync();
                        };
                    }
                }
            }
        }
        #region Button Action

        /// <summary>
        /// Apply button action show form copy value
        /// </summary>
        /// <param name="control">Control</param>
        /// <param name="controlType">metadata</param>
        /// <param name="value">Value</param>
        protected virtual void ApplyButtonActionShowFormCopyValue(Control control, ControlType controlType, string value)
        {
            // The control is cleared first so the copied value fully replaces the old one. The
            // value is then set as Text whatever the control's type.
            DynamicControlHelper.ClearControlValue(control, string.Empty);
            DynamicControlHelper.SetControlValue(control, value, MelneDor.Domain.Enums.ValueType.Text);
        }

        /// <summary>
        /// Runs on a button-action click as async void. An optional reprint confirmation and
        /// request assignment come first, then ButtonActionLogic runs for the non-template ids.
        /// Finally the form is either disposed (blocked reprint) or refreshed, and the submit and
        /// preview events are raised.
        /// </summary>
        private async void ButtonActionClickedEvent(ControlType controlType, Field field, ButtonAction btnAction, List<long> previewReportRequestIds)
        {
            // Both checks test ButtonAction, the only type applyButtonAction wires up, so isReport
            // is true on each click.
            bool isReport = controlType.StaticControlType == StaticControlType.ButtonAction
                || controlType.StaticControlType == StaticControlType.ButtonAction;

            string selectedReportTemplateName = string.Empty;
            if (isReport)
            {
                if (StatusTransition != null && StatusTransition.RequestAccessTypeBlockId == 1)
                {
                    // Show confirmation message when the BA sets “Reject” on block request access for re-printing.
                    Domain.OutfaceModels.ButtonActionPrintReportMetaData printReporModelMetadata = MappingProperty.GetAppPropertyValue<Domain.OutfaceModels.ButtonActionPrintReportMetaData>(btnAction.Tag);
                    if (printReporModelMetadata != null)
                    {
                        // The report name comes from the first config whose
                        // ReportCommandIdSelected is 0; with no metadata or no such config the
                        // name stays empty and no confirmation is asked.
                        selectedReportTemplateName = printReporModelMetadata.ReportConfigs.FirstOrDefault(x => x.ReportCommandIdSelected == 0)?.ReportName;
                    }

                    // Show confirmation message when the BA sets “Reject” on block request access for re-printing.
                    if (!string.IsNullOrWhiteSpace(selectedReportTemplateName))
                    {
                        // I know it's hard to understand. But PreviewReportRequestIds contains two kind of report models. First one, reports which need to be printed. The rest of them are remaining reports which are read only and do not need to be printed.
                        // We have to filter by only reports which need to be printed. These are displayed on print dialog.
                        // We can distinguish report, which need to printed, with other reports by this format of field name: RPT_PrintingFormCertificateOfIncome_ReportName
                        int printedReportCount = DataSourceAPILogic.Instance.CountPrintedReport(string.Format(Constants.PrintedFieldDisplayNameFormat, previewReportRequestIds.Join()));
                        // A positive count means at least one of these reports was printed before.
                        // Any answer but OK ends the click before the assignment or the action
                        // logic.
                        if (printedReportCount > 0)
                        {
                            System.Windows.Forms.DialogResult confirmationResult = MessageBox.Show(string.Format(Zentalia.Domain.Resources.ConfirmToPrintReport, selectedReportTemplateName), Zentalia.Domain.Resources.QuestionMessageBoxTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            if (confirmationResult != DialogResult.OK)
                            {
                                return;
                            }
                        }
                    }
                }

                // The request is assigned only when the access group type is 2 and no item-picking
                // setting's data source code is contained in this type's code, compared
                // case-insensitively. For example, setting code "abc" matches type code "XABCY"
                // and so stops the assignment. The button is disabled before the awaited call.
                if (StatusTransition != null && StatusTransition.RequestAccessGroupTypeId == 2 && !this.ItemPickingSetting.Any(y => controlType.DataSourceCode.ToLower().Contains(y.DataSourceCode.ToLower())))
                {
                    btnAction.Enabled = false;
                    await this.ButtonActionAPILogic.AssignRequestToProcessAsync(new List<long>() { Model.Request.Id }, User, StatusTransition.ExStatusTransition, "");
                }
            }
            
            //// PreviewReportRequestIds at this time is super important to the reports, if PreviewReportRequestIds is null or empty then the report will be exception
            List<long> ids = previewReportRequestIds?.Where(x => !_templates.Select(c => c.Id).Any(k => k == x))?.ToList() ?? new List<long>();
            // Ids that equal any template Id are removed. For example, ids [5, 7] with a template
            // of Id 7 leave [5]. With nothing left, the click ends here.
            if (ids.Any())
            {
                //// All action is refer to the existing form
                //// Must to convert premium formatting to its raw data that cannot be saved and updated
                ButtonActionLogic logic = new ButtonActionLogic(btnAction, this);
                // The returned long is later passed as the first argument of
                // PreviewReportEventArg.
                long model = await logic.ButtonActionClickEventAsync(field, controlType, ids, StatusTransition);

                if (isReport && StatusTransition != null && StatusTransition.RequestAccessTypeBlockId == 1)
                {
                    // In the blocked-reprint case the form is disposed, and neither OnSubmited nor
                    // the preview callback is raised.
                    this.Dispose();
                }
                else
                {
                    // Preview data is reloaded only when preview forms exist. The status
                    // transition id falls back to int.MinValue when there is no transition.
                    if (this.RequestsPreviewForms != null && this.RequestsPreviewForms.Any())
                    {
                        //// Load again new entity
                        this.RequestsPreviewForms = DataSourceAPILogic.Instance.PreviewFormRequestsData(new PreviewFormSearch()
                        {
                            RequestIds = ids,
                            StatusTransitionId = this.StatusTransition?.Id ?? int.MinValue
                        });

                        if (this.RequestsPreviewForms != null)
                        {
                            // Only the first reloaded entry becomes Model. The operation switches
                            // to UPDATE before its request data is fetched, and the loop stops
                            // after that one entry.
                            foreach (var item in this.RequestsPreviewForms)
                            {
                                this.Model = item.Value;
                                this._operation = ControlOperation.UPDATE;
                                await this.GetRequestDataAsync();
                                break;
                            }
                        }
                    }

                    // Both events fire after the action even when there were no preview forms to
                    // reload.
                    this.OnSubmited?.Invoke(this, new Zentalia.Component.Common.BaseEventArgs());
                    this.saveArg?.InvokeOnPreviewReport?.Invoke(this, new PreviewReportEventArg(model, 0));
                }
            }
        }
        #endregion Button Action

        /// <summary>
        /// Method use to find reference control tag by field by referennce in struct of field
        /// </summary>
        /// <param name="field">Field which contains refernce property</param>
        /// <returns><see cref="ControlTag"/> of referenced field</returns>
        public ControlTag GetReferenceTag(Field field)
        {
            // Matches PropertyName to the field's DefaultReferencePropertyName case-insensitively
            // and returns the first match, or null when none matches.
            return this._controlTags.FirstOrDefault(x => x.PropertyName.ToLower() == field.DefaultReferencePropertyName.ToLower());
        }

        protected async Task SetConsumerId(int consumerId)
        {
            // A Request is created on demand so the id can be stored before the customer data for
            // it is loaded.
            if (this.Model.Request == null)
            {
                this.Model.Request = new Request();
            }

            this.Model.Request.ConsumerId = consumerId;
            await this.GetRequestCustomerDataAsync(consumerId);
        }

        protected async Task SetCurrencyId(int value)
        {
            // The old id is kept so currency controls are updated only on a real change. Setting 1
            // when it is already 1 does nothing more, while 1 to 2 pushes 2 to every currency
            // control.
            int oldCurrencyId = this._currencyId;

            this._currencyId = value;

            if (this.Model.Request == null)
            {
                this.Model.Request = new Request();
            }

            this.Model.Request.CurrencyId = this._currencyId;

            if (oldCurrencyId != this._currencyId)
            {
                await this.SetCurrencyIdToICurrencyControl();
            }
        }

        protected async Task SetCurrencyIdToICurrencyControl()
        {
            // Every tagged control that implements ICurrencyControl gets the current CurrencyId,
            // one after another, each awaited before the next.
            IEnumerable<Control> iCurrencyControls = this._controlTags.Where(x => x.Control is ICurrencyControl).Select(x => x.Control);

            foreach (ICurrencyControl iCurrencyControl in iCurrencyControls.OfType<ICurrencyControl>())
            {
                await iCurrencyControl.SetCurrencyId(this.CurrencyId);
            }
        }

        protected RequestDataOutface GetRequestData(string propetyName, bool includeSpecialPropertyName = true)
        {
            // The reason that I need to include special property name as pararameter is that special property name is the one that I can filter by controlName for several record, pass false when you feel comfortable
            // After set the value of specail property, The controlName is a unique property name from this condition requestDatas?.FirstOrDefault(x => x.PropertyName == propetyName);
            List<RequestDataOutface> requestDatas = this.Model?.Request != null ? MappingProperty.MappingDataByRequest(this.Model?.Request) : null;
            // The first lookup is case-insensitive over data mapped from Model.Request and is
            // skipped when includeSpecialPropertyName is false. The fallback searches RequestDatas
            // with exact case.
            RequestDataOutface requestData = includeSpecialPropertyName ? requestDatas?.FirstOrDefault(x => x.PropertyName.ToLower() == propetyName.ToLower()) : null;

            if (requestData == null)
            {
                requestData = this.RequestDatas?.FirstOrDefault(x => x.PropertyName == propetyName);
            }

            return requestData;
        }

        private List<ControlTag> GetReferenceControlTags(string referenceProperty)
        {
            // A null or empty reference yields an empty list, so callers need no null check.
            if (string.IsNullOrEmpty(referenceProperty))
            {
                return new List<ControlTag>();
            }

            List<string> refProps = new List<string>();
            if (referenceProperty.Contains(MelneDor.Helpers.Constants.DataPropertySplitter))
            {
                // The reference string is split on the data property splitter, and each part is
                // matched against tag property names through RequestDataHelper.IsCurrectProperty.
                refProps = referenceProperty.Split(MelneDor.Helpers.Constants.DataPropertySplitter).ToList();
            }

            return this._controlTags.Where(x => refProps.Any(r => RequestDataHelper.IsCurrectProperty(x.PropertyName, r))).ToList();
        }

        public virtual async Task AfterGetRequestDataForRequests()
        {
            // This hook does nothing by default. Overrides run after preview forms with no data
            // have been filled.
            await Task.Delay(0);
        }

        public async Task GetRequestDataForRequests()
        {
            // Nothing is fetched, and the hook is not called, when there are no preview forms.
            if (this.RequestsPreviewForms == null || !this.RequestsPreviewForms.Any())
            {
                return;
            }            

            // The requests without data are copied to a list before the lambda writes new values
            // back into RequestsPreviewForms.
            List<KeyValuePair<Request, PreviewFormModel>> noDataRequests = this.RequestsPreviewForms.Where(x => x.Value == null).ToList();
            // If one of request no has no data form.
            if (noDataRequests.Any())
            {
                // One call fetches data for all distinct ids, through RunAsync, using the current
                // StatusTransition id.
                await this.RunAsync(() =>
                {
                    // Get value by requests
                    List<long> requestIds = noDataRequests.Select(x => x.Key.Id).Distinct().ToList();
                    PreviewFormRequestDataSearch model = new PreviewFormRequestDataSearch()
                    {
                        RequestIds = requestIds,
                        StatusTransitionId = this.StatusTransition.Id
                    };

                    List<PreviewFromRequestData> previewFormRequestsData = FormAPI.Instance.PreviewFormRequestDatasByRequestIds(model);
                    if (previewFormRequestsData != null && previewFormRequestsData.Any())
                    {
                        // Assign it to preview forms data source
                        noDataRequests.ForEach(x =>
                        {
                            // Each request is matched to returned data by RequestId. A request
                            // with no match keeps its null value.
                            PreviewFromRequestData previewFormRequestData = previewFormRequestsData.FirstOrDefault(p => p.RequestId == x.Key.Id);
                            if (previewFormRequestData != null)
                            {
                                PreviewFormModel newPreviewForm = this.getNewPreviewFormModelFromPreviewRequestData(x.Key, previewFormRequestData);
                                this.RequestsPreviewForms[x.Key] = newPreviewForm;
                            }
                        });
                    }

                    return previewFormRequestsData;
                });
            }

            // The hook runs whether or not a fetch was needed, as long as preview forms exist.
            await this.AfterGetRequestDataForRequests();
        }

        private void showChangeLog()
        {
            // Without a request no change log is shown. A missing status transition is passed as
            // 0.
            if (this.Model?.Request == null)
            {
                return;
            }

            RequestAuditTrailDialog.ShowChangeLog(this.Model.Request, this.StatusTransition?.Id ?? 0, string.Empty);
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void SetVisibleBottomActionPanel(bool visible)
        {
            if (visible)
            {
                // The form height changes by the panel's height, so repeated calls with the same
                // flag keep adding or removing it. For example, a 600-pixel form with a 50-pixel
                // panel becomes 550 when the panel is hidden.
                this.Height += this.bottomPanel.Height;
            }
            else
            {
                this.Height -= this.bottomPanel.Height;
            }

            this.bottomPanel.Visible = visible;
        }

        public void SetVisibleTopActionPanel(bool visible)
        {
            if (visible)
            {
                // Same height adjustment as the bottom panel, but using the title panel's height.
                this.Height += this.pnlContainerTitle.Height;
            }
            else
            {
                this.Height -= this.pnlContainerTitle.Height;
            }

            this.pnlContainerTitle.Visible = visible;
        }

        public virtual void SetEnabled(bool enabled, bool showSaveButton = false)
        {
            // Save-button visibility is set from showSaveButton alone, independent of enabled.
            this.btnSave.Visible = showSaveButton;

            IEnumerable<Control> controls = this._controlTags?.Select(x => x.Control) ?? new List<Control>();
            // Only disabling touches the controls; passing true leaves their current read-only
            // state as it is.
            if (!enabled)
            {
                foreach (Control control in controls)
                {
                    //// Get ready for this case that the page is readyonly but for some reason the tag component still allow modifying
                    if (control is ExTag && this._isHeader)
                    {
                        continue;
                    }

                    DynamicControlHelper.SetReadOnlyControl(control, !enabled);
                }
            }

            //// We need this line. this.btnSave.Visible = showSaveButton; is only
            //// the button which allow user to complete this form, once you hide it. The only using help is to display the
            //// UI in read-only mode, therefore, once you hide this save button. you can not modify this form anymore
            //// In the header, the ExTag components stay enabled.
            if (this._isHeader)
            {
                // In the header, ExTag controls are switched back to enabled on every call,
                // whatever enabled was.
                List<Control> uIComponents = controls.Where(x => x is ExTag)?.ToList();
                if (uIComponents != null && uIComponents.Any())
                {
                    foreach (Control uIComponent in uIComponents)
                    {
                        if (uIComponent is ExTag control)
                        {
                            control.Enabled = true;
                        }
                    }
                }
            }
        }

        public void BindTemplate(List<Template> templates = null, int buttonActionShowFormControlTypeIdTemplate = 0)
        {
            // Templates are stored for the popup and for filtering template ids out of
            // button-action requests; the template button is then shown.
            this._templates = templates;
            _buttonActionShowFormControlTypeIdTemplate = buttonActionShowFormControlTypeIdTemplate;
            this._btnTemplate.Visible = true;

        }

        private void _btnTemplate_Click(object sender, EventArgs e)
        {
            // Focus is moved to the button before the popup is built, and a busy cursor shows
            // while it is shown.
            this._btnTemplate.Focus();

            Cursor.Current = Cursors.AppStarting;
            try
            {
                List<ExPopupItem> items = UIHelper.GenerateStatusTransitionTemplate(_templates);

                ExPopupDialog.Show(this._btnTemplate, items
                        , DisplayLocation.BottomRight
                        , this.ExPopupAddClick
                        , true);

                foreach (ExPopupItem item in items)
                {
                    // Click and remove handlers are attached to each item after the popup is
                    // shown. Any exception while building or showing it is ignored, and the
                    // finally block always restores the cursor.
                    item.Click += Item_Click;
                    item.RemoveClick += Item_RemoveClick;
                }
            }
            catch (Exception)
            {
                // do nothing
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
