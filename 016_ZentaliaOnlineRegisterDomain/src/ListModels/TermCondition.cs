/*
 * Holds one block of terms and conditions content as text.
 */
using Newtonsoft.Json;
namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class TermCondition
    {
        public string Content { get; set; }
    }
}
