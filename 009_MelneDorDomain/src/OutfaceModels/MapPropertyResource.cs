/*
 * Maps a property, under a parent key, to a resource key, its translated text and a JSON property
 * name.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class MapPropertyResource
    {
        public string ParentKey { get; set; } = string.Empty;
        public string PropertyName { get; set; } = string.Empty;
        public string ResourceKey { get; set; } = string.Empty;
        /// <summary>
        /// Translated is the only field with no empty default, so it stays null until set.
        /// </summary>
        public string Translated { get; set; }
        public string JsonProperty { get; set; } = string.Empty;

        /// <summary>
        /// Lists every field except Translated.
        /// </summary>
        public override string ToString()
        {
            return $"ParentKey={ParentKey}, Property={PropertyName}, ResourceKey={ResourceKey}, JsonProperty={JsonProperty}";
        }
    }

}
