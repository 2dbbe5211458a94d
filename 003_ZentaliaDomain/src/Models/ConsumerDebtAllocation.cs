/*
 * Records an amount moved from one debt to another by their long ids. The date is set to local now
 * when the instance is built.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class ConsumerDebtAllocation : LongBaseModel
    {
        public ConsumerDebtAllocation()
        {

        }

        #region Properties
        public long FromDebtId { get; set; }
        public long ToDebtId { get; set; }
        public decimal Amount { get; set; }
        public DateTime AllocateDate { get; set; } = DateTime.Now;
        #endregion
    }
}
