/*
 * Client for Bank records that adds nothing to its generic base BaseAPILogic.
 */
using Zentalia.OnlineRegister.Domain.Models;
using RestSharp;
namespace Zentalia.AdminOnlineRegister.Logic
{
    public class BankAPI : BaseAPILogic<Bank, BankAPI>
    {
        public BankAPI()
        {

        }
    }
}
