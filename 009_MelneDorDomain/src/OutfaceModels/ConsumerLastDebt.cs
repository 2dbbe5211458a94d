using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// The consumer's debt as Zentalia.Domain reads it, shown in customer-care values.
    /// </summary>
    public class ConsumerLastDebt : Zentalia.Domain.OutfaceModels.ConsumerLastDebt
    {
        /// <summary>
        /// The debt in the currency's format followed by its sign, e.g. "12,500 ៛".
        /// </summary>
        public static string PrepareDisplayText(ConsumerLastDebt debt, Currency currency)
        {
            var amount = string.IsNullOrEmpty(currency?.Format) ? debt.ConsumerDebt.ToString(Helpers.Formats.N2) : debt.ConsumerDebt.ToString(currency.Format);
            return $"{amount} {currency?.Symbol}".Trim();
        }

        /// <summary>
        /// The debt a value written by ToValueObject stands for.
        /// </summary>
        public static ConsumerLastDebt FromValueObject(ValueObject value)
        {
            if (value == null) return null;
            return new ConsumerLastDebt
            {
                ConsumerId = Helpers.Parse.ToInt(value.Id ?? string.Empty),
                ConsumerDebt = Helpers.Parse.ToDecimal(value.Value ?? string.Empty)
            };
        }

        public ValueObject ToValueObject(string displayText)
        {
            return new ValueObject
            {
                Id = ConsumerId.ToString(),
                KeyName = nameof(ConsumerDebt),
                Value = ConsumerDebt.ToString(),
                ValueType = Enums.ValueType.Decimal,
                DisplayText = displayText
            };
        }
    }
}
