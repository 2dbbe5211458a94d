/*
 * Carries the settings for a batch of meters: company, meter type, phase, currents, communication
 * type, digital flag, multiplier, digit counts, seal and note. From, To and Serials are plain text
 * whose format is not set here. The defaults match Meter's: CommTypeId 1, Multiplier 1,
 * ReadingDigit 6 and DecimalDigit 0.
 */
namespace Zentalia.Domain.Models
{
    public class MeterBatch : ActiveBaseModel
    {
        public int CompanyId { get; set; }

        public int MeterTypeId { get; set; }

        public int PharseId { get; set; }

        public int BasicCurrentId { get; set; }

        public int MaximumCurrentId { get; set; }

        public int CommTypeId { get; set; } = 1;

        public bool Digital { get; set; }

        public string From { get; set; } = "";

        public string To { get; set; } = "";

        public string Serials { get; set; } = "";

        public decimal Multiplier { get; set; } = 1;

        public int ReadingDigit { get; set; } = 6;

        public int DecimalDigit { get; set; } = 0;

        public string Note { get; set; } = "";

        public string SealBy { get; set; } = string.Empty;
    }
}
