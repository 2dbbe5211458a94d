/*
 * Consumer summary for an online payment inquiry: identity and names, address and installation
 * text, total debt with its Currency entity, last due date and owning company.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class InquiryOnlinePaymentConsumerModel
    {
        public int ConsumerId { get; set; }
        public string ConsumerCode { get; set; }
        public string ConsumerName { get; set; }
        public string ConsumerNameLatin { get; set; }
        public string AddressText { get; set; }
        public string InstallationTitle { get; set; }
        public decimal TotalDebt { get; set; }
        /// <summary>
        /// Defaults to the local time at construction if it is not set.
        /// </summary>
        public DateTime LastDueDate { get; set; } = DateTime.Now;
        public Currency Currency { get; set; }
        public int CompanyId { get; set; }

        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
    }
}
