/*
 * An installation type with a code, a name, and phase, ampere and voltage values, each of these
 * three being a PowerUnit paired with its id. It also has a note and Visible, which defaults to
 * true.
 */
using Zentalia.Domain.Helpers;


namespace Zentalia.Domain.Models
{
    public class InstallationType: ActiveBaseModel
    {
        [AuditData(Order = 1)]
        public string Code { get; set; } = "";
        [AuditData(Order = 2)]
        public string Name { get; set; } = "";
        [AuditData(Order = 4)]
        public PowerUnit Phase { get; set; }
        public int PhaseId { get; set; }
        [AuditData(Order = 5)]
        public PowerUnit Ampare { get; set; }
        public int AmpareId { get; set; }
        [AuditData(Order = 6)]
        public PowerUnit Voltage { get; set; }
        public int VoltageId { get; set; }
        [AuditData(Order = 7)]
        public string Note { get; set; } = "";
        [AuditData(Order = 8)]
        public bool Visible { get; set; } = true;

        /// <summary>
        /// Returns Name alone, which is empty unless it has been set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
