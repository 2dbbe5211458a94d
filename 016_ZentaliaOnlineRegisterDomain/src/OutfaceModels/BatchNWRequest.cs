/*
 * Extends a network request with a status and the address parts of a new connection.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class BatchNWRequest : NWRequest
    {
        /// <summary>
        /// Instances start as Requested unless a caller sets another status.
        /// </summary>
        public RequestStatus Status { get; set; } = RequestStatus.Requested;
        public BatchNWRequest()
        {
        }

        public BatchNWRequest(NewConnection source):base(source)
        {
            // The connection keeps its address as JSON text, parsed here before its parts are
            // copied.
            var addressModel = JsonHelper.DeserializeObject < Address>(source.Address);
            Street = addressModel.Street;
            Room = addressModel.Room;
            Building = addressModel.Building;
            AddressText = addressModel.LongText;

        }

        public string Street { get; set; }
        public string Room { get; set; }
        public string Building { get; set; }
        /// <summary>
        /// Neither constructor sets these two display values.
        /// </summary>
        public string StatusStr { get; set; }
        public string StatusColor { get; set; }
    }
}
