/*
 * Picture box kind: Normal = 0 by default, or ProfilePicture.
 */
namespace MelneDor.Domain.Enums
{
    public enum UploadPictureBoxType
    {
        Normal = 0,
        ProfilePicture = 1
    }
}
