/*
 * Models for a box and the installations and requests tied to it, serialized by Json.NET under
 * short property keys. BoxDetailInfo holds the request-side fields, and BoxInstallationInfo adds
 * the installation fields. BoxInstallationInfo's constructor merges one installation with an
 * optional request, taking each shared value from the request and otherwise from the installation,
 * or empty or zero. BoxWithInstallations carries the counts plus the two lists, which start empty.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class BoxWithInstallations
    {
        [JsonProperty("bCode")]
        public string BoxCode { get; set; }

        [JsonProperty("total")]
        public int Total { get; set; }

        [JsonProperty("totalBilling")]
        public int TotalBillingData { get; set; }

        [JsonProperty("totalCC")]
        public int TotalCustomerCareData { get; set; }

        [JsonProperty("insInfos")]
        public List<BoxInstallationInfo> BoxInstallationInfos { get; set; } = new List<BoxInstallationInfo>();

        [JsonProperty("reqInfos")]
        public List<BoxRequestInfo> BoxRequestInfos { get; set; } = new List<BoxRequestInfo>();
    }

    /// <summary>
    /// The string fields default to empty, but Address and InstallationType start as null.
    /// </summary>
    public class BoxDetailInfo
    {
        [JsonProperty("rId")]
        public long RequestId { get; set; }

        [JsonProperty("rNo")]
        public string RequestNo { get; set; } = string.Empty;

        [JsonProperty("serCode")]
        public string ServiceCode { get; set; } = string.Empty;

        [JsonProperty("serName")]
        public string ServiceName { get; set; } = string.Empty;

        [JsonProperty("stat")]
        public string Status { get; set; } = string.Empty;

        [JsonProperty("stt")]
        public string Station { get; set; } = string.Empty;

        [JsonProperty("cusName")]
        public string CustomerName { get; set; } = string.Empty;

        [JsonProperty("phone")]
        public string Phone { get; set; } = string.Empty;

        [JsonProperty("addr")]
        public MobileAppAddressModel Address { get; set; }

        [JsonProperty("insType")]
        public string InstallationType { get; set; }
    }

    public class BoxInstallationInfo : BoxDetailInfo
    {
        [JsonProperty("insId")]
        public int InstallationId { get; set; }

        [JsonProperty("insNo")]
        public string InstallationNo { get; set; } = string.Empty;

        [JsonProperty("rPos")]
        public int ReadingPosition { get; set; }

        [JsonProperty("insStat")]
        public InstallationStatus InstallationStatus { get; set; }

        /// <summary>
        /// Lets Json.NET and object initializers create an instance without source models.
        /// </summary>
        public BoxInstallationInfo()
        {
        }

        /// <summary>
        /// The request may be null, but the installation is dereferenced and must not be. With a
        /// null request, RequestId is 0, CustomerName and Phone come from the installation, the
        /// address is built from installation.Address, and the service fields and status are empty.
        /// </summary>
        public BoxInstallationInfo(InstallationListModel installation, MobileRequestListModel request)
        {
            InstallationId = installation.Id;
            RequestId = request?.RequestId ?? 0;
            InstallationNo = installation.Code;
            RequestNo = request?.RequestNo ?? string.Empty;
            // The ?? operator falls back only when the request or its value is null, so an empty
            // RequestBy from a request is kept.
            CustomerName = request?.RequestBy ?? installation.Customer;
            Phone = request?.Phone ?? installation.PhoneNumber;
            ReadingPosition = installation.ReadingPosition;
            // A new MobileAppAddressModel is built only when there is no request address to reuse.
            Address = request?.Address ?? new MobileAppAddressModel(installation.Address);
            ServiceCode = request?.ServiceCode ?? string.Empty;
            ServiceName = request?.ServiceName ?? string.Empty;
            Station = request?.Station ?? string.Empty;
            Status = request?.ServiceStatus ?? string.Empty;
            InstallationType = installation.InstallationType;
            InstallationStatus = installation.Status;
        }
    }
}
