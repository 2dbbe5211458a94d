/*
 * Setting keys numbered 1 to 3; 0 names no member.
 */
namespace MelneDor.Domain.Enums
{
    public enum SettingKey
    {
        AppVersion = 1,
        BrideriaClickSetting = 2,
        GeneralSetting = 3
    }
}
