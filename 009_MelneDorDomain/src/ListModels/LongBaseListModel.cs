/*
 * Stand-alone list row keyed by a long Id, filled from a LongBaseModel through Copier.CopyTo; here
 * the source is passed on without a null check.
 */
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using System;
using System.Collections.Generic;

namespace MelneDor.Domain.ListModels
{
    public class LongBaseListModel
    {
        public LongBaseListModel() { }
        public LongBaseListModel(LongBaseModel source)
        {
            Copier.CopyTo(source, this);
        }
        public long Id { get; set; }
    }
}
