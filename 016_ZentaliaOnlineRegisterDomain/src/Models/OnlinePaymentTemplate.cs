using Newtonsoft.Json;
using Zentalia.OnlineRegister.Domain.Helpers;
using System.Collections.Generic;
namespace Zentalia.OnlineRegister.Domain.Models
{
    /// <summary>
    /// Saved group of consumers for paying together.
    /// </summary>
    public class OnlinePaymentTemplate : ActiveBaseModel
    {
        public int UserId { get; set; }
        public string Name { get; set; }

        public string MetaData { get; set; }
        public bool IsFavourited { get; set; }
        /// <summary>
        /// MetaData is parsed again on every read; it holds a JSON array of consumer ids, and when it holds none the total is zero.
        /// </summary>
        public int TotalConsumer
        {
            get => SelectedConsumerIds?.Count ?? 0;
        }
        /// <summary>
        /// Left out of JSON because the data is already carried by MetaData.
        /// </summary>
        [JsonIgnore]
        public List<int> SelectedConsumerIds
        {
            get =>  JsonHelper.DeserializeObject<List<int>>(MetaData)   ;
        }    
        
    }
}
