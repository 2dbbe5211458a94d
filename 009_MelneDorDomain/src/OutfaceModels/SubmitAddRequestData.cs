using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A request to add with its form values.
    /// </summary>
    public class SubmitAddRequestData
    {
        public Request Request { get; set; }
        public List<SubmitRequestDataOutface> RequestDatas { get; set; } = new List<SubmitRequestDataOutface>();
    }
}
