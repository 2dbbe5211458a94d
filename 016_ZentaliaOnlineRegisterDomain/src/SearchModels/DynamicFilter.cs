/*
 * A single key–value pair used as one filter condition.
 */
namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class DynamicFilter {
        public string Key { get; set; }//filed name
        public string Value { get; set; }
    }
}
