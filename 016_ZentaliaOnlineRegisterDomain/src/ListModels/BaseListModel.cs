/*
 * Base for list rows with an int Id. The source constructor does nothing on null and otherwise
 * passes the model and this row to Copier.CopyTo.
 */
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class BaseListModel
    {
        public BaseListModel()
        {

        }
        public BaseListModel(BaseModel source)
        {
            if (source != null)
            {
                Copier.CopyTo(source, this);
            }
        }
        public int Id { get; set; }
    }
}
