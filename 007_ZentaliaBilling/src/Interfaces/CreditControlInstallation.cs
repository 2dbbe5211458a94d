/*
 * Wraps a credit control detail together with an optional request, filling the inherited fields
 * from an existing detail before the request is attached.
 */
using Zentalia.Domain.Helpers;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Billing.Interfaces
{
    public class CreditControlInstallation : CreditControlDetailModel
    {
        public CreditControlInstallation() { }

        public CreditControlInstallation(CreditControlDetailModel detail, RequestListModel request = null)
        {
            detail.CopyTo(this);
            // A null request leaves Request unset.
            if (request != null)
                SetRequestInfo(request);
        }

        public RequestListModel Request { get; set; }

        public void SetRequestInfo(RequestListModel request) => Request = request;
    }
}
