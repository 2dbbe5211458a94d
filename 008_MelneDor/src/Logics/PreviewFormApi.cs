using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;

namespace MelneDor.Logics
{
    /// <summary>
    /// Prepares the form of a new request of a service.
    /// </summary>
    public class PreviewFormApi : BaseAPILogic<Form, PreviewFormApi>
    {
        public PreviewFormModel PreparePreviewFormAdd(int serviceId, long toNodeId, bool isBatch)
        {
            return FormAPI.Instance.PreviewFormModelByServiceId(serviceId);
        }
    }
}
