/*
 * Handles the save and enabled-change events of a preview (child) form and copies configured
 * parent field values into a child form's layout data. On save, the preview's request data and one
 * flagged parent field are packed into an UpdateRequestOutfaceModel and sent through
 * RequestAPILogic. The returned row date, currency and consumer are then written back to this form
 * and to the preview. The requestDatas field is replaced by the save result, and
 * IsNotInRequestDatas reads it. A save is refused until the preview's request has a nonzero Id.
 */
using MelneDor.Components.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Interfaces;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ControlType = MelneDor.Domain.Models.ControlType;

namespace MelneDor.Components.Interface
{
    public partial class ExDynamicForm
    {
        #region Event Mapping

        /// <summary>
        /// Preview form save click
        /// </summary>
        /// <param name="s"></param>
        /// <param name="ev"></param>
        /// <returns></returns>
        private async void OnPreviewFormSaveClick(object s, DynamicSaveArg ev)
        {
            // An Id of 0 or null means the request has not been saved yet. A null Model or Request
            // also makes the Id null, so nothing is sent in that case either.
            if (previewForm.Model?.Request?.Id == 0 || previewForm.Model?.Request?.Id == null)
            {
                MsgBox.ShowInformation(Resources.MsgRequestOnMainFormNotYetSavePleaseSaveItFirstBeforeDoThisAction);
                return;
            }

            if (this.previewForm is IDynamicForm previewFormWithDynamicInterface)
            {
                // 寫入主表資料
                requestDatas = previewFormWithDynamicInterface.WriteRequestData();
                // WriteRequestData may return null; starting an empty list lets the parent field
                // below still be added.
                if (requestDatas == null)
                {
                    requestDatas = new List<SubmitRequestDataOutface>();
                }

                // 暫時紀錄要更新的欄位
                if (parentFormRequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(field.DefaultPropertyName)) is var parData && parData != null)
                {
                    // Convert.ToInt32(true) is 1, so the parent entry matching
                    // field.DefaultPropertyName gets the value "1". The same object from
                    // parentFormRequestDatas is changed and then added to the submitted list.
                    parData.Value = Convert.ToInt32(true).ToString();
                    requestDatas.Add(parData);
                }
            }

            // RowDate is sent exactly as the preview's request holds it; after a successful save
            // it is refreshed from the result.
            var submit = new UpdateRequestOutfaceModel()
            {
                RowDate = previewForm.Model.Request.RowDate,
            };

            // Request主檔table上的欄位做更新。
            if (previewForm is PreviewForm pf && pf.CustomerSearchTag is CustomerSearchTag targetobj)
            {
                // Customer, installation and consumer ids are set only when the preview is a
                // PreviewForm carrying a CustomerSearchTag; otherwise they keep their defaults.
                submit.CustomerId = targetobj.CustomerId;
                submit.InstallationId = targetobj.InstallationId;
                submit.ConsumerId = targetobj.ConsumerId;
            }

            // The remaining fields are filled inside the RunAsync delegate. RequestId comes from
            // this form's Model and falls back to 0. SubmitToNextStatus is false, and the button
            // action id comes from controlType.
            UpdateRequestOutfaceModel dataModel = await previewForm.RunAsync(() =>
                {
                    submit.RequestId = this.Model?.Request?.Id ?? 0;
                    submit.CurrencyId = previewForm.CurrencyId;
                    submit.StatusTransitionId = this.StatusTransitionId;
                    submit.RequestDatas = requestDatas;
                    submit.SubmitToNextStatus = false;
                    submit.SaveFromTimeLine = this.SaveFromTimeLineOutfaceModel;
                    submit.ButtonActionId = controlType.Id;
                    return RequestAPILogic.Instance.UpdateRequest(submit);
                });

