/*
 * Records one field change as a display name with old and new values of any type, an index and a
 * value type tag. Details can hold nested changes and stays null unless it is set.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.Models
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
