using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A user a request task is assigned to.
    /// </summary>
    public class UserAssigneeResult
    {
        public long RequestId { get; set; }
        public int UserId { get; set; }
        public string UserFullName { get; set; }
    }
}
