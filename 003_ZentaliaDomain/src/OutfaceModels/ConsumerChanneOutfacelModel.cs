/*
 * Holds a consumer channel's code, name and image as plain strings.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class ConsumerChanneOutfacelModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Image { get; set; }
    }
}
