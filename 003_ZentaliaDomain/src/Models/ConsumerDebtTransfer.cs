using System;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// Moves debt from one consumer to another; TransferAmount is the total moved.
    /// </summary>
    public class ConsumerDebtTransfer : LongBaseModel
    {
        #region Properties
        public int BranchId { get; set; }
        public string RefNo { get; set; } = "";
        public int FromConsumerId { get; set; }//From consumer which hold debt
        public Consumer FromConsumer { get; set; }//From consumer which hold debt
        public int ToConsumerId { get; set; }//To New consumer
        public Consumer ToConsumer { get; set; }//To New consumer
        public string Note { get; set; } = "";
        public decimal TransferAmount { get; set; }
        public string TransferBy { get; set; } = "";
        public DateTime TransferDate { get; set; } = DateTime.Now;
        #endregion Properties
    }
}
