/*
 * Adds to a detail line a bulk payment offline entry model plus a file name and title.
 */
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Payment.Interfaces
{
    internal class FileConvertDetailLineViewModel : FileConvertDetailLine
    {
        public BulkPaymentOfflineEntryModel Original { get; set; }
        public string FileName { get; set; }
        public string FileConverTitle { get; set; }
    }
}
