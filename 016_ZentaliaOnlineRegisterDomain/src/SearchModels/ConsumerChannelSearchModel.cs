/*
 * Filters by consumer IDs, a user and an optional channel type, and builds its check hash from the
 * caller's arguments, the user ID text and the IDs joined without separator; e.g. UserId 7 with
 * IDs [1, 23] adds "7" and "123".
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class ConsumerChannelSearchModel : HashValidation {
        public List<int> ConsumerIds { get; set; }
        public int UserId { get; set; } = 0;
        public ChannelType? ChannelType { get; set; }
        public override string CreateHash(params string[] arg) {
            // A null ConsumerIds hashes as an empty list.
            return HashValidator.CreateMD5Hash(arg, UserId.ToString(), string.Join("", ConsumerIds ?? new List<int>()));
        }
    }
}
