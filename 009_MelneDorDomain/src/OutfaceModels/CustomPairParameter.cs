/*
 * Describes one config parameter of a custom pair control: its detail type, key, name, ref id as
 * text, a RequiredValue flag that starts true, and a custom value source.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using MelneDor.Domain.Enums;
    using System;

    public class CustomPairParameter
    {
        public CustomPairDetailType Type { get; set; }

        public string Key { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public string RefId { get; set; }

        public bool RequiredValue { get; set; } = true;

        public string CustomValueSource { get; set; } = string.Empty;
    }
}
