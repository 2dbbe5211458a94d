using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// One value offered when a request is copied, in DisplayOrder.
    /// </summary>
    public class CopyRequestDataListModel
    {
        public long Id { get; set; }
        public string PropertyName { get; set; }
        public string DisplayLabel { get; set; }
        public Enums.ValueType ValueType { get; set; }
        public string Value { get; set; }
        public int DisplayOrder { get; set; }
    }
}
