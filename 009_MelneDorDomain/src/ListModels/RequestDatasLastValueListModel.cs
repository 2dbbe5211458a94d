using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// The last value of one data property of a request.
    /// </summary>
    public class RequestDatasLastValueListModel
    {
        public long RequestId { get; set; }
        public string DataPropertyName { get; set; }
        public string Value { get; set; }
    }
}
