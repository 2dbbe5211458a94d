/*
 * Image size choices numbered from 1; the default value 0 names no member.
 */
namespace Zentalia.Base.Logics
{
    public enum ImageSizeType
    {
        Large = 1,

        Medium = 2,

        Small = 3,

        Thumbnail = 4,

        Profile = 5
    }
}
