/*
 * One entry in a notification's status history, recording when, by whom, at which stage and with
 * which NotificationChannelOutfaceStatus.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class DigitalBillNFStatusLogOutfaceModel
    {
        public DateTime LogDate { get; set; }
        public string CreateBy { get; set; }
        public string Stage { get; set; }
        public NotificationChannelOutfaceStatus Status { get; set; }
    }
}
