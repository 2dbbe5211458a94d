using MelneDor.Domain.Helpers;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// The request task assignees
    /// </summary>
    public class RequestTaskAssignee : LongActiveBaseModel
    {
        /// <summary>
        /// Gets or sets the request identifier
        /// </summary>
        public long RequestId { get; set; }

        /// <summary>
        /// Gets or sets the user identifier
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Gets or sets the full (login) name of the user
        /// </summary>
        public string UserFullName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the status transition identifier
        /// </summary>
        public int StatusTransitionId { get; set; }

        /// <summary>
        /// Gets or sets the datapropertyname in statustransition
        /// </summary>
        public string DataPropertyName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the station identifier
        /// </summary>
        public int StationId { get; set; }

        /// <summary>
        /// Gets or sets the form config identifier
        /// </summary>
        public int FormConfigId { get; set; }

        /// <summary>
        /// Gets or sets the temporary user station assign log
        /// </summary>
        public int TemporaryUserStationAssignLogId { get; set; }

        /// <summary>
        /// Gets the .ctor the request assignee
        /// </summary>
        public RequestTaskAssignee()
        {
        }

        /// <summary>
        /// Ctor the request task assignee by copy
        /// </summary>
        /// <param name="source">the request task assignee</param>
        public RequestTaskAssignee(RequestTaskAssignee source)
        {
            // Copy constructor that fills this assignee from the source through the CopyTo helper.
            source.CopyTo(this);
        }
    }
}
