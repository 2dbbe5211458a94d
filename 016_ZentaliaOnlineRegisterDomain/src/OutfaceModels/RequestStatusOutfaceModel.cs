/*
 * A request status with its id, a display value and an ordering number.
 */
using Zentalia.OnlineRegister.Domain.Enums;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class RequestStatusOutfaceModel
    {
        public int Id { get; set; }
        public RequestStatus RequestStatus { get; set; }
        public string Value { get; set; }
        public int Ordering { get; set; }
    }

}
