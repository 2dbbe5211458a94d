/*
 * Validation rule for a control input; None = 0 applies no rule from this list.
 */
namespace MelneDor.Domain.Enums
{
    public enum ControlValidator
    {
        None = 0,
        Require = 1,
        NumberOnly = 2,
        DecimalOnly = 3,
        PhoneNumber = 4,
        Email = 5,
        Address = 6,
        DataEntry = 7,
        String = 8
    }
}
