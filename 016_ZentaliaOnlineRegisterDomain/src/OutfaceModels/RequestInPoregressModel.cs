/*
 * Reports whether a request is in progress, along with a message.
 */
namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class RequestInPoregressModel
    {
        public bool InProgress { get; set; }
        public string Message { get; set; }
    }
}
