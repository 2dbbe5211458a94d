/*
 * Groups counts for users, per-service totals, per-service status durations and notifications,
 * each as a list that the caller fills.
 */
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class StatisticOutfaceModel
    {
        public List<UserStatistic> Users { get; set; }

        public List<ServiceStatistic> Services { get; set; }

        public List<ServiceStatusStatistic> ServiceStatus { get; set; }

        public List<NotificationStatistic> Notifications { get; set; }
    }
    public class UserStatistic
    {
        public int TotalActiveUser { get; set; }
        public int RegisterToday { get; set; }
        public int LinkConsumer { get; set; }


    }
    public class ServiceStatistic
    {
        public string Service { get; set; }

        public int Total { get; set; }

        public int Today { get; set; }

        public int Completed { get; set; }

        public int Cancelled { get; set; }
    }

    /// <summary>
    /// One row for each service and status pair. AvgDays and MaxDays are whole days, so averages
    /// arrive as integers.
    /// </summary>
    public class ServiceStatusStatistic
    {
        public string Service { get; set; }

        public string Status { get; set; }

        public int Total { get; set; }

        public int AvgDays { get; set; }

        public int MaxDays { get; set; }
    }

    /// <summary>
    /// Telegram and SolrazoApp hold per-channel counts alongside Total and Today, and Consumer and
    /// ConsumerToday are separate counts.
    /// </summary>
    public class NotificationStatistic
    {
        public string Notification { get; set; }
        public int Total { get; set; }
        public int Today { get; set; }

        public int Telegram { get; set; }
        public int SolrazoApp { get; set; }

        public int Consumer { get; set; }
        public int ConsumerToday { get; set; }
    }
}
