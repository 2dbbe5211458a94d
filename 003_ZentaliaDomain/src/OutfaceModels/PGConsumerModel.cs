/*
 * Carries consumer data for lookups and messages. It defines a parameter that selects consumers by
 * id, code or billing id, a wrapper around a list of consumer snapshots, the snapshot itself, and
 * a snake_case message naming a biller and a consumer. The snapshot extends ActiveBaseModel with
 * identity, company, currency, balance, biller and status fields. Its date fields stay at
 * DateTime.MinValue when never set, and its strings start empty.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class PGConsumerParam
    {
        public List<int> ConsumerIds { set; get; }

        public List<string> ConsumerCodes { set; get; }

        public List<int> BillingIds { set; get; }

        /// <summary>
        /// IsRemove is false unless set; the three lists have no default and are null when not
        /// supplied.
        /// </summary>
        public bool IsRemove { set; get; } = false;
    }

    public class PGConsumerListRMQ
    {
        public PGConsumerListRMQ()
        {
        }

        /// <summary>
        /// Chains to the empty constructor and stores the caller's list itself, so later changes to
        /// that list show through Consumers.
        /// </summary>
        public PGConsumerListRMQ(List<PGConsumerRQMOutface> consumers) : this()
        {
            Consumers = consumers;
        }

        public List<PGConsumerRQMOutface> Consumers { set; get; }
    }

   public class PGConsumerRQMOutface: ActiveBaseModel
    {
        public string Code { set; get; } = string.Empty;

        public string Name { set; get; } = string.Empty;

        public string NameLatin { get; set; } = string.Empty;

        public string Phone { get; set; } = string.Empty;

        public string CompanyCode { set; get; } = string.Empty;

        public string CompanyName { set; get; } = string.Empty;

        public decimal Debt { set; get; }

        public int CurrencyId { set; get; }

        public string CurrencyCode { set; get; } = string.Empty;

        public int BranchId { get; set; }

        public DateTime LastTransDate { set; get; }

        public DateTime LastPayDate { set; get; }

        public DateTime LastBillDate { set; get; }

        public DateTime LastDueDate { set; get; }

        public string BillerMappingCode { set; get; } = string.Empty;

        public string InstallationStatus { set; get; } = string.Empty;

        public int BillerId { set; get; }

        public string DebtTypeData { set; get; } = string.Empty;

        public DateTime CreatedDate { set; get; }
    }

    public class PGBillingConsumerChangedRMQ
    {
        [JsonProperty("biller_code")]
        public string BillerCode { set; get; }

        [JsonProperty("consumer_code")]
        public string ConsumerCode { set; get; }
    }
}
