using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Counts the user's unseen notifications of these types in these branches.
    /// </summary>
    public class CountUnSeenNotification
    {
        public int UserId { get; set; }
        public List<int> BranchIds { get; set; } = new List<int>();
        public List<MobileNotificationType> Types { get; set; } = new List<MobileNotificationType>();
    }
}
