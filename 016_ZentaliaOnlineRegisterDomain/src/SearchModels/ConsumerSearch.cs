namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class ConsumerSearch : BasicSearchModel {
        /// <summary>
        /// AccountNo, FullNameKh, FullNameKh, Phone, etc.
        /// </summary>
        public string Sorts { get; set; }
        /// <summary>
        /// Extra field filters; may be null when none are sent.
        /// </summary>
        public DynamicFilter[] Filters { get; set; }
    }
}
