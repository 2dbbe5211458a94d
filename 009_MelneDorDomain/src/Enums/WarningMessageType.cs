/*
 * Message box kind; Information = 0 is the default value.
 */
namespace MelneDor.Domain.Enums
{
    public enum WarningMessageType
    {
        Information = 0,
        Question = 1,
        Warning = 2,
        Error = 3,
    }
}
