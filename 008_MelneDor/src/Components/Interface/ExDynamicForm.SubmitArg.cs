/*
 * Fills the shared saveArg with the request id, the advance-to-next-status flag and the socket
 * room before a submit, taking the id from the batch navigator position in batch mode or from the
 * form's model otherwise.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using Zentalia.Component;
using Zentalia.Domain.Models;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.Caching;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Threading;
using MelneDor.Components.Components;
using MelneDor.Domain.Helpers;
using Parse = MelneDor.Domain.Helpers.Parse;
using Action = System.Action;
using Form = System.Windows.Forms.Form;

namespace MelneDor.Components.Interface
{
    public partial class ExDynamicForm : Form, IAsyncTask
    {
        async Task SetCommonSubmitArg(bool submitToNext, Action SubmitFormSuccess = null, Action SubmitFormFail = null)
        {
            if (IsBatchOperation)
            {
                // CurrentNavigatorRequest counts from 1, so position 3 selects index 2, the third
                // preview entry.
                var batchIndex = CurrentNavigatorRequest - 1;
                var batchRequest = RequestsPreviewForms.ElementAtOrDefault(batchIndex);
                saveArg.RequestId = batchRequest.Key.Id;
                // Batch request data is collected only when AddBatchRequestSubmit has a handler.
                if (AddBatchRequestSubmit != null)
                    await batchCollectRequestDatas();
            }
            else
            {
                // Falls back to 0 when Model or its Request is null.
                saveArg.RequestId = Model?.Request?.Id ?? 0;
            }
            saveArg.SubmitToNextStatus = submitToNext;
            saveArg.SocketRoomId = SocketRoomId;
        }
    }
}
