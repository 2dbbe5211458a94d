/*
 * Pairs one request id with its parameter values; the list starts empty, not null.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using System.Collections.Generic;

    public class RequestCustomPairParameter
    {
        public long RequestId { get; set; }
        public List<CustomPairParameterValue> PairParameterValues { get; set; } = new List<CustomPairParameterValue>();
    }
}
