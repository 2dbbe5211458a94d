/*
 * Numeric keys for billing settings. The numbers are set by hand and are not in order, so adding a
 * key needs a check that its number is not taken.
 */
namespace MelneDor.Domain.Enums
{
    public enum BillingSettingKey
    {
        UrlDownloadVersionSetting = 1,
        PasswordExpireDaysSetting = 2,
        WarningChangePasswordDaysSetting = 3,
        VersionNumberSetting = 4,
        AllowChangePasswordWhenExpire = 5,

        SystemSetting = 9,
        UrlDownloadBulkOperationTemplate = 10,
        EDMIExportFilePath = 11,
        BaseFileServerPath = 12,
        HHUSystemSettingMeterTypeConfig = 100,
        HHUSystemSettingDate = 101,
        Energy_Sales = 200,
        /// <summary>
        /// ReportStartDate has the same value 100 as HHUSystemSettingMeterTypeConfig, so the two
        /// compare equal and 100 converts back to only one name.
        /// </summary>
        ReportStartDate = 100,
        MultiDriveRootDirectory = 400,
        MultiDriveMeterLogFile = 401,
        SolrazoAppPaymentBranch = 20,

        NotificationSetting = 500,

        PGGeneralSetting = 600,
    }
}
