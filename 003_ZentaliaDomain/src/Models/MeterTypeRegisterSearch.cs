/*
 * Filter by meter type id and a non-nullable meter class.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class MeterTypeRegisterSearch : BasicSearchModel
    {
        public int MeterTypeId { get; set; }
        public MeterClass MeterClass { get; set; }
    }
}
