/*
 * Tracks an external data feed by name: when it was last consumed and published, who last
 * published it, and its last sync status.
 */
using Zentalia.Base.Domain.Models;
using Zentalia.DI.Domain.Enums;
using System;

namespace Zentalia.DI.Domain.Entities;

public class SyncExternalData : BaseActiveModel
{
    public string Name { get; set; } = string.Empty;
    public DateTime LastConsumedTime { get; set; }
    public DateTime LastPublishedTime { get; set; }
    public string LastPublishedBy { get; set; } = string.Empty;
    public SyncExternalDataStatus LastStatus { get; set; }
}
