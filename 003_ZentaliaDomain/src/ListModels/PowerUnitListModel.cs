/*
 * List row for a power unit with a name, a decimal Value and an int PowerUnitType; Note starts
 * empty, built empty or from a PowerUnit.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class PowerUnitListModel : BaseListModel
    {
        public string Name { get; set; }
        public decimal Value { get; set; }
        public int PowerUnitType { get; set; }
        public string Note { get; set; } = "";

        public PowerUnitListModel()
        {
        }

        public PowerUnitListModel(PowerUnit powerUnit) : base(powerUnit)
        {
        }
    }
}
