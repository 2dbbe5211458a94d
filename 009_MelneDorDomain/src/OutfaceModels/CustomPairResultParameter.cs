/*
 * Holds the result parameter of a custom pair control; unlike CustomPairParameter, its strings
 * have no initializers and stay null until set.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using MelneDor.Domain.Enums;
    using System;

    public class CustomPairResultParameter
    {
        public CustomPairDetailType Type { get; set; }

        public string Key { get; set; }

        public string Name { get; set; }

        public string RefId { get; set; }

        public string CustomValue { get; set; }
    }
}
