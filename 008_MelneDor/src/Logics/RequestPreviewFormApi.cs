using System;
using System.Collections.Generic;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;

namespace MelneDor.Logics
{
    /// <summary>
    /// The requests a new request's form edits besides its own: none for a single new request.
    /// </summary>
    public class RequestPreviewFormApi : LongBaseAPILogic<Request, RequestPreviewFormApi>
    {
        public Dictionary<Request, PreviewFormModel> PreRequestPreviewFormAdd(UserStationListModel userStation, DateTime applyDate)
        {
            return new Dictionary<Request, PreviewFormModel>();
        }
    }
}
