/*
 * Fixed integer ids for external actions, each returned by a read-only static property.
 */
namespace MelneDor.Domain.Helpers
{
    public static class MappingExternalActionId
    {
        /// <summary> บ.(วัสดุ): เลกเลือกหัวข้อบันทึกการรอ </summary>
        public static int RMQUserChooseMaterialProvider { get { return 2027; } }
        public static int RMQReverseBondAndMiscIncomePayment { get { return 103; } }
        public static int InquiryConsumerProfile { get { return 7; } }

        public static int RMQMiscIncomePayment { get { return 107; } }
    }
}
