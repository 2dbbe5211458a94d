/*
 * Flat display row for a meter, holding text forms of its type, phase, communication and
 * installation details alongside its status, digit counts and read dates.
 */
using System;

namespace MelneDor.Domain.ListModels
{
    public class MeterListModel : BaseListModel
    {
        public string Serial { get; set; }
        public string MeterType { get; set; }
        public string Phase { get; set; }
        public string CommType { get; set; }
        public Enums.MeterStatus MeterStatus { get; set; }
        public int ReadingDigit { get; set; }
        public int DecimalDigit { get; set; }
        /// <summary>
        /// Starts at 1 rather than 0 when no value is set.
        /// </summary>
        public decimal Multiplier { get; set; } = 1;
        public bool Digital { get; set; }
        public string CurrentInstallation { get; set; }
        public DateTime LastInstallDate { get; set; }
        public DateTime LastReadDate { get; set; }
        public string SealBy { get; set; }
        public string MeterRating { get; set; }
        public string Current { get; set; }
        public string Customer { get; set; }
        public string Note { get; set; } = "";

        /// <summary>
        /// Shows only the serial, so list controls that call ToString display the meter by serial;
        /// a null Serial returns null.
        /// </summary>
        public override string ToString()
        {
            return Serial;
        }
    }
}
