/*
 * Field origin: special, user input, or external action; SpecialField is the default value.
 */
namespace MelneDor.Domain.Enums
{
    public enum FieldType
    {
        SpecialField = 0,
        UserInputField = 1,
        ExternalActionField = 2,
    }
}
