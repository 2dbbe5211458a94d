/*
 * Filters banks by availability, which defaults to All, and by an optional bank key.
 */
using Zentalia.OnlineRegister.Domain.Enums;

namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class BankSearch : BasicSearchModel {
        public AvailableType AvailableType { get; set; } = AvailableType.All;
        public Bank? Key { get; set; }
    }
}
