/*
 * Option holders for the current biller and its companies, used for context and for database
 * access.
 */
using System.Collections.Generic;
namespace Zentalia.DI.Domain.Models;

public class DefaultContextOptions
{
    public DefaultContextOptions(int billerId, List<int> companyIds, int curCompanyId)
    {
        BillerId = billerId;
        CurrentCompanyId = curCompanyId;
        CompanyIds = companyIds;
    }
    public int BillerId { get; set; }
    public int CurrentCompanyId { get; set; }
    public List<int> CompanyIds { get; set; }
}

public class DefaultDbOptions
{
    public DefaultDbOptions(int billerId = 0, int companyId = 0)
    {
        BillerId = billerId;
        CompanyId = companyId;
    }

    public int BillerId { get; set; }
    public int CompanyId { get; set; }
    /// <summary>
    /// Always two entries, 0 first and then BillerId; with the default arguments it is [0, 0].
    /// </summary>
    public int[] BillerIds => [0, BillerId];

    /// <summary>
    /// Builds a new instance on each read, so changing it does not affect later reads.
    /// </summary>
    public static DefaultDbOptions Empty => new(0, 0);
}
