/*
 * A report entity for energy sold per month, grouped by customer connection type and customer
 * type. It carries ordering numbers for both groupings, and ToString shows only the connection
 * type name.
 */
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Models;

namespace Zentalia.DI.Domain.Entities;

public class T07EnergySold : ReportBaseModel
{
    public int CustomerConnectionTypeId { get; set; }
    /// <summary>
    /// Ordering values are kept next to their ids, one for connection type and one for customer
    /// type.
    /// </summary>
    public int CustomerConnectionTypeOrdering { get; set; }
    public string CustomerConnectionType { get; set; } = string.Empty;
    public int CustomerTypeId { get; set; }
    public int CustomerTypeOrdering { get; set; }
    public string CustomerType { get; set; } = string.Empty;
    /// <summary>
    /// Month is a plain int with no range check here.
    /// </summary>
    public int Month { get; set; }
    public int TotalCustomer { get; set; }
    public string TariffkWh { get; set; } = string.Empty;
    public string TariffCodekWh { get; set; } = string.Empty;
    public string CurrencyCode { get; set; } = string.Empty;
    public decimal EnergySold { get; set; }
    public string Note { get; set; } = string.Empty;
    public override string ToString()
    {
        // Returns only CustomerConnectionType, which is empty unless it has been set.
        return this.CustomerConnectionType;
    }
}
