using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// The request external action logs
    /// </summary>
    public class RequestExternalActionLog : LongBaseModel
    {
        /// <summary>
        /// Gets the .ctor the request external action log
        /// </summary>
        public RequestExternalActionLog()
        {
        }

        /// <summary>
        /// Gets or sets the the request identifier
        /// </summary>
        public long RequestId { get; set; }

        /// <summary>
        /// Gets or sets the status transition identifier
        /// </summary>
        public int StatusTransitionId { get; set; }

        /// <summary>
        /// Gets or sets the request No
        /// </summary>
        public string RequestNo { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the status transition external action identifier
        /// </summary>
        public int StatusTransitionExternalActionId { get; set; }

        /// <summary>
        /// Gets or sets the external action identifier
        /// </summary>
        public int ExternalActionId { get; set; }

        /// <summary>
        /// Gets or sets the request url
        /// </summary>
        public string RequestUrl { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the status
        /// </summary>
        public RequestExternalActionStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the message
        /// </summary>
        public string Message { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the pay load data
        /// </summary>
        public string PayLoadData { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the response data
        /// </summary>
        public string ResponseData { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the parameters
        /// </summary>
        public string Parameters { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the the transition condition result log identifier
        /// </summary>
        public int ConditionResultLogId { get; set; }

        /// <summary>
        /// Gets the root request identifier
        /// </summary>
        public long RootRequestId { get; set; }

        /// <summary>
        /// Gets the parallel transition action for background action log
        /// </summary>
        public int ParallelActionId { get; set; }
    }
}
