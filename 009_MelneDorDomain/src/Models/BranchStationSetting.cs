/*
 * Links a phone number to a branch by BranchId, active by default, and renders it as branch text
 * plus phone.
 */
namespace MelneDor.Domain.Models
{
    using Newtonsoft.Json;
    using MelneDor.Domain.OutfaceModels;
    using System;

    public class BranchStationSetting
    {
        public Guid Id { get; set; }

        public int BranchId { get; set; }

        public string Phone { get; set; }

        public bool Active { get; set; } = true;

        [JsonIgnore]
        public Branch Branch { get; set; }

        public override string ToString()
        {
            // An unloaded Branch gives a leading space before Phone, since the null result
            // concatenates as empty text.
            return this.Branch?.ToString() + " " + this.Phone;
        }
    }
}
