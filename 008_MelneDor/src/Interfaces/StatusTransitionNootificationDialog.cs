using System.Collections.Generic;
using System.Linq;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using Zentalia.Base.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Adds, edits, views or removes one notification of a status transition: its message and the
    /// condition under which it is sent.
    /// </summary>
    public class StatusTransitionNootificationDialog : SetupDialog<StatusTransitionNotification, StatusTransitionNotificationAPI>
    {
        public StatusTransitionNootificationDialog(StatusTransitionNotification model, GeneralProcess flag, int companyId)
            : base(model, flag, Domain.Resources.Notification,
                new[]
                {
                    new SetupField("សារ", nameof(StatusTransitionNotification.Message), true),
                    new SetupField(Domain.Resources.Condition, nameof(StatusTransitionNotification.ConditionSetupId), false,
                        () => ConditionSetupAPI.Instance.Search(new ConditionSetupSearch()).Select(x => new KeyValuePair<int, string>(x.Id, x.ToString())))
                })
        {
        }
    }
}
