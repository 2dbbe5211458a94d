/*
 * Pairs a parameter type, holding lists of parent control type ids and request ids, with a row
 * type. Each row ties a parent control type and a request to a condition control type and the
 * value that condition uses.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MelneDor.Domain.OutfaceModels
{
    public class ControlTypeByConditionParam
    {
        public List<int> ParentControlTypeIds { get; set; }
        public List<long> RequestIds { get; set; }
    }

    public class ControlTypeByCondition
    {
        public int ParentControlTypeId { get; set; }
        public long RequestId { get; set; }
        public int ConditionControlTypeId { get; set; }
        public ControlType ConditionControlType { get; set; }
        public string ConditionValue { get; set; }
    }
}
