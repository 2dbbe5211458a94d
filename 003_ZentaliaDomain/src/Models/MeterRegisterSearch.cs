/*
 * Meter register filter with one optional meter class.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class MeterRegisterSearch : BasicSearchModel
    {
        public MeterClass? MeterClass { get; set; }
    }
}
