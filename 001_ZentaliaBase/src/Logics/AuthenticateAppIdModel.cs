/*
 * Carries a user id, client id and refresh token, which defaults to empty.
 */
namespace Zentalia.Base.Logics
{
    public class AuthenticateAppIdModel
    {
        public int UserId { get; set; }
        public string ClientId { get; set; }
        public string RefreshToken { get;  set; } = "";
    }
}
