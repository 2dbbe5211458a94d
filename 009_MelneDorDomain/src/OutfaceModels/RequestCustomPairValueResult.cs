/*
 * Returns the paired value found for one request.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class RequestCustomPairValueResult
    {
        public long RequestId { get; set; }

        public string PairedValue { get; set; }
    }
}
