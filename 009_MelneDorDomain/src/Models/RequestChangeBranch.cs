using System;

namespace MelneDor.Domain.Models
{
    /// <summary>
    ///  The request change branchs
    /// </summary>
    public class RequestChangeBranch : LongBaseModel
    {
        /// <summary>
        /// Gets or sets the user identifier
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Gets or sets the user fullname
        /// </summary>
        public string UserFullName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the from branch
        /// </summary>
        public int FromBranchId { get; set; }

        /// <summary>
        /// Gets or sets the company id
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the to branch id
        /// </summary>
        public int ToBranchId { get; set; }

        /// <summary>
        /// Gets or sets the note
        /// </summary>
        public string Note { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the ref no
        /// </summary>
        public string RefNo { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the change date
        /// </summary>
        public DateTime ChangeDate { get; set; } = DateTime.Now;

        /// <summary>
        /// Gets or sets a value indicating whether the change the sequence no in the same service
        /// </summary>
        public bool ChangeSequence { get; set; }

        /// <summary>
        /// Gets the total request for backup only
        /// </summary>
        public int TotalRequest { get; set; }

        /// <summary>
        /// Gets the total request group for backup only
        /// </summary>
        public int TotalRequestGroup { get; set; }

        /// <summary>
        /// Gets the .ctor the request change branch
        /// </summary>
        public RequestChangeBranch()
        {
        }
    }
}
