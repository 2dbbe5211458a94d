using MelneDor.Domain.Helpers;
using System.Collections.Generic;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// The request groups
    /// </summary>
    public class RequestGroup : ActiveBaseModel
    {
        /// <summary>
        /// Ctor the request goup
        /// </summary>
        public RequestGroup()
        {
        }

        /// <summary>
        /// Ctor the request group by copy
        /// </summary>
        /// <param name="source">The source request group</param>
        public RequestGroup(RequestGroup source)
        {
            // Copies the source through the CopyTo helper; whether GroupRanges is shared with the
            // source or copied depends on that helper.
            source.CopyTo(this);
        }

        /// <summary>
        /// Gets or sets the company identifier
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the branch identifier
        /// </summary>
        public int BranchId { get; set; }

        /// <summary>
        /// Gets or sets the batch request adding identifier
        /// </summary>
        public int BatchRequestAddingId { get; set; }

        /// <summary>
        /// Gets or sets the issue ticket identifier
        /// </summary>
        public int IssueTicketId { get; set; }

        /// <summary>
        /// Gets or sets the group no
        /// </summary>
        public string GroupNo { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the group reference
        /// </summary>
        public string GroupRef { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the reference data
        /// </summary>
        public string ReferenceData { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the group ranges
        /// </summary>
        public List<RequestGroupRange> GroupRanges { get; set; }

        /// <summary>
        /// Gets the string
        /// </summary>
        /// <returns>The display string</returns>
        public override string ToString()
        {
            // Displays only the group number, which starts out as an empty string.
            return this.GroupNo;
        }
    }

    /// <summary>
    /// The request group ranges
    /// </summary>
    public class RequestGroupRange : ActiveBaseModel
    {
        /// <summary>
        /// Gets or sets the request group identifier
        /// </summary>
        public int RequestGroupId { get; set; }

        /// <summary>
        /// Gets or sets the range no
        /// </summary>
        public string RangeNo { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the group note
        /// </summary>
        public string Note { get; set; } = string.Empty;

        /// <summary>
        /// Gets the .ctor request group range
        /// </summary>
        public RequestGroupRange()
        {
        }

        /// <summary>
        /// Gets the string
        /// </summary>
        /// <returns>The display string</returns>
        public override string ToString()
        {
            // Displays only the range number, which starts out as an empty string.
            return this.RangeNo;
        }
    }
}
