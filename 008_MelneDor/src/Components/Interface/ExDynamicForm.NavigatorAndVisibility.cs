/*
 * Backs the dynamic request form's toolbar, value templates, batch progress display and navigation
 * between requests in batch mode. A template is made from the form's current non-empty values and
 * serialized as metadata; applying one copies its values back into the request data and re-reads
 * the form. When the form is opened for a batch submit from outside, it joins a Socket.IO room and
 * shows progress messages in the title. Batch navigation keeps a 1-based CurrentNavigatorRequest
 * over RequestsPreviewForms. Before each move it saves the shown values into the current entry,
 * then loads the next entry's data only when first visited, makes it the Model and re-reads the
 * header and input forms.
 */
using Quobject.SocketIoClientDotNet.Client;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Interfaces;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using JsonHelper = MelneDor.Domain.Helpers.JsonHelper;
using Resources = MelneDor.Properties.Resources;
using System.Collections.Immutable;

namespace MelneDor.Components.Interface
{
    public partial class ExDynamicForm : System.Windows.Forms.Form, IAsyncTask
    {
        ///// <summary>
        ///// Hiện nút lưu
        ///// </summary>
        ///// <param name="visible">Hiện mặc định</param>
        public void SetVisibleSave(bool visible = true)
        {
            btnSave.Visible = visible;
        }

        ///// <summary>
        ///// Hiện nút đóng
        ///// </summary>
        ///// <param name="visible">Hiện mặc định</param>
        public void SetVisibleCancel(bool visible = true)
        {
            btnClose.Visible = visible;
        }

        ///// <summary>
        ///// Hiện màn hình thông tin
        ///// </summary>
        ///// <param name="visible">Hiện mặc định</param>
        public void SetVisibleChangeLog(bool visible = true)
        {
            _btnChangeLog.Visible = visible;
        }

        ///// <summary>
        ///// Hiện màn hình nút Thêm Mới
        ///// </summary>
        ///// <param name="visible">Hiện mặc định</param>
        public void SetVisibleAddNewAfterSave(bool visible = true)
        {
            // Shows or hides the button, but always leaves it disabled; this method never enables
            // it.
            btnAddNewRequest.Visible = visible;
            btnAddNewRequest.Enabled = false;
        }

        /// <summary>
        /// Hiện nút xem bình luận
        /// </summary>
        /// <param name="visible">Hiện mặc định</param>
        public void SetVisibleComment(bool visible = true)
        {
            _btnComment.Visible = visible;
        }

        /// <summary>
        /// Hiện Xem tất cả đính kèm
        /// </summary>
        /// <param name="visible">Hiện mặc định</param>
        public void SetVisibleViewAllAttachment(bool visible = true)
        {
            _btnViewAllAttachment.Visible = visible;
        }

        /// <summary>
        /// Hiện in lại
        /// </summary>
        /// <param name="visible">Hiện mặc định</param>
        public void SetVisiblePrintPrevious(bool visible = true)
        {
            _btnPrintPrevious.Visible = visible;
        }

        /// <summary>
        /// Hiện in
        /// </summary>
        /// <param name="visible">Hiện mặc định</param>
        public void SetVisiblePrint(bool visible = true)
        {
            _btnPrint.Visible = visible;
        }

        /// <summary>
        /// Hiện template
        /// </summary>
        /// <param name="visible"></param>
        public void SetVisibleTemplate(bool visible = true)
        {
            _btnTemplate.Visible = visible;
        }

