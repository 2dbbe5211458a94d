using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Base.Domain.Models
{
    /// <summary>
    /// Change log
    /// </summary>
    public class ChangeLog
    {
        /// <summary>
        /// Display name of log. if it is a resource show the resource name
        /// </summary>
        public string DisplayName { get; set; } = string.Empty;
        /// <summary>
        /// Index of auditdata
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// Old Value
        /// </summary>
        public object OldValue { get; set; } = string.Empty;
        /// <summary>
        /// New value
        /// </summary>
        public object NewValue { get; set; } = string.Empty;
        /// <summary>
        /// Type of value
        /// </summary>
        public ChangeLogValueType ValueType { get; set; }

        /// <summary>
        /// Changelog Details
        /// </summary>
        public List<ChangeLog> Details { get; set; }

    }
}
