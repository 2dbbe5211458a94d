/*
 * Identifies the user whose profile information is requested.
 */
namespace Zentalia.Domain.OutfaceModels
{
    /// <summary>
    /// UserProfileInfoParam
    /// </summary>
    public class UserProfileInfoParam
    {
        public int UserId { get; set; }
    }

}
