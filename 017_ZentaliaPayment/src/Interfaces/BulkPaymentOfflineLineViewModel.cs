using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>
    /// One line of an offline payment file as the entry dialog shows it: the imported record, the
    /// file it came from and the consumer code as the file gave it (before any prefix padding).
    /// </summary>
    internal class BulkPaymentOfflineLineViewModel : BulkPaymentOfflineEntryModel
    {
        public string FileName { get; set; }
        public string OldConsumerCode { get; set; }
    }
}
