/*
 * Extends BaseRequest with a consumer id, a note, a phone number and an attachments string.
 */
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class ExtRequest : BaseRequest
    {
        public int ConsumerId { get; set; }
        public string Note { get; set; }
        public string PhoneNumber { get; set; }
        public string  Attachments { get; set; } 
    }
}
