/*
 * Holds one batch of request undo entries, with a service id and a note given once for the whole
 * batch rather than per request.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Undoes the last transition of several requests.
    /// </summary>
    public class BatchUndoRequestOutfaceModel
    {
        /// <summary>
        /// Starts as an empty list rather than null, so a batch with no requests set has zero
        /// entries.
        /// </summary>
        public List<UndoRequestOutfaceModel> Requests { get; set; } = new List<UndoRequestOutfaceModel>();

        public int ServiceId { get; set; }
        public string Note { get; set; } = string.Empty;
    }
}
