/*
 * Defines a time-of-use entry with Code, Name and ExtRef that owns TimeOfUseRegister rows linked
 * by TimeOfUseId, each holding a register code.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class TimeOfUse:ActiveBaseModel
	{
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
        public string ExtRef {get; set; }
        /// <summary>
        /// Has no initializer, so Registers is null until set.
        /// </summary>
        public List<TimeOfUseRegister> Registers { get; set;}

        /// <summary>
        /// Joins Code and Name with a space and leaves out ExtRef; for example, Code T1 and Name
        /// Peak give "T1 Peak".
        /// </summary>
        public override string ToString()
        {
            return Code + " " + Name;
        }

    }

    public class TimeOfUseRegister : ActiveBaseModel
    {
        public int TimeOfUseId {get; set;}
        public string RegisterCode {get; set;} = string.Empty;
        public string ExtRef {get; set;} // external reference

        /// <summary>
        /// Returns only RegisterCode, which starts empty.
        /// </summary>
        public override string ToString()
        {
            return RegisterCode;
        }
    }

}
