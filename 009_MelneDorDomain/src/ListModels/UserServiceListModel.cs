using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A service the user may handle at a station, with the transition that adds its requests.
    /// </summary>
    public class UserServiceListModel : BaseListModel
    {
        public int ServiceId { get; set; }
        public string ServiceCode { get; set; }
        public string ServiceName { get; set; }
        public bool CanAddRequest { get; set; }
        public StatusTransition EntryStatusTransition { get; set; }

        public bool CanAddBatchRequest { get; set; }
        public List<OutfaceModels.ServiceBatchRequestAdding> BatchRequestAdding { get; set; }
    }
}
