using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A status of a service, with how many requests wait in it.
    /// </summary>
    public class ServiceStatusListModel : BaseListModel
    {
        public string DisplayStatus { get; set; }
        public int PendingRequest { get; set; }

        public override string ToString()
        {
            return DisplayStatus;
        }
    }
}
