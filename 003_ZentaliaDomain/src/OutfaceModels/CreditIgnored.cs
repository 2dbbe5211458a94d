/*
 * Carries a record id, an ignored flag and a note.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class CreditIgnored
    {
        public long Id { get; set; }
        public bool IsIgnored { get; set; }
        public string Note { get; set; }
    }
}
