/*
 * Template metadata linking a form, a status transition and a button control type to the request
 * data templates it uses.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class StatusTransitionMetaData : BaseTemplateMetaData
    {
        public int FormId { get; set; }
        public int StatusTransitionId { get; set; }
        public int ButtonActionControlTypeId { get; set; }
        public List<RequestDataTemplate> RequestDataTemplates { get; set; }
    }
}
