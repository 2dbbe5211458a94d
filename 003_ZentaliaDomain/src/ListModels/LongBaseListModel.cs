/*
 * Base row model keyed by a long Id; its second constructor hands a LongBaseModel and this
 * instance to Copier.CopyTo.
 */
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class LongBaseListModel
    {
        public long Id { get; set; }
        public LongBaseListModel() { }
        public LongBaseListModel(LongBaseModel source) => Copier.CopyTo(source, this);
    }
}
