using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models.DTO;
using RestSharp;

namespace Zentalia.DI.Logics
{
    /// <summary>
    /// Api logic for customer connection type.
    /// </summary>
    public class CustomerConnectionTypeAPI :
        DIBaseAPILogic<CustomerConnectionType, CustomerConnectionTypeAPI,
            CustomerConnectionTypeDto, CustomerConnectionTypeViewDto>
    {
    }
}
