/*
 * Source of a custom pair detail; RawText = 0 is the default value.
 */
namespace MelneDor.Domain.Enums
{
    public enum CustomPairDetailType
    {
        RawText = 0,
        CustomSource = 1,
        ControlTypeComboboxSources = 2,
        ConditionSetup = 3,
        ReportSource = 4
    }
}
