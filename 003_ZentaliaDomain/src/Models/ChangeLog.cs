/*
 * One entry in a change record: a display name, old and new values held as plain objects, and a
 * value type. Details holds nested child entries forming a tree and is null until set.
 */
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class ChangeLog
    {
        public int Index { get; set; }
        public string DisplayName { get; set; } = "";
        public object OldValue { get; set; } = "";
        public object NewValue { get; set; } = "";
        public ChangeLogValueType ValueType { get; set; } = ChangeLogValueType.None;
        public List<ChangeLog> Details { get; set; }
    }
}
