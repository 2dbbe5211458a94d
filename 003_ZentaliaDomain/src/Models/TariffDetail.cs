/*
 * One rate tier of a tariff: an inclusive quantity range with a rate, an account item and
 * effective dates.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class TariffDetail : ActiveBaseModel
    {
        public int TariffId { get; set; }
        public int AccountItemId { get; set; }
        public decimal StartQty { get; set; }
        public decimal EndQty { get; set; }
        public decimal Rate { get; set; }
        public DateTime EffectiveFromDate { get; set; } = DateTime.Now;
        public DateTime EffectiveToDate { get; set; } = DateTime.Now;
        public string ItemName { get; set; } = "";
        public string Note { get; set; } = "";
        public AccountItem AccountItem { get; set; }

        /// <summary>
        /// Prints whole-number bounds and a four-decimal rate, so StartQty 0, EndQty 10 and Rate
        /// 1.5 show as "0-10   x1.5000".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0:0}-{1:0}   x{2:0.0000}", StartQty, EndQty, Rate);
        }
    }
}
