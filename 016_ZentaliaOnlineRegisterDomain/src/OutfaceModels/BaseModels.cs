/*
 * Carries whether a consumer may make a request, together with a message, and pairs that answer
 * with a consumer code. Every helper builds a new instance, so none is shared.
 */
using Zentalia.OnlineRegister.Domain.Models;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class CanRequestModel
    {
        private string _msg;

        public CanRequestModel() { }
        /// <summary>
        /// A call of new CanRequestModel() binds to the parameterless constructor, which leaves Can
        /// false and Message null; pass at least one argument to get the defaults here.
        /// </summary>
        public CanRequestModel(bool can = true, string msg = "")
        {
            Can = can;
            Message = msg;
        }

        public bool Can { get; set; }

        [JsonIgnore]
        public bool CanNot => !Can;

        public string Message { get => _msg; set => _msg = value; }

        [JsonIgnore]
        public CanRequestModel NotAvailable => new CanRequestModel(false, _msg);

        public static CanRequestModel OK => new CanRequestModel(true, null);

        public static CanRequestModel InRequested => new CanRequestModel(can: false, Resources.MsgConsumerInRequestProgress);
    }

    public class ValidateAvailableServiceModel
    {
        public string ConsumerCode { get; set; }
        public CanRequestModel Available { get; set; }
    }
}
