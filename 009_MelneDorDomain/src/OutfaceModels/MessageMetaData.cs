/*
 * Template metadata that carries only a single message string.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class MessageMetaData : BaseTemplateMetaData
    {
        public string Message { get; set; }
    }
}
