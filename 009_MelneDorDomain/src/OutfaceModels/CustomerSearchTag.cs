using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// The customer, consumer and installation a form is filled for, and the reference it was found by.
    /// </summary>
    public class CustomerSearchTag
    {
        public int CustomerId { get; set; }
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public int RefId { get; set; }
        public string RefCode { get; set; }
        public string RefName { get; set; }
    }
}
