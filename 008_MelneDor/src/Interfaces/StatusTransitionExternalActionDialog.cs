/*
 * Configures a SetupDialog for one external action attached to a status transition. The base
 * receives a list of fields whose lookup lists are supplied as delegates. The action list comes
 * from every external action. The success and fail lists both come from the transitions of the
 * same service as the given transition. After the base constructor has run, the body links a new
 * model to that parent transition.
 */
using System.Linq;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using Zentalia.Base.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Adds, edits, views or removes one external action of a status transition: the action, the
    /// transitions taken on its success and failure, its order and note.
    /// </summary>
    public class StatusTransitionExternalActionDialog : SetupDialog<StatusTransitionExternalAction, StatusTransitionExternalActionAPI>
    {
        public StatusTransitionExternalActionDialog(StatusTransitionExternalAction model, GeneralProcess flag, StatusTransition statusTransition)
            : base(model, flag, Domain.Resources.ExternalAction,
                new[]
                {
                    new SetupField(Domain.Resources.ExternalAction, nameof(StatusTransitionExternalAction.ExternalActionId), true,
                        () => ExternalActionAPI.Instance.Search(new ExternalActionSearch()).Select(x => new System.Collections.Generic.KeyValuePair<int, string>(x.Id, x.ToString()))),
                    new SetupField("ជោគជ័យ", nameof(StatusTransitionExternalAction.SuccessStatusTransitionId), false,
                        () => transitions(statusTransition)),
                    new SetupField("បរាជ័យ", nameof(StatusTransitionExternalAction.FailStatusTransitionId), false,
                        () => transitions(statusTransition)),
                    new SetupField("លំដាប់", nameof(StatusTransitionExternalAction.Order)),
                    new SetupField(Domain.Resources.Note, nameof(StatusTransitionExternalAction.Note))
                })
        {
            // Only a model not yet linked (StatusTransitionId 0) takes the parent's Id, so editing
            // an existing record never moves it to another transition. A null parent leaves the
            // model as it is.
            if (statusTransition != null && model.StatusTransitionId == 0)
            {
                model.StatusTransitionId = statusTransition.Id;
            }
        }

        /// <summary>
        /// Returns the transitions whose ServiceId matches the parent's, as Id and display-text
        /// pairs. With no parent, the search uses ServiceId 0.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, string>> transitions(StatusTransition statusTransition)
            => StatusTransitionAPI.Instance.Search(new StatusTransitionSearch { ServiceId = statusTransition?.ServiceId ?? 0 })
                .Select(x => new System.Collections.Generic.KeyValuePair<int, string>(x.Id, x.ToString()));
    }
}
