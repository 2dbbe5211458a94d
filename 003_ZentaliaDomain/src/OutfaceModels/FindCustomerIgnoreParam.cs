/*
 * Lookup filter for consumer ignore entries by consumer ids and consumer codes.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class FindCustomerIgnoreParam
    {
        public List<int> ConsumerIds { get; set; }
        public List<string> ConsumerCodes { get; set; }
    }
}
