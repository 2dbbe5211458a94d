/*
 * Timeline step states; Undo is 99, apart from values 1 to 4.
 */
using System;

namespace MelneDor.Domain.Enums
{
    public enum TimeLineStatus
    {
        Complete = 1,
        Progress = 2,
        Rejected = 3,
        Fail = 4,
        Undo = 99
    }
}
