/*
 * Kinds of stored values. Inside this namespace the name ValueType means this enum, not
 * System.ValueType. Values 10 and 13 are unused.
 */
using System;

namespace MelneDor.Domain.Enums
{
    public enum ValueType
    {
        Enum = 1,
        Int = 2,
        Text = 3,
        Decimal = 4,
        DateTime = 5,
        Long = 6,
        Address = 7,
        Lookup = 8,
        Boolean = 9,
        ListValueObject = 11,
        ValueObject = 12,
        MeetingDate = 14,
        Image = 15,
        Attachment = 16,
        Date = 17,
        Time = 18,
        ExchangeRate = 19,
        Timestamp_Datetime = 20,
    }
}
