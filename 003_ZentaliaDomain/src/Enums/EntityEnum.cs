/*
 * Shared domain enums for the kind of change made to an entity, the application module involved,
 * and a byte-sized archive level.
 */
using System;

namespace Zentalia.Domain.Enums
{
    public enum Action
    {
        Add = 1,
        Update = 2,
        Remove = 3
    }

    public enum AppModule
    {
        CoreAPI = 1,
        SocketIO = 2,
        SecurityAPI = 3,
        Worker = 4
    }

    public enum ArchiveLevel : byte
    {
        Current = 0,
        Archived = 1,
        Removed = 2,
    }
}
