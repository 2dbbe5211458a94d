/*
 * Base for int-keyed list rows. Derived entity constructors chain to the BaseModel overload, which
 * passes the source and the row to Copier.CopyTo.
 */
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels {
    public class BaseListModel {
        public int Id { set; get; }

        public BaseListModel() { }

        public BaseListModel(BaseModel source) {
            Copier.CopyTo(source, this);
        }
    }
}
