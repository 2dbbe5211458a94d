using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    public class ParallelTransitionAction : CopyAbleSetupBaseActiveModel
    {
        public int RootStatusTranstionId { get; set; }
        public string ActionName { get; set; } = string.Empty;
    }
}
