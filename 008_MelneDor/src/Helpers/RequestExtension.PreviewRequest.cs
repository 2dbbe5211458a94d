/*
 * Loads the preview form of one request at a status transition and returns it. For a batch, it
 * also loads the previews of the other requests. Results are passed back through ref parameters:
 * the transition's templates, one preview per request, and the save-then-close flag.
 */
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;

namespace MelneDor.Helpers
{
    public static partial class RequestExtension
    {
        /// <summary>
        /// The form of the request at the status transition, with the user's templates of that
        /// transition and the forms of the other requests it takes along.
        /// </summary>
        public static PreviewFormModel PreviewRequest(RequestListModel requestListModel, object parent, bool fromTimeLine, bool fromDetail, bool direct,
            int statusTransitionId, int parallelActionId, bool loadTemplates, int buttonActionId,
            ref List<Request> requests, ref List<Template> templates, ref Dictionary<Request, PreviewFormModel> requestPreviewForms, ref bool showSaveThenClose,
            bool loadHeader, bool readOnly, bool batch)
        {
            var preview = FormAPI.Instance.PreviewFormModelByStatusTransactionId(requestListModel.Id, statusTransitionId);
            // With no preview, the method returns before any ref parameter is touched, so the
            // caller keeps its old templates, previews and flag.
            if (preview == null) return null;
            if (loadTemplates)
            {
                // Templates are replaced only on request. A preview with no form searches with
                // FormId 0.
                templates = TemplateAPI.Instance.Search(new TemplateSearch
                {
                    Type = TemplateType.StatusTransition,
                    FormId = preview.Form?.Id ?? 0,
                    StatusTransitionId = statusTransitionId
                });
            }
            // The dictionary is always rebuilt, so previews from an earlier call are dropped. It
            // is keyed by the Request objects in requests.
            requestPreviewForms = new Dictionary<Request, PreviewFormModel>();
            foreach (var request in requests ?? new List<Request>())
            {
                // The request that owns the main preview reuses it instead of loading it again.
                // Every other request costs one call and may map to null.
                requestPreviewForms[request] = request.Id == preview.Request?.Id ? preview
                    : FormAPI.Instance.PreviewFormModelByStatusTransactionId(request.Id, statusTransitionId);
            }
            // Set whenever a preview was found, whatever the other arguments are.
            showSaveThenClose = true;
            return preview;
        }
    }
}
