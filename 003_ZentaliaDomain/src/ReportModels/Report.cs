using System;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ReportModels  
{
    /// <summary>
    /// A stored report definition with its SQL, run order and last run state.
    /// </summary>
    public class Report : BaseModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// 1900-01-01 is the default, standing for never set, because DateTime can't be null.
        /// </summary>
        public DateTime LastTransDate { get; set; } = new DateTime(1900,1,1);
        public DateTime LastRunDate { get; set; } = new DateTime(1900,1,1);
        public int LastRunId { get; set; }
        public DateTime ActivateDate { get; set; } = new DateTime(1900,1,1);
        public string Version { get; set; }
        public string Sql { get; set; }
        public int RunOrder { get; set; }

        public override string ToString() 
        {
            // Display text is the code and name with one space between them; if either is null it
            // is simply left out.
            return Code + " " + Name;
        }
    }
}
