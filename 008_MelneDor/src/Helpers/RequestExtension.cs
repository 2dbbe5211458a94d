/*
 * Holds the data used to build action and print tool strip items and to search for a request's
 * next status transitions with their report sources. It also adds extension methods that show a
 * request's attachments, either as a generated preview form or in a grid dialog, and that turn an
 * assignee list into display text. Both attachment viewers do nothing while the given async
 * context is already executing.
 */
using MelneDor.Domain;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Domain.Enums;
using MelneDor.Logics;
using Zentalia.Component;
using MelneDor.Components;
using MelneDor.Components.Interface;
using MelneDor.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia;

namespace MelneDor.Helpers
{
    /// <summary>
    /// Pairs the postfix text with a request, its next status transitions and a batch flag.
    /// </summary>
    public class RenderActionToolStripItem
    {
        public string PostFixString { get; set; } = string.Empty;
        public NextStatusReturnModel NextStatusTransitions { get; set; }
        public RequestListModel Request { get; set; }
        public bool BatchProcess { get; set; }
    }

    /// <summary>
    /// Pairs the postfix text with report sources and a flag for whether several requests are
    /// selected.
    /// </summary>
    public class RenderPrintToolStripItem
    {
        public string PostFixString { get; set; } = string.Empty;
        public List<SpecificTransitionReportSource> ReportSources { get; set; }
        public bool MultiSelectedRequest { get; set; }
    }

    public class NextTransitionAndReportSourcesSearch
    {
        public GetNextStatusTransitionOutface NextTransitionSearch { get; set; }
        public SpecificTransitionReportSearch TransitionReportSourceSearch { get; set; }
    }

    public class NextTransitionAndReportSource
    {
        public NextStatusReturnModel NextStatusTransition { get; set; }

        public List<SpecificTransitionReportSource> ReportSources { get; set; }
    }

    public static partial class RequestExtension
    {
        /// <summary>
        /// Loads the preview model for the request id through context.RunAsync, then shows it in a
        /// modal dialog where only Close is visible. The dialog result is not used.
        /// </summary>
        public static async Task ViewAllAttachmentByRequestAsDynamicForm(this Request request, IAsyncTask context)
        {
            if (context.Executing)
            {
                return;
            }

            PreviewFormModel previewForm = await context.RunAsync(() =>
            {
                return RequestDataAPILogic.Instance.GetRequestAllAttachmentPreviewForm(request.Id);
            });

            // A null preview model means no dialog is shown.
            if (previewForm != null)
            {
                ExDynamicForm dynamicForm = DynamicControlHelper.GetExDynamicFormByPreviewFormModel(previewForm, true, false);
                // The title is the request resource text followed by the request's own text.
                dynamicForm.Text = $"{Resources.Request} {request.GetRequestText()}";

                var dig = new PreviewDialog(dynamicForm, previewForm);
                dig.MaximizeBox = false;
                dig.SetVisibleSave(false);
                dig.SetVisibleChangeLog(false);
                dig.SetVisibleClose(true);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// Unlike the dynamic-form variant, this opens the dialog directly and does not use the
        /// context to run anything.
        /// </summary>
        public static void ViewAllAttachmentByRequestAsGridViewForm(this Request request, IAsyncTask context)
        {
            if (context.Executing)
            {
                return;
            }
            var dig = new RequestAttachmentDialog(request);
            dig.ShowDialog();
        }

        public static string GetDisplayUserFromAssignee(this List<UserAssigneeResult> users)
        {
            // Names are deduplicated before joining, so the names A, B, A give "A; B". An empty
            // list gives an empty string.
            List<string> allUser = users.Select(x => x.UserFullName).Distinct().ToList();
            if (allUser.Any())
            {
                string displayUser = string.Join("; ", allUser);
                return displayUser;
            }
            else return string.Empty;
        }
    }


}
