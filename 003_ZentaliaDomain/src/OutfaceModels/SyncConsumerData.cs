/*
 * Consumer record for sync: company and branch codes and names, consumer id, reference id, code
 * and name, last pay and due dates, customer type, currency and address. Every string except
 * Transformer, FeederNo, BoxCode and InstallationType defaults to empty, and those four start
 * null. Both dates start at DateTime.MinValue until they are set.
 */
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class SyncConsumerData
    {
        public string CompanyCode { get; set; } = string.Empty;
        public string BranchCode { get; set; } = string.Empty;
        public string Company { get; set; } = string.Empty;
        public string Branch { get; set; } = string.Empty;
        public int Id { get; set; }
        public string RefId { get; set; } = string.Empty;
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public DateTime LastPayDate { get; set; }
        public DateTime LastDueDate { get; set; }
        public string CustomerType { get; set; } = string.Empty;
        public string Currency { get; set; } = string.Empty;
        public string AddressText { get; set; } = string.Empty;
        public string Transformer { get; set; }
        public string FeederNo { get; set; }
        public string BoxCode { get; set; }
        public string InstallationType { get; set; }
    }
}
