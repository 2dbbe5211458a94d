/*
 * Lists billing ids whose readings to export; the list starts empty and ZipFolder starts false.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class ExportReadingOutface
    {
        public List<int> BillingIds { get; set; } = new List<int>();
        public bool ZipFolder { get; set; } = false;
    }
}
