using Zentalia.Base.Helpers;

namespace Zentalia.DI.Helpers
{
    /// <summary>
    /// The serializer the DI clients hand to RestSharp and use to read response bodies; same
    /// Newtonsoft settings as the base clients.
    /// </summary>
    public class DIJsonNetSerializer : JsonNetSerializer
    {
    }

    /// <summary>
    /// Request-body serializer for DI requests (reached through the inherited static Default).
    /// </summary>
    public class DITextJsonSerializer : NewtonsoftJsonSerializer
    {
        public DITextJsonSerializer(Newtonsoft.Json.JsonSerializer serializer) : base(serializer)
        {
        }
    }
}
