/*
 * Adds three consumer-channel lookups on top of the inherited BaseAPILogic client. Each takes a
 * ConsumerAccountSearch, turns it into query parameters with GetQueryParameters and sends a GET to
 * a sub-path of resource. They differ only in that path and in whether one ConsumerChannel or a
 * list of AccountChannelModel is expected back.
 */
using System.Collections.Generic;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Customer.Logics
{
    public class ConsumerChannelAPI : BaseAPILogic<ConsumerChannel, ConsumerChannelAPI>
    {
        public ConsumerChannel FindByConsumer(ConsumerAccountSearch param)
        {
            var request = new RestRequest(resource + "/FindByConsumer");
            request.Parameters.AddRange(GetQueryParameters(param));
            return this.ExecuteRequest<ConsumerChannel>(request);
        }
        public List<AccountChannelModel> FindByConsumerChannelGroup(ConsumerAccountSearch param)
        {
            var request = new RestRequest(resource + "/FindByConsumerChannelGroup");
            request.Parameters.AddRange(GetQueryParameters(param));
            return this.ExecuteRequest<List<AccountChannelModel>>(request);
        }
        public List<AccountChannelModel> GetCabinConsumerChannel(ConsumerAccountSearch param)
        {
            var request = new RestRequest(resource + "/GetCabinConsumerChannel");
            request.Parameters.AddRange(GetQueryParameters(param));
            return this.ExecuteRequest<List<AccountChannelModel>>(request);
        }
    }
}
