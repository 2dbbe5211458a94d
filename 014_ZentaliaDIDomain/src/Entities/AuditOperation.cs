/*
 * Enumerates audit operation kinds, with NA as the zero default.
 */
namespace Zentalia.DI.Domain.Entities;

public enum AuditOperation
{
    NA = 0,
    Create = 1,
    Read = 2,
    Update = 3,
    Delete = 4
}
