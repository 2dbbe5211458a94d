/*
 * List row for a credit-control run, holding its rule name, run dates, runner, installation and
 * ignored counts and its date window.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class CreditControlListModel : BaseListModel
    {
        public CreditControlListModel()
        {

        }

        public CreditControlListModel(CreditControl creditControl)
        {
            // Calls Copier.CopyTo directly instead of chaining to BaseListModel(BaseModel). The
            // parameterless base constructor runs implicitly first.
            Helpers.Copier.CopyTo(creditControl, this);
        }


        public string CreditRule { set; get; }
        public DateTime RunDate { set; get; }
        public DateTime LastRunDate { set; get; }
        public string RunBy { set; get; }
        /// <summary>
        /// The counts here are int, so they have no fractional part.
        /// </summary>
        public int TotalInstallation { set; get; }
        public int TotalIgnored { set; get; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }

}
