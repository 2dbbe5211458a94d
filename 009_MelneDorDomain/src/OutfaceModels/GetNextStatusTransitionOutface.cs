/*
 * Models the query for the next status transitions a set of requests can take, and the answer to
 * it. The query names a service, station, status, order and last transition, with optional client
 * request data. The answer lists candidate transitions, each extending StatusTransition with
 * display strings and the request ids it is visible for, allowed for or checked against, plus
 * optional field and data information shown before the move.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using System;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class GetNextStatusTransitionOutface
    {
        public int ServiceId { get; set; }

        public int StationId { get; set; }

        public int ServiceStatusId { get; set; }

        public int Order { get; set; }

        public int LastStatusTransitionId { get; set; }

        public int ParallelActionId { get; set; }

        public bool IncludeShowInformation { get; set; } = false;

        /// <summary>
        /// There is no initializer, so RequestIds is null unless the caller sets it, unlike
        /// ClientRequestDatas, which starts empty.
        /// </summary>
        public List<long> RequestIds { get; set; }

        public List<RequestData> ClientRequestDatas { get; set; } = new List<RequestData>();
    }

    public class NextStatusReturnModel
    {
        public List<NextStatusTransitionListModel> NextStatusTransitions { get; set; }

        public InformationBeforeStatusTransition InformationBeforeStatusTransition { get; set; }
    }

    public class NextStatusTransitionListModel : StatusTransition
    {
        public List<long> VisibleForRequestIds { get; set; } = new List<long>();
        public NextStatusTransitionListModel() : base() { }

        public NextStatusTransitionListModel(StatusTransition source) : base()
        {
            source.CopyTo(this);
        }

        public string ToStationString { get; set; }

        public string ToServiceStatusString { get; set; }

        public List<long> AllowTransitionRequestIds { get; set; } = new List<long>();

        public List<long> AllCheckRequestIds { get; set; } = new List<long>();

        public string ConditionSetupString { get; set; }
        public List<RequestStatusDeadline> FromRequestStatusDeadlines { get; set; }
        /// <summary>
        /// Alias of the inherited Id, kept out of JSON so the id is not written twice.
        /// </summary>
        [JsonIgnore] public int StatusTransitionId => Id;
    }

    public class InformationBeforeStatusTransition
    {
        public List<RequestDataOutface> RequestDatas { get; set; }

        public List<Field> Fields { get; set; }

        public List<ControlType> ControlTypes { get; set; }
    }

    public class SearchDataOutface
    {
        public string PropertyName { get; set; }

        public string Value { get; set; }

        public Enums.ValueType ValueType { get; set; }
        
        public bool CanSearch { get; set; }
    }
}