            // A null result leaves this form, the preview's IsSaved flag and the open preview
            // unchanged.
            if (dataModel != null)
            {
                // The cached list becomes the server's copy, so later IsNotInRequestDatas checks
                // run against saved data.
                this.requestDatas = dataModel.RequestDatas;
                if (this.Model?.Request != null)
                {
                    this.Model.Request.RowDate = dataModel.RowDate;
                }

                // 再跑一次以取得最新幣別
                if (dataModel.CurrencyId != 0)
                {
                    // A currency id of 0 in the result skips the refresh and keeps the current
                    // currency.
                    await this.SetCurrencyId(dataModel.CurrencyId);
                }

                if (dataModel.ConsumerId != 0)
                {
                    // Update Consumer
                    await this.SetConsumerId(dataModel.ConsumerId);
                }

                // The preview's RowDate is kept in step with this form's, so a second save from
                // the same preview sends the newest value.
                previewForm.Model.Request.RowDate = dataModel.RowDate;
                previewForm.IsSaved = true;
                // The preview closes only when it was opened with IsSaveThenClose set.
                if (previewForm.IsSaveThenClose)
                {
                    previewForm.Close();
                }
            }
        }

        /// <summary>
        /// Preview form enabled changed
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void OnPreviewFormEnabledChanged(object s, EventArgs e)
        {
            if (this.ViewFromTimeLine)
            {
                // When viewed from the timeline, the save button's visibility is also passed on;
                // otherwise only the read-only state decides.
                previewForm.SetEnabled(!field.ReadOnly, this.GetSaveButton().Visible);
            }
            else
            {
                previewForm.SetEnabled(!field.ReadOnly);
            }
        }

        /// <summary>
        /// Whether the parent data is not yet in the request data list
        /// </summary>
        /// <param name="par"></param>
        /// <returns></returns>
        private bool IsNotInRequestDatas(SubmitRequestDataOutface par)
        {
            // Returns true when the list is null or no entry matches. A null par makes every match
            // false, so the result is also true.
            return requestDatas == null || !requestDatas.Any(rd => par?.IsCurrectProperty(rd?.DataPropertyName) ?? false);
        }

        /// <summary>
        /// Whether the layout data matches the property of the request data
        /// </summary>
        private static bool IsSameProperty(RequestDataOutface x, SubmitRequestDataOutface data)
        {
            return x.IsCurrectProperty(data.DataPropertyName);
        }

        /// <summary>
        /// Whether the control tag matches the property of the request data
        /// </summary>
        private static bool IsSameProperty(ControlTag x, SubmitRequestDataOutface data)
        {
            return RequestDataHelper.IsCurrectProperty(data.DataPropertyName, x.PropertyName);
        }
        #endregion

        /// <summary>
        /// Copy one configured parent field into the child form data
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="cp"></param>
        private void CopyFormDataToChild(PreviewFormModel entity, ButtonActionShowFormFieldProperty cp)
        {
            // Mapping Parent Data To Child
            var requestData = this.parentFormRequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(cp.CopyFromDataProperty));
            // The parent's request data is searched first; only if nothing matches is the child's
            // own layout data used, wrapped as a SubmitRequestDataOutface.
            if (requestData == null)
            {
                // Try find data from "Layout"
                requestData = entity.RequestDataOutfaces?.Where(x => x.IsCurrectProperty(cp.CopyFromDataProperty)).Select(x => new SubmitRequestDataOutface(x)).FirstOrDefault();
            }

            if (requestData != null)
            {
                // Create Current Form Request Data
                var existData = entity.RequestDataOutfaces?.FirstOrDefault(x => x.IsCurrectProperty(cp.DataPropertyName));
                // A target property that already exists is left as it is, so repeated calls never
                // add a duplicate or overwrite a value.
                if (existData == null)
                {
                    if (entity?.RequestDataOutfaces == null)
                    {
                        entity.RequestDataOutfaces = new List<RequestDataOutface>();
                    }

                    var value = requestData.Value;

                    // 表示子表要接資料表的欄位
                    if (requestData.ValueType == Domain.Enums.ValueType.ListValueObject && cp.DataGridViewConfig != null)
                    {
                        // For list values with a grid configuration, the value is rebuilt column
                        // by column through DynamicControlHelper instead of being copied whole.
                        value = DynamicControlHelper.CopyDataGridViewDataByColumns(value, cp);
                    }

                    // The new entry keeps the source's RequestId, FieldId and ValueType but is
                    // stored under the child's DataPropertyName.
                    existData = new RequestDataOutface()
                    {
                        RequestId = requestData.RequestId,
                        FieldId = requestData.FieldId,
                        PropertyName = cp.DataPropertyName,
                        Value = value,
                        ValueType = requestData.ValueType,
                    };

                    entity.RequestDataOutfaces.Add(existData);
                }
            }
        }
    }
}
