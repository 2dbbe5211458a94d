/*
 * Static service kinds. Values 1 to 14 run without gaps except for 3, and two members stand apart
 * at 1000 and 2000; an unset 0 names no member.
 */
namespace MelneDor.Domain.Enums
{
    public enum StaticServiceType
    {
        NewConnection = 1,
        UpgradeConnection = 2,
        EditName = 4,
        EditAddress = 5,
        ChangeName = 6,
        EditNameAndEditAddress = 7,
        ChangeNameAndEditAddress = 8,
        MeterCrash = 9,
        VoltageDrop = 10,
        AbnormalPowerObjection = 11,
        ChangeMeterLocation = 12,
        DisconnectConnect = 13,
        TemporaryConnection = 14,
        NewConnectionMVOwnTransformer = 1000,
        RequestBillModel = 2000
    }
}
