/*
 * Reuses BaseAPILogic unchanged for Document entities and adds no members of its own.
 */
using Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.AdminOnlineRegister.Logic
{
    public class DocumentAPI : BaseAPILogic<Document, DocumentAPI>
    {
    }
}
