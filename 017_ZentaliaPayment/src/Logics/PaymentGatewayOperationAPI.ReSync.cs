using RestSharp;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Payment.Logics
{
    public partial class PaymentGatewayOperationAPI
    {
        /// <summary>
        /// Sends the consumers' data to the payment gateway again; 0 when the gateway took it,
        /// otherwise the number still waiting for the gateway.
        /// </summary>
        public int ReSync(ReSyncPaymentGatewayParam param)
        {
            var request = new RestRequest(resource + "/ReSync", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<int>(request);
        }
    }
}
