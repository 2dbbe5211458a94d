using Zentalia.OnlineRegister.Domain.Models;
using RestSharp;
namespace Zentalia.AdminOnlineRegister.Logic
{
    public class UserProfileAPI : BaseAPILogic<UserProfile, UserProfileAPI>
    {

        public UserProfile FindByConsumerId(int consumerId)
        {

            // The URL is the bare resource with no "{consumerId}" token, so the id goes in the
            // query; "{resource}/{id}" is Find's route and would look the profile up by its own Id.
            var request = new RestRequest(resource, Method.GET);
            request.AddParameter("consumerId", consumerId, ParameterType.QueryString);
            return ExecuteRequest<UserProfile>(request);
        }
    }
}
