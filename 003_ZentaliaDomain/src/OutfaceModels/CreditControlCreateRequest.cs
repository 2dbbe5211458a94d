/*
 * Payload for creating credit control requests: a reference and note over ordered groups, each
 * holding per-consumer details, plus a small result per created detail.
 * CreditControlPrepareRequest.CreateRequestGroups builds the groups, turning each
 * CreditControlDetailModel into a detail through the copying constructor below. The ToString
 * overrides give one-line summaries and count a null list as zero.
 */
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class CreditControlCreateRequest
    {
        public string RefNo { get; set; }
        public string Note { get; set; }
        public List<CreditControlCreateRequestGroup> CreateRequestGroups { get; set; }
        public override string ToString()
        {
            // The null-conditional count prints 0 for a null list, e.g. "RefNo:R1, Total Group:
            // 0".
            return $"RefNo:{RefNo}, Total Group: {this.CreateRequestGroups?.Count ?? 0}";
        }
    }

    public class CreditControlCreateRequestGroup
    {
        public string GroupTitle { get; set; } = string.Empty;
        /// <summary>
        /// CreateRequestGroups numbers grouped output 0, 1, 2 in the order the groups are emitted,
        /// and leaves the single ungrouped group at 0.
        /// </summary>
        public int Order { get; set; }
        public List<CreditControlCreateRequestDetail> Details { get; set; }
        public override string ToString()
        {
            return $"{GroupTitle}, Total Deatil: {this.Details?.Count ?? 0}";
        }
    }

    public class CreditControlCreateRequestDetail
    {
        public long Id { get; set; }
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public int CustomerId { get; set; }
        public string ConsumerCode { get; set; } = string.Empty;
        public string Consumer { get; set; } = string.Empty;
        public DateTime LastInvoiceDueDate { get; set; } = Consts.MIN_DATE;
        public decimal LastInvoiceAmount { get; set; }
        public decimal LastInvoiceOpening { get; set; }
        public int GroupId { get; set; }
        public string GroupName { get; set; }
        public int GroupPosition { get; set; }

        public CreditControlCreateRequestDetail() { }
        /// <summary>
        /// Copies twelve value and string fields one by one, so later edits to the source model do
        /// not reach this detail; a null source throws NullReferenceException.
        /// </summary>
        public CreditControlCreateRequestDetail(CreditControlDetailModel source)
        {
            this.Id = source.Id;
            this.ConsumerId = source.ConsumerId;
            this.InstallationId = source.InstallationId;
            this.CustomerId = source.CustomerId;
            this.ConsumerCode = source.ConsumerCode;
            this.Consumer = source.Consumer;
            this.LastInvoiceDueDate = source.LastInvoiceDueDate;
            this.LastInvoiceAmount = source.LastInvoiceAmount;
            this.LastInvoiceOpening = source.LastInvoiceOpening;
            this.GroupId = source.GroupId;
            this.GroupName = source.GroupName;
            this.GroupPosition = source.GroupPosition;
        }

        public override string ToString()
        {
            return $"ConsumerId:{ConsumerId}, ConsumerCode:{ConsumerCode}, Consumer:{Consumer}";
        }
    }

    public class CreditControlCreateRequestResult
    {
        public CreditControlCreateRequestResult() { }

        /// <summary>
        /// Takes the root request id and the detail's own id; RequestNo stays null and IsNewRequest
        /// false until the caller sets them.
        /// </summary>
        public CreditControlCreateRequestResult(CreditControlDetail source)
        {
            this.RootRequestId = source.RootRequestId;
            this.CreditControlDetailId = source.Id;
        }

        public long RootRequestId { get; set; }
        public string RequestNo { get; set; }
        public long CreditControlDetailId { get; set; }
        public bool IsNewRequest { get; set; } = false;
    }
}
