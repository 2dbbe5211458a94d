/*
 * Display row for a sequence control, holding its name, reference value, format, current value and
 * remaining count with a remain status.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    public class SequenceControlListModel : BaseListModel
    {
        public string Name { get; set; }
        public string ReferenceValue { get; set; }
        public string Format { get; set; }
        public long Value { get; set; }
        public long RemainValue { get; set; }
        public SequenceControlRemainStatus Status { get; set; }
    }
}
