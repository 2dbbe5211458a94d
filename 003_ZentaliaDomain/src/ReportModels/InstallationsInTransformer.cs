/*
 * Groups a transformer's installations as InstallationListModel items together with one meter
 * entry per installation meter.
 */
using System.Collections.Generic;
using Zentalia.Domain.ListModels;

namespace Zentalia.Domain.ReportModels  
{
    public class InstallationsInTransformer
    {
        /// <summary>
        /// Both lists start empty, so a new instance can be enumerated at once; they become null
        /// only if a caller assigns null.
        /// </summary>
        public List<InstallationListModel> Installations { get; set; } = new List<InstallationListModel>();
        public List<InstallationMeterInTransformer> InstallationMeters { get; set; } = new List<InstallationMeterInTransformer>();
    }
    
    /// <summary>
    /// Holds one meter line, which refers to its installation by InstallationId.
    /// </summary>
    public class InstallationMeterInTransformer
    {
        public int InstallationId { get; set; }
        public string MeterCode { get; set; }
        /// <summary>
        /// The previous read is kept as a string, not as a number.
        /// </summary>
        public string PreviousRead { get; set; }
    }
}
