using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// One exported setup item checked against the local ones; IsAddNew and IsModify are what the user
    /// picks to import.
    /// </summary>
    public class ImportServiceDetail
    {
        public int Id { get; set; }
        public bool IsExists { get; set; }
        public List<string> Differents { get; set; } = new List<string>();
        public bool IsAddNew { get; set; }
        public bool IsModify { get; set; }
    }
}
