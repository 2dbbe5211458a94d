/*
 * Cancel request for a ticket and a request, with a note, checked by a hash.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class CancelRequestModel : HashValidation
    {
        public int TicketId { get; set; }
        public int RequestId { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Builds the hash from the caller's arguments together with TicketId and RequestId as
        /// text.
        /// </summary>
        public override string CreateHash(params string[] arg)
        {
            return HashValidator.CreateMD5Hash(arg, TicketId.ToString(), RequestId.ToString());
        }
    }

}
