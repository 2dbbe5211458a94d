/*
 * Posts a list of request ids, with a user, a status transition and a note, to the ButtonAction
 * service and hands back its boolean reply as a task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MelneDor.Domain.Models;
using RestSharp;
using User = Zentalia.Domain.Models.User;

namespace MelneDor.Logics
{
    /// <summary>
    /// Calls the button-action web service: assigns requests to the user who processes them.
    /// </summary>
    public class ButtonActionAPILogic : BaseAPILogic<ControlType, ButtonActionAPILogic>
    {
        public ButtonActionAPILogic()
        {
            // Every request path below starts with this resource.
            resource = "ButtonAction";
        }

        public Task<bool> AssignRequestToProcessAsync(List<long> requestIds, User user, StatusTransition statusTransition, string note)
        {
            // The blocking call runs on a thread-pool thread, so callers can await it.
            return Task.Run(() =>
            {
                RestRequest restRequest = new RestRequest(resource + "/AssignRequestToProcess", Method.POST);
                // A null user or status transition is sent as id 0 instead of throwing.
                restRequest.AddJsonBody(new { RequestIds = requestIds, UserId = user?.Id ?? 0, StatusTransitionId = statusTransition?.Id ?? 0, Note = note });
                return ExecuteCCRequest<bool>(restRequest);
            });
        }
    }
}
