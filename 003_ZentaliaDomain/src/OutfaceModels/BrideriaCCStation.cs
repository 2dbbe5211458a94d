/*
 * A station row holding an id, a ParentId, and a code and name that default to empty.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class BrideriaCCStation
    {
        public int Id { get; set; }

        public int ParentId { get; set; }

        public string Code { set; get; } = string.Empty;

        public string Name { set; get; } = string.Empty;
    }
}
