/*
 * Numbers service request types. Codes 1 to 13 cover connection, name, address, meter and voltage
 * requests, with 3 unassigned, and the separate values 1000 and 2000 stand apart.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.OutfaceModels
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

        //services name
        NewConnectionMVOwnTransformer = 1000,
        RequestBillModel = 2000
    }

}
