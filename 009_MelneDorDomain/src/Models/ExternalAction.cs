using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.OutfaceModels;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A call out to another system. The models are JSON strings; the grid datas are built from them by
    /// MapStringHelper.GenerateMapStringGridDataByExternalAction.
    /// </summary>
    public class ExternalAction : CopyAbleSetupBaseActiveModel
    {
        public string Name { get; set; } = string.Empty;
        public string PayloadClassName { get; set; } = string.Empty;
        public string SamplePayloadModel { get; set; } = string.Empty;
        public string PayloadModel { get; set; } = string.Empty;
        public string ResponseClassName { get; set; } = string.Empty;
        public string SampleResponseModel { get; set; } = string.Empty;
        public string ResponseModel { get; set; } = string.Empty;
        public List<MapStringGridData> PayloadGridDatas { get; set; }
        public List<MapStringGridData> ResponseGridDatas { get; set; }
    }
}
