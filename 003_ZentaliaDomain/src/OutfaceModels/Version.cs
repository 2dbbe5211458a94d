/*
 * App version string paired with a URL.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class Version
    {
        public string AppVersion { get; set; }
        public string Url { get; set; }
    }
}
