/*
 * Declares the dynamic form's save event signature and the data it carries: the request id, a
 * next-status flag, a socket room id, and a callback through which a handler can ask for a report
 * preview, whose arguments name the request and the report source.
 */
#region

using Newtonsoft.Json;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using MelneDor.Properties;
using MelneDor.Report.Helpers;
using MelneDor.Report.Interfaces;
using MelneDor.Report.Logics;
using Zentalia.Component;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Form = System.Windows.Forms.Form;

#endregion

namespace MelneDor.Components.Interface
{
    public partial class ExDynamicForm : Form, IAsyncTask
    {
        /// <summary>
        /// Handlers receive the raising object as sender and a DynamicSaveArg describing the save.
        /// </summary>
        public delegate void EventHandlerSave(object sender, DynamicSaveArg e);
    }

    public class DynamicSaveArg : EventArgs
    {
        public long RequestId { get; set; }
        public bool SubmitToNextStatus { get; set; }
        public string SocketRoomId { get; set; }
        /// <summary>
        /// Told the report a button action prepared, to preview it.
        /// </summary>
        public EventHandler<PreviewReportEventArg> InvokeOnPreviewReport { get; set; }
    }

    /// <summary>
    /// The request whose report a button action prepared, and the report.
    /// </summary>
    public class PreviewReportEventArg : EventArgs
    {
        /// <summary>
        /// Both values are fixed here, because the properties have no setters.
        /// </summary>
        public PreviewReportEventArg(long requestId, int reportSourceId)
        {
            RequestId = requestId;
            ReportSourceId = reportSourceId;
        }

        public long RequestId { get; }
        public int ReportSourceId { get; }
    }
}
