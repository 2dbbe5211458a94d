/*
 * Roles that sign reports, numbered 1 to 3.
 */
namespace MelneDor.Domain.Enums
{
    public enum ReportSigner
    {
        ConsumerDeputy = 1,
        TechnicalDeputy = 2,
        AdminDeputy = 3
    }
}
