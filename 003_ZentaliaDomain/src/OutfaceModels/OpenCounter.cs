/*
 * Open-counter request on ActiveBaseModel; ToCounterSession converts it into a new CounterSession.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class OpenCounter : ActiveBaseModel
    {
        public int CounterId { get; set; }
        public int BranchId { get; set; }
        public int CurrencyId { get; set; }
        public int UserId { get; set; }

        /// <summary>
        /// UserName
        /// </summary>
        public string Cashier { get; set; }
        /// <summary>
        /// SessionDate and OpenDate default to the local time of construction unless set.
        /// </summary>
        public DateTime SessionDate { get; set; } = DateTime.Now;
        public decimal CashFloat { get; set; }
        public DateTime OpenDate { get; set; } = DateTime.Now;

        public string Note { get; set; } = "";

        /// <summary>
        /// Builds a session in Opening status from eight of these fields; UserId and the
        /// ActiveBaseModel members are not carried over.
        /// </summary>
        public CounterSession ToCounterSession() => new CounterSession
        {
            Cashier = this.Cashier,
            CounterId = this.CounterId,
            CounterStatus = CounterStatus.Opening,
            Note = this.Note,
            CurrencyId = this.CurrencyId,
            OpenDate = this.OpenDate,
            CashFloat = this.CashFloat,
            SessionDate = this.SessionDate,
            BranchId = this.BranchId
        };
    }
}
