/*
 * Guid-keyed counterpart of BaseListModel. Its source constructor takes an ActiveBaseModel and
 * passes it, with the row, to Copier.CopyTo.
 */
using System;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels {
    public class GuidBaseListModel {
        public Guid Id { set; get; }

        public GuidBaseListModel() {}

        public GuidBaseListModel(ActiveBaseModel source) {
            Copier.CopyTo(source, this);
        }
    }
}
