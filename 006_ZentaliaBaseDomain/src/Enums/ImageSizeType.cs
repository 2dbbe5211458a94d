namespace Zentalia.Base.Domain.Enums
{
    /// <summary>
    /// Sizes the media server renders an uploaded image in. Values start at 1.
    /// </summary>
    public enum ImageSizeType
    {
        Large = 1,
        Medium = 2,
        Small = 3,
        Thumbnail = 4
    }
}
