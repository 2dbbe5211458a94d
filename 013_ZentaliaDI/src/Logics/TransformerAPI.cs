/*
 * Binds the shared API logic base to Transformer and its DTOs, adding nothing.
 */
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models.DTO;

namespace Zentalia.DI.Logics
{
    public class TransformerAPI : 
        DIBaseAPILogic<Transformer, TransformerAPI, TransformerDto, TransformerViewDto>
    {
    }
}
