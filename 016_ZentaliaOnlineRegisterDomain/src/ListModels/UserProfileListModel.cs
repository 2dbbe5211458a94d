/*
 * User profile row for list views, built from a UserProfile through the base list model. It adds
 * login name, phone number, status, creation date, lock and OTP-confirmed flags, and active and
 * terminated totals.
 */
using System;
using Zentalia.OnlineRegister.Domain.Enums;
using DM = Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class UserProfileListModel : BaseListModel
    {
        public UserProfileListModel() { }
        public UserProfileListModel(DM.UserProfile model) : base(model) { }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string LoginName { get; set; }
        public string PhoneNumber { get; set; }
        public UserConsumerStatus Status { get; set; }
        public DateTime CreateDate { get; set; }
        public bool IsLocked { get; set; }
        public bool IsOtpConfirmed { get; set; }
        public int TotalActive { get; set; }
        public int TotalTerminated { get; set; }
    }
}
