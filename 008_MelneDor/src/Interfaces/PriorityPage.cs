/*
 * A setup page for Priority records. The base SetupPage, working with PriorityAPI, handles listing
 * and editing. This class only supplies the title, the fields and the defaults of a new record.
 */
using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Base.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the Priority records and adds, edits, views and removes them.
    /// </summary>
    public class PriorityPage : SetupPage<Priority, PriorityAPI>
    {
        /// <summary>
        /// Each SetupField pairs a caption with the Priority property it edits. Only the Name field
        /// passes true as its third argument.
        /// </summary>
        public PriorityPage() : base(Zentalia.Domain.Resources.Priority,
            new SetupField(Zentalia.Domain.Resources.Name, nameof(Priority.Name), true),
            new SetupField(Zentalia.Domain.Resources.Priority, nameof(Priority.Prioritize)),
            new SetupField("ពណ៌", nameof(Priority.ColorHex)),
            new SetupField("Push Notification", nameof(Priority.PushNotification)),
            new SetupField(Domain.Resources.Note, nameof(Priority.Note)),
            new SetupField("បង្ហាញ", nameof(Priority.Visible)))
        {
        }

        /// <summary>
        /// New priorities start with Visible set to true.
        /// </summary>
        protected override Priority NewModel() => new Priority { Visible = true };
    }
}
