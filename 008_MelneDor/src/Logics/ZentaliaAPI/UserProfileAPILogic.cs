/*
 * Wraps user-profile REST endpoints against the configured core API address: reading the current
 * profile, looking one up by user id, and sending PUT updates for the whole profile or its menu
 * and page settings. Each method builds a RestSharp request on the inherited resource path and
 * returns the profile the server sends back. The constructor sets the base address, so it must run
 * before any request is made.
 */
using RestSharp;
using Zentalia.Domain.Models;
using System;

namespace MelneDor.Logics.ZentaliaAPI
{
    /// <summary>
    /// Mapping userProfile api
    /// </summary>
    public class UserProfileAPILogic : TBaseAPILogic<UserProfile, int, UserProfileAPILogic>
    {
        private static Uri _url;

        public UserProfileAPILogic()
        {
            // Like the other API logic classes, this static field is overwritten on each
            // construction and then copied to the base class.
            _url = new Uri(CCShareValue.MelneDorShareValues.ZentaliaCoreApiUrl);
            base.BaseUrl = _url;
        }

        #region Normal
        public UserProfile GetCurrentUserProfile()
        {
            var request = new RestRequest(resource + "/CurrentUserProfile", Method.GET);
            return ExecuteZentaliaRequest<UserProfile>(request);
        }

        public override UserProfile Update(UserProfile entity)
        {
            // The profile travels as the JSON body, and its Id is supplied as an "id" URL segment.
            var request = new RestRequest(resource, Method.PUT);
            request.AddJsonBody(entity);
            request.AddParameter("id", entity.Id, ParameterType.UrlSegment);
            return ExecuteZentaliaRequest<UserProfile>(request);
        }

        public UserProfile FindByUserId(int userId)
        {
            // RestSharp replaces the {userId} placeholder with the segment value, so user 42
            // requests resource + "/User/42".
            var request = new RestRequest(resource + "/User/{userId}", Method.GET);
            request.AddParameter("userId", userId, ParameterType.UrlSegment);
            return ExecuteZentaliaRequest<UserProfile>(request);
        }

        public UserProfile UpdateMenuSetting(UserProfileMenuSetting setting)
        {
            // Only the menu setting object is sent as the body, and the response is the full
            // profile after the update.
            var request = new RestRequest(resource + "/UpdateMenuSetting", Method.PUT);
            request.AddJsonBody(setting);
            return ExecuteZentaliaRequest<UserProfile>(request);
        }

        public UserProfile UpdatePageSetting(UserProfilePageSetting setting)
        {
            var request = new RestRequest(resource + "/UpdatePageSetting", Method.PUT);
            request.AddJsonBody(setting);
            

            return ExecuteZentaliaRequest<UserProfile>(request);
        }
        #endregion
    }
}
