/*
 * Holds GenerateSequenceCount, which is 1 unless set.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class SequenceControlStatusTransitionMetaData
    {
        public int GenerateSequenceCount { get; set; } = 1;
    }
}
