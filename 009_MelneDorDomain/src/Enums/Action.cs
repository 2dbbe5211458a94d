/*
 * Add, update or remove marker; in this namespace, Action means this enum, not System.Action.
 */
using System;

namespace MelneDor.Domain.Enums
{
    public enum Action
    {
        Add = 1,
        Update = 2,
        Remove = 3,
    }
}
