/*
 * Standalone journal entry row that does not derive from BaseListModel. It has no source
 * constructor, declares its own int Id, and is filled only by assigning properties.
 */
using System;

namespace Zentalia.Domain.ListModels
{
    public class JournalEntryListModel
    {
        public JournalEntryListModel()
        {
        }

        public int Id { get; set; }
        public string EntryNo { get; set; }
        public DateTime EntryDate { get; set; }
        /// <summary>
        /// The reference is split into an int RefType, a string RefId and a RefNo.
        /// </summary>
        public int RefType { get; set; }
        public string RefId { get; set; }
        public string RefNo { get; set; }
        public int CurrencyId { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Defaults to "" rather than null.
        /// </summary>
        public string Note { get; set; } = "";
    }
}
