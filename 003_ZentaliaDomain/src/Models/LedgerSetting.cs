/*
 * Maps a ledger type, an account item and an account division to a ledger. Its Increasing value
 * defaults to one.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class LedgerSetting : ActiveBaseModel
    {
        public LedgerType Type { get; set; }
        public int AccountItemId { get; set; }
        public int AccountDivisionId { get; set; }
        public int LedgerId { get; set; }
        public decimal Increasing { get; set; } = 1;
    }
}
