/*
 * Holds a single DateTime, Monthly, as the criterion for a ledger query.
 */
using System;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Domain.ReportModels
{
    public class MonthlyGeneralLedgerSearch
    {
       public DateTime Monthly { get; set; }
    }
    
}
