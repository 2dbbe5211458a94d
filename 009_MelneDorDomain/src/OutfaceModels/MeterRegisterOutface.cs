/*
 * Gives a flat view of one meter, with its dates, readings, status and related customer, tariff
 * and installation names all kept as strings.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class MeterRegisterOutface
    {
        public int Id { get; set; } 
        public string MeterCode { get; set; } 
        public string Note { get; set; } = ""; 
        public string MeterSerial { get; set; } 
        public string MeterType { get; set; } 
        public string Phase { get; set; } 
        public string Ampare { get; set; } 
        public string CommType { get; set; } 
        public string MeterStatus { get; set; } 
        /// <summary>
        /// ReadingDigit and DecimalDigit are the only numeric fields besides Id, and Digital is the
        /// only flag.
        /// </summary>
        public int ReadingDigit { get; set; } 
        public int DecimalDigit { get; set; } 
        public bool Digital { get; set; } 
        public string StartUseDate { get; set; } 
        public string LastInstallDate { get; set; } 
        public string LastReadDate { get; set; } 
        public string SealBy { get; set; } 
        /// <summary>
        /// Multiplier defaults to the text "1" and Note to an empty string; every other string
        /// stays null until set.
        /// </summary>
        public string Multiplier { get; set; } = "1";
        public string MeterRating { get; set; }
        public string RegisterCode { get; set; } 
        public string MeterClass { get; set; }
        public string Tariff { get; set; }
        public string LastReading { get; set; }
        public string Customer { get; set; }
        public string CurrentInstallation { get; set; }
    }
}
