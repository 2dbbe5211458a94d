/*
 * Pairs a phone number with a branch inquiry model under the JSON names phoneNum and branch.
 */
using Newtonsoft.Json;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class IdAlreadyConnectedResponseModel
    {
        [JsonProperty("phoneNum")]
        public string PhoneNumber { get; set; }

        [JsonProperty("branch")]
        public BranchInquiryModel Branch { get; set; }
    }
}
