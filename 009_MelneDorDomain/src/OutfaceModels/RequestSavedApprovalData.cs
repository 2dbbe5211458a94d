/*
 * Saved-data result whose payload is a SubmitRequestApproval.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class RequestSavedApprovalData : ReqeustStatusTransitionSavedDataResult<SubmitRequestApproval>
    {
    }
}
