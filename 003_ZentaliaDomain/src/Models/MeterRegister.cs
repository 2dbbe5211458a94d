/*
 * Ties one register to its meter through MeterId and to its current tariff through
 * CurrentTariffId, and holds the current reading as a decimal. Both navigation properties start
 * null.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class MeterRegister : ActiveBaseModel
    {
        public int MeterId { get; set; }

        public MeterClass MeterClass { get; set; }

        public decimal CurrentRead { get; set; }

        public int CurrentTariffId { get; set; }

        public string Code { get; set; } = "";

        public string Note { get; set; } = "";

        public Tariff CurrentTariff { get; set; } = null!;

        public Meter Meter { get; set; } = null!;
    }
}
