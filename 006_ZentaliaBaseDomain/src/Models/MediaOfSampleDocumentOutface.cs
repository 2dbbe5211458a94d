/*
 * Exposes only a media item's name and public URL. The parameterless constructor leaves both
 * empty, while the other copies them from a Media.
 */
namespace Zentalia.Base.Domain.Models
{
    public record MediaOfSampleDocumentOutface
    {
        public MediaOfSampleDocumentOutface()
        {
        }

        public MediaOfSampleDocumentOutface(Media media)
        {
            Name = media.Name;
            PublicUrl = media.PublicUrl;
        }

        public string Name { get; set; } = string.Empty;
        public string PublicUrl { get; set; } = string.Empty;

    }
}
