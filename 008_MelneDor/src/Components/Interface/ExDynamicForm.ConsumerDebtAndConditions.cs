/*
 * Fills in and looks up request data for a dynamic form. It sets the form's currency from the
 * connection type of the object picked in the search box. It fetches consumers' latest debts and
 * either shows them in the debt box or stores them as JSON in each preview form's request data. It
 * builds preview form models for button actions, seeding them with the parent form's values and
 * adjusting this form's control tags. Shared state includes RequestsPreviewForms, RequestDatas,
 * _controlTags, Model and StatusTransitionId, which these methods read and change in place.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Form = MelneDor.Domain.Models.Form;
using ConnectionType = Zentalia.Domain.Models.ConnectionType;

#endregion

namespace MelneDor.Components.Interface
{
    public partial class ExDynamicForm : System.Windows.Forms.Form, IAsyncTask
    {
        /// <summary>
        /// Does nothing when no search object is selected; otherwise looks up that object's
        /// connection type in a background run and applies its currency.
        /// </summary>
        private async void ExecuteEvents()
        {
            if (this.exSearch.SelectedObject != null)
            {
                // A null Id becomes an empty string before ToInt converts it to the lookup key.
                var id = (this.exSearch.SelectedObject?.Id?.ToString() ?? string.Empty).ToInt();
                // Only the first connection type returned is used; a null response or empty list
                // leaves connectionType null.
                var connectionType = await this.RunAsync(() =>
                    {
                        return (TBaseAPILogic<BrideriaBilling, int, BrideriaBillingAPI>.Instance.CustomerCareRequestModelFind(new CustomerCareRequestFindModel()
                        {
                            ConnectionTypeIds = new List<int>() { id }
                        })?.ConnectionTypes ?? new List<ConnectionType>()).FirstOrDefault();
                    }
                );
                // With no connection type found, 0 is passed as the currency id.
                await this.SetCurrencyId(connectionType?.CurrencyId ?? 0);
            }
        }

        /// <summary>
        /// Fetches the latest debts for all consumers in the preview forms in one call. It then
        /// routes each debt either to the debt box or into that preview's request data under the
        /// given field's property name.
        /// </summary>
        private async void UpdateConsumerDebt(Field field, ControlType controlType)
        {
            // Keeps distinct positive IDs only, so for preview consumers 5, 5, 0 and 7 the fetch
            // is made for [5, 7]; with none left, nothing is fetched.
            var consumerIds = this.RequestsPreviewForms.Select(x => x.Key.ConsumerId).Where(x => x > 0).Distinct().ToList();
            if (consumerIds.Any())
            {
                var consumerDebts = await this.debtTextBox.RunAsync(() => { return TBaseAPILogic<BrideriaBilling, int, BrideriaBillingAPI>.Instance.GetConsumersLastDebts(consumerIds); }, false, false, null, null, null, this);
                // A null or empty debt list leaves every preview unchanged.
                if (consumerDebts is { } && consumerDebts.Any())
                {
                    foreach (var preview in this.RequestsPreviewForms)
                    {
                        var consId = preview.Key.ConsumerId;
                        // Previews whose consumer has no matching debt are skipped.
                        var consumerDebt = consumerDebts.FirstOrDefault(c => c.ConsumerId == consId);
                        if (consumerDebt != null)
                        {
                            // The form's own consumer is shown in debtTextBox; other consumers'
                            // debts are stored in their preview's request data instead.
                            if (preview.Key.ConsumerId == this.ConsumerId)
                            {
                                await this.debtTextBox.SetConsumerDebt(consumerDebt);
                            }
                            else
                            {
                                // The currency found here feeds the display text serialized with
                                // the debt.
                                var cur = CCShareValue.Instance.FindCurrencyById(consumerDebt.CurrencyId);
                                var json = JsonHelper.SerializeObject(consumerDebt.ToValueObject(ConsumerLastDebt.PrepareDisplayText(consumerDebt, cur)));
                                // Reusing an existing entry for the field's property means
                                // repeated calls overwrite the value rather than adding
                                // duplicates.
                                var builder = preview.Value.RequestDataOutfaces.FirstOrDefault(x => x.PropertyName == field.DefaultPropertyName);
                                if (builder == null)
                                {
                                    // New entries have no request-data id yet and are tied to the
                                    // preview's root request.
                                    builder = new Domain.OutfaceModels.RequestDataOutface
                                    {
                                        RequestDataId = default,
                                        RequestId = preview.Key.GetRootRequestId(),
                                        PropertyName = field.DefaultPropertyName,
                                        Value = json,
                                        ValueType = controlType.ValueType
                                    };
                                    preview.Value.RequestDataOutfaces.Add(builder);
                                }
                                else
                                {
                                    builder.Value = json;
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Loads the preview form for a button action synchronously. It returns the loaded entity,
        /// or null. The ref outputs are only assigned when an entity comes back: templates always
        /// then, and the show-form metadata only for ShowForm actions.
        /// </summary>
        private PreviewFormModel LoadPreviewFormModel(ControlType controlType, ButtonActionMetaData metaData, List<SubmitRequestDataOutface> parentFormRequestDatas, ref List<Template> templates, ref ButtonActionShowFormMetaData buttonActionShowFormMetaData)
        {
            PreviewFormModel entity;
            {
                // Without a current request, the default id is sent.
                var model = TBaseAPILogic<Form, int, FormAPI>.Instance.PreviewFormModelForButtonAction(new PreviewFormModelButtonActionParam
                {
                    RequestId = this.Model?.Request?.Id ?? default,
                    ButtonActionControlTypeId = controlType.Id,
                    StatusTransitionId = this.StatusTransitionId,
                });
                entity = model;
                if (entity != null)
                {
                    // Templates are searched for the preview's form, using 0 when the form is
                    // absent.
                    templates = TBaseAPILogic<Template, int, TemplateAPI>.Instance
                        .Search(
                            new TemplateSearch
                            {
                                Type = TemplateType.TemplateValueDynamicForm,
                                FormId = entity.Form?.Id ?? 0,
                                StatusTransitionId = this.StatusTransitionId
                            }
                        );
                    // Parent values are copied into the preview and tags are adjusted only for
                    // ShowForm actions whose metadata lists at least one property.
                    if (metaData is { } && metaData.ButtonActionType == ButtonActionType.ShowForm)
                    {
                        buttonActionShowFormMetaData = JsonHelper.DeserializeObject<ButtonActionShowFormMetaData>(metaData?.MetaData);
                        if (buttonActionShowFormMetaData?.Properties?.Any() == true)
                        {
                            if (entity.RequestDataOutfaces?.Any() == true)
                            {
                                // Existing preview values are overwritten by any parent value with
                                // a matching property.
                                entity.RequestDataOutfaces.ForEach(data =>
                                    {
                                        var fstProperty = parentFormRequestDatas.FirstOrDefault(x => x.IsCurrectProperty(data.PropertyName));
                                        if (fstProperty != null)
                                        {
                                            data.Value = fstProperty.Value;
                                        }
                                    }
                                );
                            }

                            // Fields that have no preview value yet get a new entry copied from
                            // the matching parent data; the list is created first if it was null.
                            if (entity.Form?.Fields?.Any() == true)
                            {
                                entity.Form.Fields.ForEach(childField =>
                                    {
                                        var fstRequestData = entity.RequestDataOutfaces?.FirstOrDefault(x => x.IsCurrectProperty(childField.DefaultPropertyName));
                                        if (fstRequestData == null)
                                        {
                                            if (entity.RequestDataOutfaces == null)
                                            {
                                                entity.RequestDataOutfaces = new List<Domain.OutfaceModels.RequestDataOutface>();
                                            }
                                            var parentField = parentFormRequestDatas.FirstOrDefault(x => x.IsCurrectProperty(childField.DefaultPropertyName));
                                            if (parentField != null)
                                            {
                                                entity.RequestDataOutfaces.Add(new Domain.OutfaceModels.RequestDataOutface(parentField));
                                            }
                                        }
                                    }
                                );
                            }

                            // Only hidden or read-only properties are applied. Their Visible,
                            // Editable and Required flags go onto this form's matching control
                            // tags, not the preview's.
                            var buildListCount = buttonActionShowFormMetaData.Properties.Where(x => x.Editable == false || x.Visible == false).ToList();
                            if (buildListCount != null)
                            {
                                buildListCount?.ForEach(propertyData =>
                                    {
                                        var fstTag = this._controlTags?.FirstOrDefault(x => RequestDataHelper.IsCurrectProperty(propertyData.PropertyName, x.PropertyName));
                                        if (fstTag != null)
                                        {
                                            fstTag.Visible = propertyData.Visible;
                                            fstTag.Editable = propertyData.Editable;
                                            fstTag.Required = propertyData.Required;
                                        }
                                    }
                                );
                            }
                        }
                    }
                }
            }
            return entity;
        }

        /// <summary>
        /// Matches submitted data to a field through the field's default property name.
        /// </summary>
        private static bool IsFieldRequestData(SubmitRequestDataOutface data, Field field)
        {
            return data.IsCurrectProperty(field.DefaultPropertyName);
        }

        /// <summary>
        /// Copies one parent value into this form's request data. A matching entry is updated in
        /// place. Otherwise a new entry is added only when a control tag exists for that property,
        /// so data without a control is dropped.
        /// </summary>
        private void ApplyParentRequestData(SubmitRequestDataOutface data)
        {
            var requestData = this.RequestDatas.FirstOrDefault(x => x.IsCurrectProperty(data.DataPropertyName));
            if (requestData != null)
            {
                requestData.Value = data.Value;
                requestData.ValueType = data.ValueType;
            }
            else
            {
                var fstTag = this._controlTags?.FirstOrDefault(x => RequestDataHelper.IsCurrectProperty(data.DataPropertyName, x.PropertyName));
                if (fstTag != null)
                {
                    this.RequestDatas.Add(new Domain.OutfaceModels.RequestDataOutface
                    {
                        FieldId = data.FieldId,
                        RequestDataId = data.Id,
                        RequestId = data.RequestId,
                        PropertyName = data.DataPropertyName,
                        Value = data.Value,
                        ValueType = data.ValueType
                    });
                }
            }
        }

        /// <summary>
        /// Fetches conditional control types for the given parameters. It returns the first one
        /// whose parent is controlType and whose request is the current one, or null when nothing
        /// is returned or nothing matches.
        /// </summary>
        private async Task<ControlTypeByCondition> FindControlTypeCondition(ControlType controlType, ControlTypeByConditionParam conditionParam)
        {
            var models = await this.RunAsync(() =>
            {
                return TBaseAPILogic<ControlType, int, ControlTypeAPI>.Instance.ControlTypeByCondition(conditionParam);
            });
            if (models?.Any() == true)
            {
                return models.FirstOrDefault(x => x.ParentControlTypeId == controlType.Id && x.RequestId == this.Model?.Request?.Id);
            }
            return null;
        }

    }
}
