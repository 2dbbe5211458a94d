/*
 * Wraps a consumer's last debt as a ValueObject tagged with consumer id and query date. The
 * constructor builds a Currency from the debt's own currency fields, gets display text from
 * ConsumerLastDebt.PrepareDisplayText, then passes that text to ToValueObject. It dereferences the
 * debt, which must not be null.
 */
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using System;

namespace MelneDor.Domain.OutfaceModels
{
    public class ConsumerDebtValueObject
    {
        public ConsumerDebtValueObject() { }
        public ConsumerDebtValueObject(ConsumerLastDebt debt)
        {
            var displayText = ConsumerLastDebt.PrepareDisplayText(debt, new Currency { 
                Id = debt.CurrencyId,
                Code = debt.CurrencyCode,
                Name = debt.CurrencyName,
                Symbol = debt.CurrencySign,
                Format = debt.CurrencyFormat,
            });

            ConsumerId = debt.ConsumerId;
            GetDate = debt.QueryDate;
            DebtValueObject = debt.ToValueObject(displayText);
        }

        public int ConsumerId { get; set; }
        public DateTime GetDate { get; set; }
        public ValueObject DebtValueObject { get; set; }
    }
}
