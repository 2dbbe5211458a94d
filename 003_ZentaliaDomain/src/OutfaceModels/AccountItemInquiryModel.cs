/*
 * Query input for account items: a list of codes and a nullable visibility flag that starts null.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class AccountItemInquiryModel
    {
        public List<string> Codes { get; set; }
        public bool? Visible { get; set; } = null;
    }
}
