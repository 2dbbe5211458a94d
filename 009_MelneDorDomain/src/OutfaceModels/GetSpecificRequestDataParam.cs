/*
 * Names one request, or several, together with the data property names whose values are wanted.
 * The constructors copy the given sequences into new lists and turn a null sequence into an empty
 * list.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using System.Linq;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Asks for the values of some data properties of one request.
    /// </summary>
    public class GetSpecificRequestDataParam
    {
        public long RequestId { get; set; }
        public List<string> DataPropertyNames { get; set; } = new List<string>();

        public GetSpecificRequestDataParam() { }

        public GetSpecificRequestDataParam(long requestId, IEnumerable<string> dataPropertyNames)
        {
            RequestId = requestId;
            DataPropertyNames = dataPropertyNames?.ToList() ?? new List<string>();
        }
        public List<long> RequestIds { get; set; } = new List<long>();
        /// <summary>
        /// The chained constructor runs first, so RequestId takes the first id, or 0 when the ids
        /// are null or empty. For example, ids {7, 9} give RequestId 7 and RequestIds [7, 9]. The
        /// single-id constructor leaves RequestIds empty.
        /// </summary>
        public GetSpecificRequestDataParam(IEnumerable<long> requestIds, IEnumerable<string> dataPropertyNames) : this(requestIds?.FirstOrDefault() ?? 0, dataPropertyNames) { RequestIds = requestIds?.ToList() ?? new List<long>(); }
    }
}
