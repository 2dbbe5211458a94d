/*
 * Records one queue event of an external data sync: the queue, a UID, the biller, metadata, any
 * exception text, when it was logged, whether it was published or consumed, and the resulting
 * status.
 */
using Zentalia.Base.Domain.Models;
using Zentalia.DI.Domain.Enums;
using System;

namespace Zentalia.DI.Domain.Entities;

public class SyncedExternalDataLog : BaseActiveModel
{
    public int SyncExternalDataId { get; set; }
    public string UID { get; set; } = string.Empty;
    public string Queue { get; set; } = string.Empty;
    public int BillerId { get; set; }
    public string Metadata { get; set; } = string.Empty;
    public string Exception { get; set; } = string.Empty;
    public DateTime LoggedDate { get; set; }
    public QueueOperation Operation { get; set; }
    public SyncExternalDataStatus Status { get; set; }
}
