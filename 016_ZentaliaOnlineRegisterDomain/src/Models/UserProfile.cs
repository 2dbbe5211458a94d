/*
 * User profile entity holding the login name, phone, lock state, OTP confirmation, status and the
 * consumers linked to the user. When the snapshot is null, the snapshot constructor leaves every
 * property at its default; otherwise it passes the snapshot and this profile to Copier.CopyTo.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class UserProfile : ActiveBaseModel
    {
        public UserProfile()
        {

        }

        public UserProfile(UserProfileSnapshotModel snapshot)
        {
            if (snapshot != null)
            {
                Copier.CopyTo(snapshot, this);
            }
        }

        public int UserId { get; set; }
        public string LoginName { get; set; }
        public string PhoneNumber { get; set; }
        public DateTime CreateDate { get; set; }
        public bool IsLocked { get; set; }
        /// <summary>
        /// Phone number confirmed via OTP or not?
        /// </summary>
        public bool IsOtpConfirmed { get; set; }
        public UserConsumerStatus Status { get; set; }
        public List<UserConsumerOutfaceModel> UserConsumers { get; set; }
        /// <summary>
        /// Joins phone and login with a hyphen, so phone 012345678 and login user1 give
        /// "012345678-user1". A null part becomes empty.
        /// </summary>
        public override string ToString()
        {
            return PhoneNumber + "-" + LoginName;
        }
    }
}
