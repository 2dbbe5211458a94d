using Zentalia.OnlineRegister.Domain.Models;
using RestSharp;
namespace Zentalia.AdminOnlineRegister.Logic
{
    public class UserProfileAPI : BaseAPILogic<UserProfile, UserProfileAPI>
    {

        public UserProfile FindByConsumerId(int consumerId)
        {

            // The URL is the bare resource with no "{consumerId}" token, so the segment added
            // below has nowhere to go in the path.
            var request = new RestRequest(resource, Method.GET);
            request.AddUrlSegment("consumerId", consumerId);
            return ExecuteRequest<UserProfile>(request);
        }
    }
}
