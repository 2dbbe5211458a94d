/*
 * Queries the Notification resource for digital bill records. GetDigitalBillNFs turns a parameter
 * object into query-string parameters and runs the request through the inherited ExecuteRequest.
 */
using System.Collections.Generic;
using RestSharp;
using Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.OutfaceModels;

namespace Zentalia.AdminOnlineRegister.Logic
{
    public class NotificationAPI : BaseAPILogic<BaseModel, NotificationAPI>
    {
        public NotificationAPI()
            : base()
        {
            // Request paths below are built from this value, so the query goes to
            // Notification/DigitalBillNF.
            resource = "Notification";
        }

        public List<DigitalBillNFModel> GetDigitalBillNFs(DigitalBillNFParam param)
        {
            var request = new RestRequest($"{resource}/DigitalBillNF");
            request.Parameters.AddRange(GetQueryParameters(param));

            return ExecuteRequest<List<DigitalBillNFModel>>(request);
        }
    }
}
