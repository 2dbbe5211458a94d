using System;
using System.Collections.Generic;
using System.Linq;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using ValueType = MelneDor.Domain.Enums.ValueType;

namespace MelneDor.Domain.Helpers
{
    /// <summary>
    /// The special property names: form fields that stand for members of the request itself rather
    /// than for a stored RequestData. Names are lower case; compare with ToLower().
    /// </summary>
    public static class MappingProperty
    {
        public static readonly Dictionary<Mapping, string> RequestMapping = new Dictionary<Mapping, string>
        {
            { Mapping.RequestBy, "requestby" },
            { Mapping.RequestDate, "requestdate" },
            { Mapping.RequestNote, "requestnote" },
            { Mapping.RequestNo, "requestno" },
            { Mapping.RequestStatus, "requeststatus" },
            { Mapping.RequestPriority, "requestpriority" },
            { Mapping.ref_no, "ref_no" },
            { Mapping.IsFilled, "isfilled" },
            { Mapping.StatusTransitionId, "statustransitionid" },
            { Mapping.CanLock, "canlock" }
        };

        /// <summary>
        /// The request members behind the special names, as form values.
        /// </summary>
        public static List<RequestDataOutface> MappingDataByRequest(Request request)
        {
            if (request == null)
            {
                return new List<RequestDataOutface>();
            }

            return new List<RequestDataOutface>
            {
                new RequestDataOutface { RequestId = request.Id, PropertyName = RequestMapping[Mapping.RequestBy], ValueType = ValueType.Text, Value = request.RequestBy },
                new RequestDataOutface { RequestId = request.Id, PropertyName = RequestMapping[Mapping.RequestDate], ValueType = ValueType.DateTime, Value = request.RequestDate.ToString(Formats.RequestDataDateTimeFormat) },
                new RequestDataOutface { RequestId = request.Id, PropertyName = RequestMapping[Mapping.RequestNote], ValueType = ValueType.Text, Value = request.Note },
                new RequestDataOutface { RequestId = request.Id, PropertyName = RequestMapping[Mapping.RequestNo], ValueType = ValueType.Text, Value = request.RequestNo }
            };
        }

        /// <summary>
        /// Writes the values of special names onto the request and returns it. A batch request keeps
        /// the RequestNo it was given; with ignoreEmptyValue an empty value leaves the member as it
        /// is. statusTransitionId names the transition the values come from.
        /// </summary>
        public static Request ChangeSpacialRequestData(Request request, List<SubmitRequestDataOutface> requestDatas, int statusTransitionId, bool isBatchRequest, bool ignoreEmptyValue)
        {
            if (request == null || requestDatas == null)
            {
                return request;
            }

            foreach (var data in requestDatas)
            {
                if (ignoreEmptyValue && string.IsNullOrEmpty(data.Value))
                {
                    continue;
                }

                var name = data.DataPropertyName?.ToLower();
                if (name == RequestMapping[Mapping.RequestBy])
                {
                    request.RequestBy = data.Value;
                }
                else if (name == RequestMapping[Mapping.RequestDate])
                {
                    request.RequestDate = Parse.ToDateTime(data.Value);
                }
                else if (name == RequestMapping[Mapping.RequestNote])
                {
                    request.Note = data.Value;
                }
                else if (name == RequestMapping[Mapping.RequestNo] && !isBatchRequest)
                {
                    request.RequestNo = data.Value;
                }
            }

            return request;
        }

        /// <summary>
        /// A control's Tag as T: the object itself, or its JSON text read as T; anything else gives
        /// default.
        /// </summary>
        public static T GetAppPropertyValue<T>(object tag)
        {
            if (tag is T value)
            {
                return value;
            }

            return tag is string json ? JsonHelper.DeserializeObject<T>(json) : default(T);
        }
    }
}
