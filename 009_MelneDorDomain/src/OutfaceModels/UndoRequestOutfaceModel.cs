using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Undoes the last transition of a request; RowDate guards against a changed request.
    /// </summary>
    public class UndoRequestOutfaceModel
    {
        public long RequestId { get; set; }
        public DateTime RowDate { get; set; }
    }
}
