using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Whether a request's task is assigned to the user.
    /// </summary>
    public class CheckRequestTaskAssignResult
    {

    }
}
