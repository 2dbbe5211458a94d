/*
 * Customer search control settings: a search key, a search type, an external action API id and an
 * AffectRequest flag.
 */
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.OutfaceModels
{
    public class CustomerSearchMetaData : BaseControlTypeMetaData
    {
        public CustomerSearchKey CustomerSearchKey { get; set; }
        public CustomerSearchType CustomerSearchType { get; set; }
        public int ExternalActionAPIId { get; set; }
        public bool AffectRequest { get; set; }
    }
}
