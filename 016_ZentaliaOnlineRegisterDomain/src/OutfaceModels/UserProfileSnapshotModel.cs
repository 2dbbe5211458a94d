/*
 * Snapshot of a user account: id, login name, phone, creation date, and whether it is locked and
 * OTP-confirmed.
 */
using System;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class UserProfileSnapshotModel
    {
        public int UserId { get; set; }
        public string LoginName { get; set; }
        public string PhoneNumber { get; set; }
        public DateTime CreateDate { get; set; }
        public bool IsLocked { get; set; }
        public bool IsOtpConfirmed { get; set; }
    }
}