        /// <summary>
        /// Saves the form's current values as a new template. Nothing happens unless this form
        /// implements IDynamicForm. Only values that are not null or empty are kept. The template
        /// is added to _templates only when the dialog returns OK with a model.
        /// </summary>
        private void ExPopupAddClick()
        {
            if (this is IDynamicForm form)
            {
                Template template = new Template();
                List<SubmitRequestDataOutface> submitRequestDataOutfaces = form.WriteRequestData();
                // FormId falls back to 0 when Model or its Form is null, so the metadata can
                // always be built.
                var statusTransitionMetaData = new StatusTransitionMetaData()
                {
                    FormId = Model?.Form?.Id ?? 0,
                    StatusTransitionId = StatusTransitionId,
                    ButtonActionControlTypeId = _buttonActionShowFormControlTypeIdTemplate,
                    RequestDataTemplates = submitRequestDataOutfaces.Where(x => !string.IsNullOrEmpty(x.Value)).Select(x => new RequestDataTemplate
                    {
                        Id = x.Id,
                        DataPropertyName = x.DataPropertyName,
                        Value = x.Value,
                        ValueType = x.ValueType,
                        FieldId = x.FieldId,
                    }).ToList(),
                };
                template.TemplateType = TemplateType.TemplateValueDynamicForm;
                template.MetaData = JsonHelper.SerializeObject(statusTransitionMetaData);
                template.Note = "";
                template.UserId = CCShareValue.Instance.User.Id;
                template.Visible = true;
                template.Active = true;
                TemplateDialog dig = new TemplateDialog(template, GeneralProcess.Add);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    if (dig.Model != null)
                    {
                        // The template list is created on first use, so the first saved template
                        // also starts the cache.
                        if (_templates == null)
                        {
                            _templates = new List<Template>();
                        }
                        _templates.Add(dig.Model);
                    }
                }
            }
        }

        /// <summary>
        /// Applies a template picked from the popup. It reads the metadata JSON and drops values
        /// that are empty for their value type. Each remaining value either updates the matching
        /// request data or is added to RequestDatas. The form is then re-read and SelectedTemplate
        /// is raised.
        /// </summary>
        private async void Item_Click(object sender, EventArgs e)
        {
            if (sender is ExPopupItem exPopup && exPopup.Tag is Template template)
            {
                StatusTransitionMetaData metaData = JsonHelper.DeserializeObject<StatusTransitionMetaData>(template.MetaData);
                // Metadata that does not deserialize, or has no value list, applies nothing and
                // raises no event.
                if (metaData == null || metaData.RequestDataTemplates == null)
                {
                    return;
                }
                // This check uses the value type, so it can drop values that passed the plain
                // null-or-empty filter used when the template was saved.
                metaData.RequestDataTemplates.RemoveAll(x => DynamicControlHelper.IsEmptyValue(x.Value, x.ValueType));
                // Gang nhu gia tri
                foreach (RequestDataTemplate pro in metaData.RequestDataTemplates)
                {
                    RequestDataOutface data = GetRequestData(pro.DataPropertyName);
                    if (data != null)
                    {
                        data.Value = pro.Value;
                        if (Model?.Request != null)//Phai thay doi ngay truc tiep vi khong bat su kien.
                        {
                            // A one-element list is passed, so only this property is mapped onto
                            // the request, not the whole form.
                            MappingProperty.ChangeSpacialRequestData(Model.Request, new List<SubmitRequestDataOutface>
                            {
                                new SubmitRequestDataOutface()
                                {
                                    DataPropertyName = data.PropertyName,
                                    Value = data.Value,
                                    ValueType = data.ValueType
                                }
                            }, 0, false, true);
                        }
                    }
                    else//Dua tren gan tren giao dien roi ko co control lang nghe su kien thay doi thi gang nguoc tren the property
                    {
                        // A value with no matching request data is added as a new entry with
                        // RequestDataId 0, so Read can show it.
                        RequestDatas.Add(new RequestDataOutface
                        {
                            Value = pro.Value,
                            PropertyName = pro.DataPropertyName,
                            ValueType = pro.ValueType,
                            RequestDataId = 0,
                        });
                    }
                }
                //Phai goi vi khi tac dong gan cac control dong ben phai thay doi
                await Read();
                // Raised only after Read has finished, with the popup item's sender and arguments,
                // so subscribers see the form with the template applied.
                if (SelectedTemplate != null)
                {
                    SelectedTemplate.Invoke(sender, e);
                }
            }
        }

