/*
 * Inquiry request that names consumers by a list of codes.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class ConsumerInquiryModel
    {
        public List<string> Codes { get; set; }
    }
}
