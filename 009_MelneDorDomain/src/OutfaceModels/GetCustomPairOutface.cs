/*
 * Asks for the custom pair values of one control type for a list of requests; CaseSensitive
 * defaults to false.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using System.Collections.Generic;

    public class GetCustomPairOutface
    {
        public int ControlTypeId { get; set; }

        public List<RequestCustomPairParameter> RequestParameters { get; set; }

        public bool CaseSensitive { get; set; } = false;
    }
}
