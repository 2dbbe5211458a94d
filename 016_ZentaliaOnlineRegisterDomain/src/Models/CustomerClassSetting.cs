using System.Linq;

namespace Zentalia.OnlineRegister.Domain.Models
{
    /// <summary>
    /// Maps a request type to a customer class; the id pair and the name pair come from different
    /// sources.
    /// </summary>
    public class CustomerClassSetting
    {
        /// <summary>
        /// For only from native
        /// </summary>
        public int InstallationRequestTypeId { get; set; }
        public int CustomerClassId { get; set; }
        /// <summary>
        /// For only from Outface
        /// </summary>
        public string InstallationRequestType { get; set; }
        public string CustomerClass { get; set; }
    }
}
