using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A warning message of a transition, as it reads for some requests.
    /// </summary>
    public class CorrectWarningMessageTemplateForRequests
    {

        public Models.WarningMessageTemplate WarningMessageTemplate { get; set; }
    }
}
