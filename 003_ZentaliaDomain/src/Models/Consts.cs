/*
 * Gathers fixed values shared across the domain: date bounds, password timing, power and reading
 * limits, retry and hour counts, socket command words, default coordinates and bill-gateway
 * identifiers. Some are const, some are static readonly fields and some are get-only static
 * properties.
 */
using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class Consts
    {
        /// <summary>
        /// DateTime cannot be const, so the date bounds are static readonly. Models such as
        /// Consumer and ConsumerDebt default their dates to MIN_DATE.
        /// </summary>
        public static readonly DateTime MIN_DATE = new DateTime(year: 1900, month: 1, day: 1);
        public static readonly DateTime MAX_DATE = new DateTime(year: 2900, month: 1, day: 1);
        public const int NONPAY_PRIORITY = 999;
        public const int USER_PASSWORD_EXPIRE_DAYS = 90;
        public const int WARNING_CHANGE_PASSWORD_DAYS = 3;
        /// <summary>
        /// The two power bounds are symmetric and sit well inside the long range.
        /// </summary>
        public const long MIN_POWER = -999999999999999999L;
        public const long MAX_POWER = 999999999999999999L;
        public const int DayOfMonth = 30;
        public static int TotalHourHangedBillStatus { get => 1; }
        public static int TotalHourHangedSyncBGData { get => 5; }
        public static int INPUT_READING_MAX_RETRY_COUNT { get => 6; }
        public const int NearByRange = 10; // Meters
        public const int AutoReading = -1;
        /// <summary>
        /// This is expression-bodied, so each read builds a new array, and a caller that changes
        /// its copy affects no other caller.
        /// </summary>
        public static BillingStatus[] IGNORE_CONCURRENCY_BILLING_STATUSES => [BillingStatus.Started, BillingStatus.Editing, BillingStatus.Edited];
        //socket config
        public const string DefaultIpAddress = "127.0.0.1";
        public const string DefaultHostName = "Zentalia-Host";
        public const string CMDSocketPing = "ping";
        public const string CMDSocketAlive = "alive";
        public const string CMDSocketTerminate = "terminate";
        public const string MENU_PENDING_SOCKET_KEY = "MenuPending";

        public const decimal MAX_READING = 10000000000000m;
        public const decimal LATITUDE = 11.5740065m;
        public const decimal LONGITUDE = 104.9202525m;
        //ignore temporary code in audit trail
        public const string PK_SETTING_AUDITTRAIL = "0";

        public static int TotalHourHangedDigitalBillNotification { get => 1; }

        public static int BILLGATEWAY_BILLER_ID => 1;
        public static string BILLGATEWAY_BILLER_CODE => "SOLRAZO";
        public static string BILLGATEWAY_STATIC_TOKEN => "Bearer YOUR_BILLGATEWAY_TOKEN";
        public static int STATIC_EDCAPP_CHANNEL_ID => 2; //1 is browser channel
    }
}
