/*
 * Keyboard language for input; None = 0 is the default value.
 */
namespace MelneDor.Domain.Enums
{
    public enum KeyLanguageInput
    {
        None = 0,
        PrimaryInput = 1,
        EnglishInput = 2,
        EnglishUpperInput = 3,
    }
}
