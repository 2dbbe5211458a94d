/*
 * Fixed report forms, numbered 1 to 14 with no gaps. New reports can take the next number without
 * clashing, and stored numbers depend on the existing values staying as they are.
 */
namespace MelneDor.Domain.Enums
{
    public enum ReportStaticForm
    {
        CustomerRemoved = 1,
        CompletedWorkOfInvocing = 2,
        ReportPendingWork = 3,
        ReportCompletedWork = 4,
        ReportNewConsumer = 5,
        ReportConnectNewMeter = 6,
        ReportPlaningDaily = 7,
        ReportConnectionDailyByService = 8,
        ReportConnectionDailyByService2 = 9,
        ConnectorRequestEquipment = 10,
        ReportEquipmentExportDaily = 11,
        ReportEquipmentExportMonthly = 12,
        ReportEquipmentExportYearly = 13,
        ReportEquipmentExportToStationMonthly = 14
    }
}
