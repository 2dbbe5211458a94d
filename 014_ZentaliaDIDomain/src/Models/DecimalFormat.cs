/*
 * Numeric format strings by currency; TariffRates maps KHR and USD to their formats and builds a
 * new dictionary on every read.
 */
using System.Collections.Generic;
using Zentalia.DI.Domain.Enums;

namespace Zentalia.DI.Domain.Models;

public class DecimalFormat
{
    public const string Default = "#,##0.####";
    public const string KHR = "#,##0.##";
    public const string USD = "##,##0.00####";
    public static Dictionary<string, string> TariffRates => new()
    {
        {"KHR", KHR },
        {"USD", USD },
    };
}
