using Newtonsoft.Json;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    /// <summary>
    /// Message Sent To The Card-Terminal App. The Short JsonProperty Keys Are What Gets Serialized,
    /// So Changing One Alters The Payload While Renaming A C# Property Does Not. Only Title
    /// Defaults To Empty; Body And ReceiptNo Start Null.
    /// </summary>
    public class SolrazoAppReceiptPaymentNotification
    {
        /// <summary>
        /// Notification Subject Or Title - Consumer Number(Not OLR Number) and Consumer Full Name If Known 
        /// </summary>
        [JsonProperty("titl")]
        public string Title { get; set; } = string.Empty;
        /// <summary>
        /// Notification Body
        /// </summary>
        [JsonProperty("bd")]
        public string Body { get; set; }
        /// <summary>
        /// Consumer if from zentalia system for run login for user
        /// </summary>
        [JsonProperty("consId")]
        public int ConsumerId { get; set; }
        /// <summary>
        /// ReceiptId and ReceiptNo Which Can Be Used To Work Out Payment With Zentalia to Verify Receipt Against EDCPOS
        /// </summary>
        [JsonProperty("rId")]
        public long ReceiptId { get; set; }
        /// <summary>
        /// ReceiptId and ReceiptNo Which Can Be Used To Work Out Payment With Zentalia to Verify Receipt Against EDCPOS
        /// </summary>
        [JsonProperty("rNo")]
        public string ReceiptNo { get; set; }
    }
}
