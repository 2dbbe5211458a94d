/*
 * Holds nineteen static boolean flags, one for each kind of entity id, and every one of them is
 * fixed to return true.
 */
namespace MelneDor.Domain.Helpers
{
    /// <summary>
    /// All members are static, so the class is used through its type name. Each property is
    /// evaluated on every read and keeps no state, so setting one to false changes only the code
    /// that reads that flag.
    /// </summary>
    public class ReferenceHelper
    {
        public static bool FormIdReference => true;
        public static bool FieldIdReference => true;
        public static bool ControlTypeIdReference => true;
        public static bool StationIdReference => true;
        public static bool ConditionSetupIdReference => true;
        public static bool ExternalActionIdReference => true;
        public static bool MainStatusIdReference => true;
        public static bool SequenceIdReference => true;
        public static bool ReportSourceIdReference => true;
        public static bool WarningMessageTemplateIdReference => true;
        public static bool WarningMessageSetupIdReference => true;
        public static bool ServiceIdReference => true;
        public static bool ServiceStatusIdReference => true;
        public static bool BatchRequestAddingIdReference => true;
        public static bool StatusTransitionIdReference => true;
        public static bool ParallelTransitionActionIdReference => true;
        public static bool StatusTransitionFromConfigIdReference => true;
        public static bool StatusTransitionNotificationIdReference => true;
        public static bool StatusTransitionBranchOperationIdReference => true;
    }
}
