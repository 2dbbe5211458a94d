/*
 * List row for a sequence with its format, value, date, reset mode and type.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{

    public class SequenceListModel : BaseListModel
    {
        public string Name { get; set; }
        public string Format { get; set; }
        public int Value { get; set; }
        public DateTime Dated { get; set; }
        public SequenceResetMode Reset { get; set; }
        public SequenceType Type { get; set; }

        public string Note { get; set; } = "";

        public SequenceListModel()
        {
        }

        public SequenceListModel(Sequence sequence) : base(sequence)
        {
        }

        /// <summary>
        /// Joins Name and Format with one space: "INV" and "0000" give "INV 0000", and a null part
        /// becomes empty, leaving a stray space.
        /// </summary>
        public override string ToString()
        {
            return Name + " " + Format;
        }
    }
}
