/*
 * Defines a report definition record derived from BaseModel, holding a code, name, SQL text,
 * version, run order and last run details.
 */
using System;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ReportModels  
{
    public class Report : BaseModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// All three dates start at Consts.MIN_DATE rather than default(DateTime), so a record that
        /// has never been set carries that constant.
        /// </summary>
        public DateTime LastTransDate { get; set; } = Consts.MIN_DATE;
        public DateTime LastRunDate { get; set; } = Consts.MIN_DATE;
        public int LastRunId { get; set; }
        public DateTime ActivateDate { get; set; } = Consts.MIN_DATE;
        public string Version { get; set; }
        public string Sql { get; set; }
        public int RunOrder { get; set; }

        /// <summary>
        /// The text form is Code, a space, then Name; a null part contributes an empty string
        /// because string concatenation treats null as empty.
        /// </summary>
        public override string ToString() 
        {
            return Code + " " + Name;
        }
    }
}
