/*
 * Carries a code and a name as a BaseModel subclass.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Component.Model
{
    public class SelectCustomerDialogResult : BaseModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
