/*
 * Client for Service records that adds nothing to its generic base BaseAPILogic.
 */
using Zentalia.OnlineRegister.Domain.Models;
using RestSharp;
namespace Zentalia.AdminOnlineRegister.Logic
{
    public class ServiceAPI : BaseAPILogic<Service, ServiceAPI>
    {
        public ServiceAPI()
        {

        }
    }
}
