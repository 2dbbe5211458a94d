/*
 * Presents a consumer's debt for online payment, taking the currency format, symbol and code from
 * the outface model it was built from. The search model adds a currency id to the basic search
 * model. The outface subclass carries the Currency object that the display properties read.
 */
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.SearchModels;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class InquiryOnlinePaymentConsumerSearch : BasicSearchModel
    {
        public int CurrencyId { get; set; }
    }
    public class InquiryOnlinePaymentConsumerModel
    {
        private readonly InquiryOnlinePaymentConsumerOutfaceModel _consumerOutface;
        public DateTime LastDueDate { get; set; } = DateTime.Now;
        public List<DDSubscriptionDetail> SubscriptionDetails { get; set; } = new List<DDSubscriptionDetail>();

        public InquiryOnlinePaymentConsumerModel() { }
        public InquiryOnlinePaymentConsumerModel(InquiryOnlinePaymentConsumerOutfaceModel consumer)
        {
            // The reference is kept so the currency properties can read its Currency later. Only
            // instances built this way do so; all others fall back to a new Currency.
            _consumerOutface = consumer;
            Copier.CopyTo(consumer, this);
        }
        public int ConsumerId { get; set; }
        public string ConsumerCode { get; set; }
        public string ConsumerName { get; set; }
        public string ConsumerNameLatin { get; set; }
        public string AddressText { get; set; }
        public string InstallationTitle { get; set; }
        public decimal TotalDebt { get; set; }
        /// <summary>
        /// Formats the debt with the currency's format string and appends its symbol. For example,
        /// 1234.5 with format "N2" and symbol "$" gives "1,234.50$" under an invariant culture.
        /// </summary>
        public string TotalDebtStr => TotalDebt.ToString(CurrencyObject.Format) + CurrencyObject.Symbol;
        /// <summary>
        /// A zero or negative debt counts as paid.
        /// </summary>
        public bool IsPaid => TotalDebt <= 0;
        public string CurrencyCode => CurrencyObject.Code;
        public string CurrencySymbol => CurrencyObject.Symbol;
        public string CurrencyFormat => CurrencyObject.Format;
        public int CompanyId { get; set; }
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        private Zentalia.OnlineRegister.Domain.Models.Currency CurrencyObject => _consumerOutface?.Currency ?? new Zentalia.OnlineRegister.Domain.Models.Currency();
        public DDSubscriptionDetail DefaultSubscription { get; set; }
    }
    public class InquiryOnlinePaymentConsumerOutfaceModel : InquiryOnlinePaymentConsumerModel
    {
        public Zentalia.OnlineRegister.Domain.Models.Currency Currency { get; set; }
    }
}
