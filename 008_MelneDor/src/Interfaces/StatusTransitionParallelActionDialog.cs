/*
 * Configures a SetupDialog for one parallel action that belongs to a root status transition, with
 * a required action name, an order and a note. After the base constructor has run, the body ties a
 * new model to the given transition.
 */
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Base.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Adds, edits or removes one parallel action of a status transition: its name, order and note.
    /// </summary>
    public class StatusTransitionParallelActionDialog : SetupDialog<ParallelTransitionAction, ParallelTransitionActionAPI>
    {
        public StatusTransitionParallelActionDialog(ParallelTransitionAction model, GeneralProcess flag, ServiceStatusTransitionListModel statusTransition, Service service)
            : base(model, flag, Domain.Resources.ParallelTransitionAction,
                new[]
                {
                    new SetupField(Domain.Resources.ParallelTransitionAction, nameof(ParallelTransitionAction.ActionName), true),
                    new SetupField("លំដាប់", nameof(ParallelTransitionAction.Order)),
                    new SetupField(Domain.Resources.Note, nameof(ParallelTransitionAction.Note))
                })
        {
            // A model with RootStatusTranstionId 0 is new and takes the list row's Id. An existing
            // link, or a null transition, is left untouched.
            if (statusTransition != null && model.RootStatusTranstionId == 0)
            {
                model.RootStatusTranstionId = statusTransition.Id;
            }
        }
    }
}
