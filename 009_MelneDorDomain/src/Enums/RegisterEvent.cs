/*
 * Input events a control can register; the values start at 3, so 0 to 2 name no member.
 */
namespace MelneDor.Domain.Enums
{
    public enum RegisterEvent
    {
        ArrowDown = 3,
        InputPhone = 4,
        NumberOnly = 5,
        DecimalOnly = 6,
        DecimalSeparater = 7,
        UsePasswordChar = 8,
    }
}
