/*
 * Row for a user linked to a consumer, built through the base list model. It holds the user id and
 * name, link status, linked date, and the TotalActive and TotalTerminated counts.
 */
using System;
using Zentalia.OnlineRegister.Domain.Enums;
using DM = Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class UserConsumerListModel : BaseListModel
    {
        public UserConsumerListModel() { }
        public UserConsumerListModel(DM.UserConsumer model) : base(model) { }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public UserConsumerStatus Status { get; set; }
        public int TotalActive { get; set; }
        public int TotalTerminated { get; set; }
        public DateTime LinkedDate { get; set; }
    }
}
