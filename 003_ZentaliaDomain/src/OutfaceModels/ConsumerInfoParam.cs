/*
 * Lookup filter naming consumers by a list of ids and a list of codes.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class ConsumerInfoParam
    {
        public List<int> Ids { get; set; }
        public List<string> Codes { get; set; }
    }
}
