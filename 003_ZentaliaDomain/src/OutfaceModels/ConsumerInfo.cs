/*
 * Minimal consumer reference made of a numeric id, a code and a name.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class ConsumerInfo
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
