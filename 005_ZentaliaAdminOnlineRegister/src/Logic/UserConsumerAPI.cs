/*
 * UserConsumer client that fetches one consumer by user id and a consumer's channels, each as a
 * GET with the id placed in the URL path.
 */
using Zentalia.OnlineRegister.Domain.Models;
using RestSharp;
using Zentalia.OnlineRegister.Domain.OutfaceModels;
using System.Collections.Generic;

namespace Zentalia.AdminOnlineRegister.Logic
{
    public class UserConsumerAPI : BaseAPILogic<UserConsumer, UserConsumerAPI>
    {
        public UserConsumer GetUserConsumer(int UserId)
        {
            var request = new RestRequest($"{resource}/GetUserConsumer/{UserId}", Method.GET);
            request.AddUrlSegment("UserId", UserId);
            return ExecuteRequest<UserConsumer>(request);
        }

        /// <summary>
        /// Looks up channels by the consumer's own id, not by the user id that GetUserConsumer
        /// takes.
        /// </summary>
        public List<UserConsumerChannelOutfaceModel> GetUserConsumerChannelByConsumerId(int consumerId)
        {
            var request = new RestRequest($"{resource}/GetUserConsumerChannel/{consumerId}", Method.GET);
            request.AddUrlSegment("consumerId", consumerId);
            return ExecuteRequest<List<UserConsumerChannelOutfaceModel>>(request);
        }


    }
}