        /// <summary>
        /// Removes a template. CanRemove and Find run through RunAsync on the template button. A
        /// template that cannot be removed gives null, and no dialog opens. After the dialog
        /// returns OK, every cached entry with the dialog model's id is dropped.
        /// </summary>
        private async void Item_RemoveClick(object sender, EventArgs e)
        {
            if (sender is ExPopupItem item && item.Tag is Template template)
            {
                var model = await Zentalia.Component.IAsyncTaskExt.RunAsync(_btnTemplate, () =>
                {
                    var canRemove = TemplateAPI.Instance.CanRemove(template.Id);
                    if (canRemove == true)
                    {
                        return TemplateAPI.Instance.Find(template.Id);
                    }
                    return null;
                });
                if (model != null)
                {
                    TemplateDialog dig = new TemplateDialog(model, GeneralProcess.Remove);
                    if (dig.ShowDialog() == DialogResult.OK)
                    {
                        _templates.RemoveAll(x => x.Id == dig.Model.Id);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the room name from the user id and the status transition id. For example, user 12
        /// and transition 5 give "CC_BatchRequest_12_5". StatusTransition must be set before this
        /// is called.
        /// </summary>
        private void generateSocketRoomId()
        {
            SocketRoomId = $"CC_BatchRequest_{CCShareValue.Instance.User.Id}_{StatusTransition.Id}";
        }

        /// <summary>
        /// Connects only when a room id exists. It allows WebSocket and polling transports,
        /// reconnects after a drop, and times out after 30000 ms. The room is joined inside the
        /// connect handler, so the subscription is made again on every reconnect.
        /// </summary>
        private void listenSocketRoom()
        {
            if (!string.IsNullOrEmpty(SocketRoomId))
            {
                _socket = IO.Socket(CCShareValue.MelneDorShareValues.MelneDorSocketIoUrl, new IO.Options
                {
                    IgnoreServerCertificateValidation = false,
                    AutoConnect = true,
                    Upgrade = false,
                    Reconnection = true,
                    Timeout = (long)TimeSpan.FromSeconds(30).TotalMilliseconds,
                    // comment next line for default behaviour (polling)
                    Transports = ImmutableList.Create(Quobject.EngineIoClientDotNet.Client.Transports.WebSocket.NAME, Quobject.EngineIoClientDotNet.Client.Transports.Polling.NAME)
                });
                _socket.On(Socket.EVENT_CONNECT, (data) =>
                {
                    // vi phan nay duoc goi khi mo lai tab
                    // nen phai kiem tra xem neu do la tab moi thi thoat khoi
                    if (IsDisposed) return;

                    // Lắng nghe sau khi socket rớt kết nối bắt lại message
                    _socket.ListenRoom<UpdateRequestProgress>(SocketRoomId, (info) =>
                    {
                        try
                        {
                            // The callback runs off the UI thread, so the label update goes
                            // through Invoke. Exceptions at both levels are only logged, which
                            // keeps the socket callback from failing.
                            if (info != null)
                            {
                                // Xử lý message
                                lblTitle_.Invoke(new MethodInvoker(() =>
                                {
                                    try
                                    {
                                        // For example, action name "Approve" and message "3/10"
                                        // give "Approve (3/10)". A null message leaves empty
                                        // parentheses.
                                        lblTitle_.Text = $"{StatusTransition.ActionName} ({info?.Message ?? string.Empty})";
                                    }
                                    catch (Exception ex1)
                                    {
                                        MsgBox.LogError(ex1);
                                    }
                                }));
                            }
                        }
                        catch (Exception ex)
                        {
                            MsgBox.LogError(ex);
                        }
                    });
                });
            }
        }

        /// <summary>
        /// A header form skips all of this. Batch mode is on only when RequestsPreviewForms has
        /// entries. The socket is opened only when AddBatchRequestSubmit is set. The comment button
        /// shows only for a saved request: a null Model or Request, or an Id of 0 or less, hides
        /// it.
        /// </summary>
        private void ExDynamicForm_Load(object sender, EventArgs e)
        {
            if (!IsHeader)
            {
                if (StatusTransition != null)
                {
                    RequestInputListHelper.StatusTransitionId = StatusTransition.Id;
                }
                SetBatchOperation(RequestsPreviewForms?.Any() == true);
                // SetBatchOperation has just set this panel's visibility, so the navigator label
                // is filled only in batch mode.
                if (bottomNavigatorPanel.Visible == true)
                {
                    UpdateNavigatorLabel();
                }
                if (AddBatchRequestSubmit != null)
                {
                    _btnBatchRequest.Visible = true;
                    generateSocketRoomId();
                    listenSocketRoom();
                }
                _btnComment.Visible = Model?.Request?.Id > 0;
                _btnOtherActions.Visible = MultiTransitionChoice && !IsBatchOperation;//khong hien khi co 1 action duy nhat
            }
        }

        /// <summary>
        /// The socket is closed before the form closes, so no more progress messages arrive for
        /// this form.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (_socket != null)
            {
                _socket.Close();
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// Returns true when the form itself, or any control in _controlTags, reports work in
        /// progress. This covers a running async task, a file or profile picture still uploading,
        /// or a signature still executing. Navigation checks this before it changes the shown
        /// request.
        /// </summary>
        public bool AnyAsyncExecuting()
        {
            if (Executing)
            {
                return true;
            }
            var asyncTasks = _controlTags.Where(x => x.Control is IAsyncTask).Select(x => x.Control as IAsyncTask);
            if (asyncTasks.Any(x => x.Executing))
            {
                return true;
            }
            var exFiles = _controlTags.Where(x => x.Control is CCExFile).Select(x => x.Control as CCExFile);
            if (exFiles.Any(x => x.AnyUploading()))
            {
                return true;
            }
            var exProfilePictures = _controlTags.Where(x => x.Control is CCExProfilePicture).Select(x => x.Control as CCExProfilePicture);
            if (exProfilePictures.Any(x => x.IsUploading))
            {
                return true;
            }
            var exSignatures = _controlTags.Where(x => x.Control is ExSignature).Select(x => x.Control as ExSignature);
            if (exSignatures.Any(x => x.IsExecuting))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears the input controls and the first-changed tracking before reloading. The header
        /// form gets Model.PreviewFormModelHeader and is read first, then the input form is read.
        /// Model must be set before this is called.
        /// </summary>
        public async Task RefreshHeaderAndInputForm()
        {
            firstChangedPropertyName.Clear();
            ClearAllControlValues(false, true);
            if (_headerForm != null)
            {
                _headerForm.Model = Model.PreviewFormModelHeader;
                _headerForm.ClearAllControlValues(false, false);
                await _headerForm.Read(false);
            }
            await Read(false);
        }

        /// <summary>
        /// Switches the navigator panel and the copy-data button together. The save and submit
        /// icons change only when batch mode is turned on and the form was not opened through
        /// AddBatchRequestSubmit. Turning batch mode off does not put the old icons back.
        /// </summary>
        public void SetBatchOperation(bool isBatch)
        {
            IsBatchOperation = isBatch;
            bottomNavigatorPanel.Visible = isBatch;
            _btnCopyData.Visible = isBatch;

            if (isBatch && AddBatchRequestSubmit == null)//không phải Thêm mới từ gọi bên ngoài thì mới xử lý
            {
                btnSave.Image = Resources.vertical_menu;
                btnSubmitAction_.Image = Resources.vertical_menu;
            }
        }

        /// <summary>
        /// Shows the 1-based position and the total. For example, the second of five requests shows
        /// "2" in the text box and "5" in the label.
        /// </summary>
        public void UpdateNavigatorLabel()
        {
            _txtNavigator.Text = $"{CurrentNavigatorRequest}";
            _lblRequestNavigator.Text = $"{TotalRequest}";
        }

        /// <summary>
        /// Builds a new model from the current Model and a header model from Model's header. The
        /// fetched input and header data go into these copies, and the same request is set on both.
        /// A null preview gives empty data lists.
        /// </summary>
        private PreviewFormModel getNewPreviewFormModelFromPreviewRequestData(Request request, PreviewFromRequestData model)
        {
            PreviewFormModel reuslt = new PreviewFormModel(Model);
            reuslt.Request = request;
            reuslt.RequestDataOutfaces = model?.InputFormRequestDatas ?? new List<RequestDataOutface>();
            reuslt.PreviewFormModelHeader = new PreviewFormModel(Model.PreviewFormModelHeader);
            reuslt.PreviewFormModelHeader.RequestDataOutfaces = model?.HeaderFormRequestDatas ?? new List<RequestDataOutface>();
            reuslt.PreviewFormModelHeader.Request = request;
            return reuslt;
        }

        /// <summary>
        /// Shows the request at CurrentNavigatorRequest and returns its entry. The position is
        /// 1-based, so it is reduced by 1 to get the index. For example, with 3 entries and
        /// position 5, index 4 is larger than the count, so the form goes back to the first
        /// request. If no entry with a request is found, nothing is loaded and that default entry
        /// is returned.
        /// </summary>
        public async Task<KeyValuePair<Request, PreviewFormModel>> RefreshCurrentRequestNavigator()
        {
            // Turned off while this method loads the request into the form, and turned back on
            // before it returns.
            _userUpdateValue = false;
            int index = CurrentNavigatorRequest - 1;
            if (index > RequestsPreviewForms.Count)
            {
                index = 0;
                CurrentNavigatorRequest = 1;
            }
            KeyValuePair<Request, PreviewFormModel> keyValue = RequestsPreviewForms.ElementAtOrDefault(index);
            if (!keyValue.Equals(default(KeyValuePair<Request, List<RequestDataOutface>>)) && keyValue.Key != null)
            {
                // An entry's model is fetched only the first time its request is shown. It is then
                // stored under the same request key, so later visits make no API call.
                if (keyValue.Value == null)
                {
                    List<PreviewFromRequestData> preview = await Zentalia.Component.IAsyncTaskExt.RunAsync(this, () => FormAPI.Instance.PreviewFormRequestDatasByRequestIds(new PreviewFormRequestDataSearch
                    {
                        RequestIds = new List<long>
                        {
                            keyValue.Key.Id
                        },
                        StatusTransitionId = StatusTransition.Id
                    }));
                    // If the API returns no preview, the new model gets empty data lists.
                    var newPreviewFormModel = getNewPreviewFormModelFromPreviewRequestData(keyValue.Key, preview.FirstOrDefault());
                    RequestsPreviewForms[keyValue.Key] = newPreviewFormModel;
                }
                // Model has to be replaced before the refresh, because RefreshHeaderAndInputForm
                // reads the header model from Model.
                Model = RequestsPreviewForms[keyValue.Key];
                await RefreshHeaderAndInputForm();
            }
            _userUpdateValue = true;
            return keyValue;
        }

        /// <summary>
        /// Saves what the form now shows into the current navigator entry before another request is
        /// shown. Values are saved only if at least one of them is non-empty, and then the whole
        /// list is applied, empty values included. A property that already exists gets the new
        /// value at its first match; any other property is added as new request data.
        /// </summary>
        public void CollectCurrentRequestDatas()
        {
            int index = CurrentNavigatorRequest - 1;
            KeyValuePair<Request, PreviewFormModel> keyValue = RequestsPreviewForms.ElementAtOrDefault(index);

            if (this is IDynamicForm form)
            {
                List<SubmitRequestDataOutface> requestDatas = form.WriteRequestData();
                if (requestDatas?.Where(x => !string.IsNullOrEmpty(x.Value)).Any() == true)
                {
                    requestDatas.ForEach(x =>
                    {
                        if (Model.RequestDataOutfaces.Any(r => r.PropertyName == x.DataPropertyName))
                        {
                            RequestDataOutface requestData = Model.RequestDataOutfaces.FirstOrDefault(r => r.PropertyName == x.DataPropertyName);
                            requestData.Value = x.Value;
                        }
                        else
                        {
                            Model.RequestDataOutfaces.Add(new RequestDataOutface
                            {
                                RequestDataId = 0,
                                PropertyName = x.DataPropertyName,
                                Value = x.Value,
                                ValueType = x.ValueType
                            });
                        }
                    });
                    // Copies the values onto the request itself, then links the entry's model and
                    // its header to that request and to Model's data list.
                    MappingProperty.ChangeSpacialRequestData(keyValue.Key, requestDatas, StatusTransition?.Id ?? 0, false, false);
                    keyValue.Value.Request = keyValue.Key;
                    keyValue.Value.RequestDataOutfaces = Model.RequestDataOutfaces;
                    keyValue.Value.PreviewFormModelHeader.Request = keyValue.Key;
                }
                // A customer picked through search replaces the request's consumer, installation
                // and customer ids only when its installation differs from the request's. An
                // unsaved request, with Id of 0 or less, also gets its RequestNo from the
                // reference code.
                if (_customerSearchTag != null)
                {
                    if (!(_customerSearchTag.InstallationId == keyValue.Key.InstallationId))
                    {
                        keyValue.Key.ConsumerId = _customerSearchTag.ConsumerId;
                        keyValue.Key.InstallationId = _customerSearchTag.InstallationId;
                        keyValue.Key.CustomerId = _customerSearchTag.CustomerId;
                        if (keyValue.Key.Id <= 0)
                        {
                            keyValue.Key.RequestNo = _customerSearchTag.RefCode;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing while any work is running or an input is invalid. The current values are
        /// saved before the move, even on the first request, where the position does not change.
        /// The button is disabled during the move so it cannot run twice, and finally restores its
        /// earlier state.
        /// </summary>
        private async void btnPrevious_Click(object sender, EventArgs e)
        {
            if (Executing || AnyAsyncExecuting() || InvalidInputControl())
            {
                return;
            }
            bool oldPreviousEnabled = btnPrevious.Enabled;
            btnPrevious.Enabled = false;
            try
            {
                CollectCurrentRequestDatas();
                if (RequestsPreviewForms.Any() == true)
                {
                    if (CurrentNavigatorRequest > 1)
                    {
                        CurrentNavigatorRequest--;
                        await RefreshCurrentRequestNavigator();
                        UpdateNavigatorLabel();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                btnPrevious.Enabled = oldPreviousEnabled;
            }
        }

        /// <summary>
        /// Works like the previous button, but moves forward and stops at TotalRequest. The current
        /// values are always saved first, so edits on the shown request are kept.
        /// </summary>
        private async void btnNext_Click(object sender, EventArgs e)
        {
            if (Executing || AnyAsyncExecuting() || InvalidInputControl())
            {
                return;
            }
            bool oldNextEnabled = btnNext.Enabled;
            btnNext.Enabled = false;
            try
            {
                CollectCurrentRequestDatas();
                if (RequestsPreviewForms.Any() == true)
                {
                    if (CurrentNavigatorRequest < TotalRequest)
                    {
                        CurrentNavigatorRequest++;
                        await RefreshCurrentRequestNavigator();
                        UpdateNavigatorLabel();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                btnNext.Enabled = oldNextEnabled;
            }
        }
    }
}
