/*
 * A profile client over the base request logic. It fetches the current user's profile or a profile
 * by user id, saves edits, and updates menu settings, each through the inherited executor.
 */
using RestSharp;
using Zentalia.Domain.Models;

namespace Zentalia.Security.Logics
{
    public class UserProfileAPI : Zentalia.Base.Logics.BaseAPILogic<UserProfile, UserProfileAPI>
    {
        public UserProfile GetCurrentUserProfile()
        {
            var req = new RestRequest(resource + "/CurrentUserProfile", Method.GET);
            return ExecuteRequest<UserProfile>(req);
        }

        /// <summary>
        /// Overrides the inherited update. It POSTs the whole profile to the bare resource path and
        /// also supplies its Id as a URL segment value.
        /// </summary>
        public override UserProfile Update(UserProfile entity)
        {
            var req = new RestRequest(resource, Method.POST);
            req.AddJsonBody(entity);
            // Reads entity.Id, so a null entity throws here.
            req.AddParameter("id", entity.Id, ParameterType.UrlSegment);
            return ExecuteRequest<UserProfile>(req);
        }

        public UserProfile FindByUserId(int userId)
        {
            // The integer user id replaces the {userId} placeholder, for example /User/42.
            var req = new RestRequest(resource + "/User/{userId}", Method.GET);
            req.AddParameter("userId", userId, ParameterType.UrlSegment);
            return ExecuteRequest<UserProfile>(req);
        }

        public UserProfile UpdateMenuSetting(UserProfileMenuSetting setting)
        {
            var req = new RestRequest(resource + "/UpdateMenuSetting", Method.POST);
            // The response is the profile after the menu change, not the setting itself.
            req.AddJsonBody(setting);
            return ExecuteRequest<UserProfile>(req);
        }
    }
}
