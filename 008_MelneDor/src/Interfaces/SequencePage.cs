/*
 * Builds a setup page for Sequence records by passing the base page a title and an ordered set of
 * fields, each tied to a Sequence property through nameof.
 */
using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Base.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the Sequence records and adds, edits, views and removes them.
    /// </summary>
    public class SequencePage : SetupPage<Sequence, SequenceAPI>
    {
        /// <summary>
        /// Labels come from Zentalia.Domain.Resources or this project's Domain.Resources, except
        /// the MinValue and MaxValue labels, which are fixed strings.
        /// </summary>
        public SequencePage() : base(Zentalia.Domain.Resources.Sequence,
            new SetupField(Zentalia.Domain.Resources.Name, nameof(Sequence.Name), true),
            new SetupField(Domain.Resources.Format, nameof(Sequence.Format), true),
            new SetupField(Zentalia.Domain.Resources.Reset, nameof(Sequence.Reset)),
            new SetupField("តម្លៃតូចបំផុត", nameof(Sequence.MinValue)),
            new SetupField("តម្លៃធំបំផុត", nameof(Sequence.MaxValue)),
            new SetupField(Zentalia.Domain.Resources.Value, nameof(Sequence.Value)),
            new SetupField(Domain.Resources.Note, nameof(Sequence.Note)))
        {
        }

    }
}
