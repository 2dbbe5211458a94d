using Zentalia.Component;

namespace Zentalia.DI.Components
{
    /// <summary>
    /// The company logo of the DI screens: a picture kept in the media service, as
    /// ExProfilePicture keeps it (Value is the media id, Media its record once loaded).
    /// </summary>
    public class DIProfilePicture : ExProfilePicture
    {
    }
}
