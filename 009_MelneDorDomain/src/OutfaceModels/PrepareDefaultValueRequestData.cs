/*
 * Bundles the Field definitions, Request records and RequestDataOutface entries that are handled
 * together when preparing default request data.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using MelneDor.Domain.Models;
    using System.Collections.Generic;

    public class PrepareDefaultValueRequestData
    {
        public List<Field> Fields { get; set; }

        public List<Request> Requests { get; set; }

        public List<RequestDataOutface> RequestDataOutfaces { get; set; }
    }
}
