/*
 * File transfer direction for reports: out, in, or current.
 */
namespace MelneDor.Domain.Enums
{
    public enum ReportFileTransferType
    {
        Out = 1,
        In = 2,
        Current = 3
    }
}
