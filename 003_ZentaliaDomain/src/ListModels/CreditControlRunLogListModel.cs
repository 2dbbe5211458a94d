/*
 * Log row for one credit-control run, keyed through LongBaseListModel. The entity constructor
 * chains to that base with the log record and adds nothing itself.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class CreditControlRunLogListModel : LongBaseListModel
    {
        public CreditControlRunLogListModel()
        {

        }

        public CreditControlRunLogListModel(CreditControlRunLog history):base(history)
        {
        }

        public string CreditRule { set; get; }
        public DateTime RunDate { set; get; }
        public string RunBy { set; get; }
        public int TotalInstallation { set; get; }
        /// <summary>
        /// Has no initializer, so it is null unless set.
        /// </summary>
        public string Note { set; get; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
