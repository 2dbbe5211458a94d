/*
 * Template metadata that links a media id to a station, with a flag that defaults to false.
 */
using System;

namespace MelneDor.Domain.OutfaceModels
{
    public class SignatureMetaData : BaseTemplateMetaData
    {
        public Guid MediaId { get; set; }
        public int StationId { get; set; }
        public bool IsDefault { get; set; } = false;
    }
}
