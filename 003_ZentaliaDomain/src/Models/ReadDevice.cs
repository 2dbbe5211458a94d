/*
 * Identifies a reading device by RefId and Serial, with a Blocked flag. ToString returns the
 * Serial alone, which starts empty.
 */
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class ReadDevice : ActiveBaseModel
    {
        public string RefId { get; set; } = string.Empty;
        public string Serial { get; set; } = string.Empty;
        public bool Blocked { get; set; }
        public string Note { get; set; } = string.Empty;

        public override string ToString()
        {
            return Serial;
        }
    }
}
