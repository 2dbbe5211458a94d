/*
 * Two filtered GET lookups for consumer channel groups, each turning FilterConsumerChannelGroup
 * into query parameters. The same filter returns either group records or Transformer records,
 * depending on the sub-path.
 */
using System.Collections.Generic;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Logics
{
    public class ConsumerChannelGroupAPI : BaseAPILogic<ConsumerChannelGroup, ConsumerChannelGroupAPI>
    {
        /// <summary>
        /// Returns a plain List rather than a Task, so the caller receives the result once the call
        /// completes.
        /// </summary>
        public List<Domain.Models.ConsumerChannelGroup> RetriveGroupAsync(FilterConsumerChannelGroup param)
        {
            var request = new RestRequest(this.resource + "/RetriveGroup");
            request.Parameters.AddRange(GetQueryParameters(param));
            return this.ExecuteRequest<List<Domain.Models.ConsumerChannelGroup>>(request);
        }
        public List<Transformer> RetriveTransfomerAsync(FilterConsumerChannelGroup param)
        {
            var request = new RestRequest(this.resource + "/RetriveTransformer");
            request.Parameters.AddRange(GetQueryParameters(param));
            return this.ExecuteRequest<List<Transformer>>(request);
        }
    }
}
