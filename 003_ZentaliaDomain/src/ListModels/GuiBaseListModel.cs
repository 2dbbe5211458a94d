/*
 * Base row model keyed by a Guid; its second constructor hands a GuidBaseModel and this instance
 * to Copier.CopyTo.
 */
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class GuiBaseListModel
    {
        public Guid Id { get; set; }
        public GuiBaseListModel() { }
        public GuiBaseListModel(GuidBaseModel source) => Copier.CopyTo(source, this);
    }
}
