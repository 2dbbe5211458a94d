/*
 * Builds the requests and request groups for a batch submission, one group per adding template.
 * For a range-parameter template, each range value clones the sample request and takes its own
 * copy of the submitted field data. Input-parameter values and then the range value are written
 * into that copy through mappingValue before it becomes the request's data. A range-consumer
 * template instead reuses the requests it already holds. mappingValue resolves a dotted mapped
 * string to a field and then replaces its value, sets one property inside its JSON value, or
 * appends a new field.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using ValueType = MelneDor.Domain.Enums.ValueType;

namespace MelneDor.Domain.Helpers
{
    public class MappingBatchRequest
    {
        private JsonHelper _jsonHelper;

        public MappingBatchRequest()
        {
            // The field has no initializer, so at this point it is null and a new JsonHelper is
            // always created.
            _jsonHelper = _jsonHelper ?? new JsonHelper();
        }

        public Tuple<List<RequestGroupRange>, List<Request>> GenerateDummyRequestsFromBatchTemplate(
            BatchRequestSubmit batchRequestSubmit, Request sampleRequest, List<SubmitRequestDataOutface> submitRequestDataOutfaces)
        {
            var requests = new List<Request>();
            var requestGroup = new List<RequestGroupRange>();

            // Group ids start at 1 on every call and go up by one per template, even for a
            // template of neither type, which gets a group with no requests.
            var requestGroupRangeId = 1;
            foreach (var addingTemplate in batchRequestSubmit.AddingTemplates)
            {
                var requestGroupRange = new RequestGroupRange
                {
                    Id = requestGroupRangeId,
                    RangeNo = addingTemplate.RangeParameters.GetRangeTitle()
                };
                requestGroup.Add(requestGroupRange);

                // Request ids restart at 1 in each group, so they are unique only within a group:
                // two templates with three values each give ids 1, 2, 3 under group 1 and again
                // under group 2.
                var tempRequestId = 1;
                if (addingTemplate.RangeParameters.Type == BatchRequestDetailType.RangeParameter)
                {
                    foreach (var rangeValue in addingTemplate.RangeParameters.RangeValues)
                    {
                        var request = new Request(sampleRequest);
                        request.Id = tempRequestId;
                        request.RequestNo = Resources.NewRequest + " " + rangeValue;
                        request.RequestGroupRangeId = requestGroupRange.Id;
                        // A fresh copy for each request keeps one range value's mapped data from
                        // carrying into the next request.
                        var copySubmitRequestDataOutfaces = submitRequestDataOutfaces.Select(x => new SubmitRequestDataOutface(x)).ToList();
                        MappingBatchRequestDataFromInputParameter(addingTemplate.InputParameters, copySubmitRequestDataOutfaces);
                        // This runs after input mapping, so a range value mapped to the same field
                        // as an input overwrites it.
                        MappingBatchRequestDataFromRangeParameter(rangeValue, addingTemplate.RangeParameters, copySubmitRequestDataOutfaces);
                        request = MappingProperty.ChangeSpacialRequestData(request, copySubmitRequestDataOutfaces, 0, true , false);
                        request.RequestDatas = copySubmitRequestDataOutfaces.Select(x => new RequestData(x)).ToList();
                        requests.Add(request);

                        tempRequestId++;
                    }
                }
                else if (addingTemplate.RangeParameters.Type == BatchRequestDetailType.RangeConsumer)
                {
                    foreach (var addRequest in addingTemplate.AddRequests)
                    {
                        // These requests are changed in place, not copied, so the template's own
                        // request objects receive the new id and group id.
                        addRequest.Request.Id = tempRequestId;
                        addRequest.Request.RequestGroupRangeId = requestGroupRange.Id;
                        addRequest.Request.RequestDatas = addRequest.RequestDatas.Select(x => new RequestData(x)).ToList();
                        requests.Add(addRequest.Request);

                        tempRequestId++;
                    }
                }

                requestGroupRangeId++;
            }
            var results = new Tuple<List<RequestGroupRange>, List<Request>>(requestGroup, requests);
            return results;
        }

        public void MappingBatchRequestDataFromRangeParameter(
            string rangeValue, RangeParameter rangeParam, List<SubmitRequestDataOutface> requestDatas)
        {
            // With no mapped string the range value is written into no field, but the request is
            // still created and named after it.
            if (!string.IsNullOrEmpty(rangeParam.MappedString))
            {
                mappingValue(rangeParam.MappedString, rangeValue, requestDatas);
            }
        }

        public void MappingBatchRequestDataFromInputParameter(
            List<InputParameter> inputParams, List<SubmitRequestDataOutface> requestDatas)
        {
            var excludeDataPropertyName = new List<SubmitRequestDataOutface>();
            // Inputs with an empty value or mapped string are skipped; the rest apply in list
            // order, so a later input mapped to the same field wins.
            inputParams.Where(x => !string.IsNullOrEmpty(x.Value) && !string.IsNullOrEmpty(x.MappedString))
                .ToList().ForEach(x => {
                    mappingValue(x.MappedString, x.Value, requestDatas, x.ControlType);
                });
        }

        private void mappingValue(string mappedString, string value, List<SubmitRequestDataOutface> requestDatas, ControlType controlType = null)
        {
            // Only the first segment is matched against field names and only the second is used as
            // a property, so "Address.Province" looks up field "Address" and sets "Province"; any
            // further segments are ignored.
            var data = mappedString.Split('.');
            var dataPropertyName = data[0];
            var requestData = requestDatas.FirstOrDefault(r => r.DataPropertyName == dataPropertyName);

            if (requestData == null)
            {
                var generateSubmitRequestDataOutface = new SubmitRequestDataOutface
                {
                    DataPropertyName = mappedString,
                    ValueType = controlType == null ? ValueType.Text : controlType.ValueType,
                    Value = value
                };
                // The new field is named with the whole mapped string, dots included, and typed as
                // text unless a control type is given.
                requestDatas.Add(generateSubmitRequestDataOutface);
            }
            else
            {
                var lastPropertyName = string.Empty;
                if (mappedString.Contains('.'))
                {
                    lastPropertyName = data[1];
                }

                // A property inside the JSON is set only when there is a second segment and the
                // matched field's own name has no dot; otherwise the whole value is replaced.
                if (!string.IsNullOrEmpty(lastPropertyName) && !requestData.DataPropertyName.Contains('.'))
                {
                    // A null or empty value deserializes to null, so the property is then set on a
                    // new empty object.
                    var jObject = JsonConvert.DeserializeObject<JObject>(requestData.Value ?? string.Empty) ?? new JObject();
                    _jsonHelper.SetValue(jObject, lastPropertyName, value);
                    var convertToJsonString = JsonConvert.SerializeObject(jObject);
                    requestData.Value = convertToJsonString;
                    // Address values go through the Address model so LongText is rebuilt from the
                    // updated parts.
                    if (requestData.ValueType == ValueType.Address)
                    {
                        var convertToAddress = JsonConvert.DeserializeObject<Address>(requestData.Value);
                        convertToAddress.LongText = convertToAddress.GetLongText();
                        var convertAddressToJsonString = JsonConvert.SerializeObject(convertToAddress);
                        requestData.Value = convertAddressToJsonString;
                    }
                }
                else
                {
                    requestData.Value = value;
                }
            }
        }
    }
}
