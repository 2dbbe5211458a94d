/*
 * Data shapes for the sign-in exchange. AuthenticateModel carries inward either a username and
 * password, a client id and secret, or a refresh token. RefreshTokenAuthenticateModel carries only
 * the client pair and the refresh token. AuthorizeModel returns the issued token, its refresh
 * token and expiry, together with the user's profile, permissions and password state, while
 * ExternalAuthorizeModel returns only the token data and the username.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class AuthorizeModel
    {
        public DateTime TokenExpireTime { get; set; }
        public string Issuer { get; set; } = "";
        public string Token { get; set; } = "";
        public string RefreshToken { get; set; } = "";
        public int UserId { get; set; }
        public string Username { get; set; } = "";
        public string Fullname { get; set; } = "";
        public string Phone { get; set; } = "";
        /// <summary>
        /// The string members start as empty strings, but Permissions has no initializer and stays
        /// null until it is assigned.
        /// </summary>
        public List<int> Permissions { get; set; }
        public bool IsNeedChangePassword { get; set; }
        public int PasswordExpireIn { get; set; }
        public bool IsPasswordExpire { get; set; }
        /// <summary>
        /// The branch and company the user works in, chosen after sign-in.
        /// </summary>
        public Branch Branch { get; set; }
        public Company Company { get; set; }
    }
    public class ExternalAuthorizeModel
    {
        public DateTime TokenExpireTime { get; set; }
        public string Token { get; set; } = "";
        public string RefreshToken { get; set; } = "";
        public string Username { get; set; } = "";
    }
    public class AuthenticateModel
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string ClientId { get; set; }
        public string Secret { get; set; }
        public string RefreshToken { get; set; }
    }

    public class RefreshTokenAuthenticateModel
    {
        public string ClientId { get; set; }
        public string Secret { get; set; }
        public string RefreshToken { get; set; }
    }
}
