/*
 * Pairs one old consumer code with its new code as a conversion result.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class ConvertConsumerCodeOutfaceModel
    {
        public string OldConsumerCode { get; set; }
        public string NewConsumerCode { get; set; }
    }
}
