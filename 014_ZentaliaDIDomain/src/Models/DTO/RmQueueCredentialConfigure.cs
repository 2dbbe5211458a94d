using Zentalia.Base.Domain.Models;

namespace Zentalia.DI.Domain.Models.DTO;

/// <summary>
/// A biller's message-queue settings as the server hands them out: its credential and endpoints.
/// </summary>
public class RmQueueCredentialConfigure : RmQueueConfigure
{
}
