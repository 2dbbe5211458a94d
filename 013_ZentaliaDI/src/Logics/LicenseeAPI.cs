/*
 * Binds the shared API logic base to Licensee and its DTOs, adding nothing.
 */
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models.DTO;

namespace Zentalia.DI.Logics
{
    public class LicenseeAPI : 
        DIBaseAPILogic<Licensee, LicenseeAPI, LicenseeDto, LicenseeViewDto>
    {           
    }
}
