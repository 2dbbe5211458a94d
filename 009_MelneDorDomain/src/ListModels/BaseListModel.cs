/*
 * List-row base class that fills itself from a domain model through Copier.CopyTo; a null source
 * leaves the row as constructed.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using System;

namespace MelneDor.Domain.ListModels
{
    public class BaseListModel : Zentalia.Domain.ListModels.BaseListModel
    {
        public BaseListModel() { }
        public BaseListModel(BaseModel source)
        {
            if (source != null)
                Copier.CopyTo(source, this);
        }
    }
}
