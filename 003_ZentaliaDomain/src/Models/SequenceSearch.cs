using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// Sequence search by optional type.
    /// </summary>
    public class SequenceSearch : BasicSearchModel
    {
        public SequenceType? SequenceType { get; set; }
        /// <summary>
        /// Indicate search fo grid's list or selection page (default: not, from select)
        /// </summary>
        public bool FromList { get; set; } = false;
    }
}
