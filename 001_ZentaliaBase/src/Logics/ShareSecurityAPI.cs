/*
 * Security-service clients for user templates and tags, built on SecurityAPILogic.
 * ShareUserTemplateAPI marks a template as favorite through its own resource. ShareSecurityAPI is
 * typed on User but reads template signatures, template messages and tags from other controllers.
 * Each call builds one request and returns what ExecuteRequest deserializes.
 */
using RestSharp;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System.Collections.Generic;

namespace Zentalia.Base.Logics
{
    public class ShareUserTemplateAPI : SecurityAPILogic<UserTemplate, ShareUserTemplateAPI>
    {
        public UserTemplate Favorite(UserTemplateFavoriteParam param)
        {
            var request = new RestRequest($"{resource}/Favorite", Method.PUT);
            // The favorite parameters go as a JSON PUT body, and the reply is the template as the
            // server returns it.
            request.AddJsonBody(param);
            return ExecuteRequest<UserTemplate>(request);
        }
    }

    public class ShareSecurityAPI : SecurityAPILogic<User, ShareSecurityAPI>
    {
        /// <summary>
        /// These fixed route names replace resource, so the User-typed client can reach the
        /// UserTemplate and UserTag controllers.
        /// </summary>
        readonly string UserTemplateResource = "UserTemplate";
        readonly string UserTagResource = "UserTag";

        public UserTemplateSignature DefaultUserTemplateSignature()
        {
            var request = new RestRequest($"{UserTemplateResource}/DefaultUserTemplateSignature", Method.GET);
            return ExecuteRequest<UserTemplateSignature>(request);
        }

        public List<UserTemplateSignature> UserTemplateSignature(UserTemplateSearch search)
        {
            var request = new RestRequest($"{UserTemplateResource}/ListUserTemplateSignature", Method.GET);
            // The search object becomes query parameters, because these list routes are GET
            // requests with no body.
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<UserTemplateSignature>>(request);
        }

        public List<UserTemplateMessage> UserTemplateMessage(UserTemplateSearch search)
        {
            var request = new RestRequest($"{UserTemplateResource}/ListUserTemplateMessage", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<UserTemplateMessage>>(request);
        }

        public List<UserTag> UserTag(UserTagSearch search)
        {
            var request = new RestRequest($"{UserTagResource}/List", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<UserTag>>(request);
        }
    }
}
