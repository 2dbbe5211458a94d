/*
 * Carries one service request to mobile clients as a box entry, extending BoxDetailInfo with
 * request-group and range fields and serializing under short JSON keys. The mapping constructor
 * copies a MobileRequestListModel into the inherited members and the group fields, substituting
 * defaults when values are null.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using System;

namespace MelneDor.Domain.OutfaceModels
{
    public class BoxRequestInfo : BoxDetailInfo
    {
        /// <summary>
        /// Defaults to Request, so both constructors leave Type as Request unless set afterwards.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rType")]
        public RequestListModelType Type { get; set; } = RequestListModelType.Request;

        public BoxRequestInfo()
        {
        }

        /// <summary>
        /// A null request is accepted: ids become 0, most strings become empty, but CustomerName,
        /// Address and the group and range numbers stay null.
        /// </summary>
        public BoxRequestInfo(MobileRequestListModel request)
        {
            RequestId = request?.RequestId?? 0;
            RequestNo = request?.RequestNo ?? string.Empty;
            CustomerName = request?.RequestBy;
            Phone = request?.Phone?? string.Empty;
            Address = request?.Address;
            ServiceCode = request?.ServiceCode?? string.Empty;
            ServiceName = request?.ServiceName?? string.Empty;
            Status = request?.ServiceStatus?? string.Empty;
            Station = request?.Station?? string.Empty;
            Type = RequestListModelType.Request;
            RequestGroupRangeId = request?.RequestGroupRangeId ?? 0;
            RequestGroupId = request?.RequestGroupId ?? 0;
            InstallationType = request?.InstallationType?? string.Empty;

            RequestGroupId = request?.RequestGroupId ?? 0;
            RequestGroupNo = request?.RequestGroupNo;
            RequestGroupRangeId = request?.RequestGroupRangeId ?? 0;
            RequestGroupRangeNo = request?.RequestGroupRangeNo;
        }

        /// <summary>
        /// Neither constructor sets this, so it stays 0 until assigned.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("totalReq")]
        public int TotalRequest { get; set; }

        [Newtonsoft.Json.JsonProperty("rgId")]
        public long RequestGroupId { get; set; }

        [Newtonsoft.Json.JsonProperty("rgNo")]
        public string RequestGroupNo { get; set; }

        [Newtonsoft.Json.JsonProperty("rgRangeId")]
        public long RequestGroupRangeId { get; set; }

        [Newtonsoft.Json.JsonProperty("rgRangeNo")]
        public string RequestGroupRangeNo { get; set; }
    }
}
