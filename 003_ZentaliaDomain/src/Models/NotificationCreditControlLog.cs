/*
 * Stores a per-consumer daily count, TotalPerDay, for the day given by LogDate.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class NotificationCreditControlLog : LongBaseModel
    {
        public DateTime LogDate { get; set; }
        public int ConsumerId { get; set; }
        public int TotalPerDay { get; set; }
    }
}
