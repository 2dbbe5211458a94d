using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// Model PowerBreakDown
    /// </summary>
    public class PowerBreakDownModel
    {
        /// <summary>
        /// Get/Set PowerBreakDown ช่วง PowerBreakDown
        /// </summary>
        public List<PowerBreakDown> PowerBreaks { get; set; } = new List<PowerBreakDown>();
        /// <summary>
        /// Get/Set PowerBreakDown ช่วง PowerBreakDown ที่ UI สั่งลบ
        /// </summary>
        public List<PowerBreakDown> RemovePowerBreakDowns { get; set; } = new List<PowerBreakDown>();
    }
}
