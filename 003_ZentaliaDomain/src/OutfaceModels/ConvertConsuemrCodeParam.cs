/*
 * Carries the old consumer codes to convert; OldCodes is null unless assigned.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class ConvertConsuemrCodeParam
    {
        public List<string> OldCodes { get; set; }
    }
}
