/*
 * When a sequence resets: never, monthly, or yearly.
 */
namespace MelneDor.Domain.Enums
{
    public enum SequenceResetMode
    {
        None = 0,
        Monthly = 1,
        Yearly = 2,
    }
}
