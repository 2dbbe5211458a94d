/*
 * Long-keyed version of the list-row base. Unlike the int version, its source constructor has no
 * null check before calling Copier.CopyTo.
 */
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class LongBaseListModel
    {
        public LongBaseListModel()
        {

        }
        public LongBaseListModel(LongBaseModel source)
        {
            Copier.CopyTo(source, this);
        }
        public long Id { get; set; }
    }
}
