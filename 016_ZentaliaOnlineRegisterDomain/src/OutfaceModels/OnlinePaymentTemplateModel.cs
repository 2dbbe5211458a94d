/*
 * An online payment template with its consumers, whose debts are summed into a total and a
 * formatted string.
 */
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class OnlinePaymentTemplateModel : OnlinePaymentTemplate
    {
        public List<InquiryOnlinePaymentConsumerModel> Consumers { get; set; } = new List<InquiryOnlinePaymentConsumerModel>();

        public OnlinePaymentTemplateModel()
        {
        }

        public OnlinePaymentTemplateModel(OnlinePaymentTemplate template) => template.CopyTo(this);

        /// <summary>
        /// Returns (0, "") when Consumers is null or empty. Only positive debts are added, so
        /// credits never lower the total. The text uses the first consumer's CurrencyFormat and
        /// CurrencySymbol for the whole sum; for example, debts of 10, -5 and 2.5 give 12.5 in that
        /// format, followed by the symbol.
        /// </summary>
        public Tuple<decimal, string> GetTotalDebt()
        {
            var result = new Tuple<decimal, string>(decimal.Zero, "");

            if (Consumers?.Any() != true)
            {
                return result;
            }

            var total = Consumers.Where(x => x.TotalDebt > 0).Sum(x => x.TotalDebt);
            var c = Consumers.FirstOrDefault();

            if (c == null) return result;

            return new(total, total.ToString(c.CurrencyFormat) + c.CurrencySymbol);
        }
        /// <summary>
        /// Each of these properties calls GetTotalDebt again and redoes the sum.
        /// </summary>
        public decimal TotalDebt => GetTotalDebt().Item1;
        public string TotalDebtStr => GetTotalDebt().Item2;

        /// <summary>
        /// True when every consumer is paid. It is also true when Consumers is null or empty,
        /// because TrueForAll on an empty list returns true.
        /// </summary>
        public bool NotAllowToPay => (Consumers ?? new()).TrueForAll(x => x.IsPaid);
    }
}
