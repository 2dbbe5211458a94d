/*
 * Describes a batch of requests to add: a submit object holds an adding id and a list of
 * templates, and each template groups one range parameter, a list of input parameters and the add
 * requests built from them. Templates, range parameters and input parameters each have a copy
 * constructor that fills the new object from a source through the CopyTo helper. A range parameter
 * reports its own title and request count, and falls back to values taken from RangeValues when
 * the stored ones are empty or zero.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelneDor.Domain.OutfaceModels
{
    public class BatchRequestSubmit
    {
        public int BatchRequestAddingId { get; set; }

        public List<BatchRquestAddingTemplate> AddingTemplates { get; set; }

        /// <summary>
        /// Excluded from JSON, so BatchRequestAdding and SampleTemplate stay unset after
        /// deserializing and never appear in the output.
        /// </summary>
        [JsonIgnore]
        public ServiceBatchRequestAdding BatchRequestAdding { get; set; }

        [JsonIgnore]
        public BatchRquestAddingTemplate SampleTemplate { get; set; }
    }

    public class BatchRquestAddingTemplate : ICloneable
    {
        public RangeParameter RangeParameters { get; set; } = new RangeParameter();

        public List<InputParameter> InputParameters { get; set; } = new List<InputParameter>();

        public List<SubmitAddRequestData> AddRequests { get; set; } = new List<SubmitAddRequestData>();

        public BatchRquestAddingTemplate() : base() { }

        public BatchRquestAddingTemplate(BatchRquestAddingTemplate source)
        {
            source.CopyTo(this);
        }

        public SelectConsumerLevel ServiceSelectConsumerLevel { get; set; }
        public int Order { get; set; }

        /// <summary>
        /// MemberwiseClone is shallow: the clone shares the same RangeParameters object and the
        /// same InputParameters and AddRequests lists, so editing one of them through the clone
        /// also changes the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    public class RangeParameter
    {
        public RangeParameter() : base() { }

        public RangeParameter(RangeParameter source)
        {
            source.CopyTo(this);
        }
        public int Id { get; set; }

        public string Name { get; set; } = string.Empty;

        public List<string> RangeValues { get; set; } = new List<string>();

        public string MappedString { get; set; }

        public BatchRequestDetailType Type { get; set; } = BatchRequestDetailType.RangeParameter;

        [JsonIgnore]
        public string From { get; set; } = string.Empty;

        [JsonIgnore]
        public string To { get; set; } = string.Empty;

        [JsonIgnore]
        public string SubString { get; set; } = string.Empty;

        [JsonIgnore]
        public SubStringPosition SubStringPosition { get; set; } = SubStringPosition.Front;

        public BatchAddingDetailMetaData MetaData { get; set; }

        [JsonIgnore]
        public int TotalRequest { get; set; }

        [JsonIgnore]
        public string RangeTitle { get; set; }

        [JsonIgnore]
        public string RangeNo { get; set; }

        /// <summary>
        /// For a range parameter a non-empty RangeTitle wins; otherwise the title joins the first
        /// and last RangeValues, e.g. A1, A2, A3 give "A1 &lt;To text&gt; A3". Any other Type gets
        /// the group label with a fixed count of 1.
        /// </summary>
        public string GetRangeTitle()
        {
            if (Type == BatchRequestDetailType.RangeParameter)
            {
                return string.IsNullOrEmpty(RangeTitle) ? $"{RangeValues.FirstOrDefault()} {Resources.To} {RangeValues.LastOrDefault()}" : RangeTitle;
            }
            else
            {
                return string.Format("{0} ({1})", Resources.Group, 1);
            }
        }

        /// <summary>
        /// A TotalRequest of 0 counts as unset, so the number of RangeValues is used instead; e.g.
        /// 0 with five values gives 5, while 8 gives 8.
        /// </summary>
        public int GetTotalRequest()
        {
            return TotalRequest == 0 ? RangeValues.Count : TotalRequest;
        }
    }

    public class InputParameter
    {
        public InputParameter() : base() { }

        public InputParameter(InputParameter source)
        {
            source.CopyTo(this);
        }

        public int Id { get; set; }

        public int Order { get; set; }

        public string Name { get; set; } = string.Empty;

        public string Value { get; set; } = string.Empty;

        public BatchRequestDetailType Type { get; set; }

        public Field Field { get; set; }

        public ControlType ControlType { get; set; }

        public string MappedString { get; set; } = string.Empty;
    }
}
