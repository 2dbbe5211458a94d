using System.Collections.Generic;
using System.Linq;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// The extra data of a combo item, which dependent controls filter by.
    /// </summary>
    public class ComboExtraDataDetails
    {
        public List<ComboExtraDataDetail> ComboExtraDatas { get; set; } = new List<ComboExtraDataDetail>();
    }

    public class ComboExtraDataDetail
    {
        public string KeyName { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// The items a dependent combo was last bound to, and how often its reference changed.
    /// </summary>
    public class DropDownItemGroup
    {
        public int ChangeSelectedItemCount { get; set; }
        public DropDownItemObjects ItemObjects { get; set; } = new DropDownItemObjects();
    }

    /// <summary>
    /// The item a dependent combo keeps selected across a rebind; IsDontChangeItemObject skips one
    /// rebind.
    /// </summary>
    public class DropDownItemObjects
    {
        public bool IsDontChangeItemObject { get; set; }
        public ValueObject ItemObject { get; set; }
        public string GetId() => ItemObject?.Id;
    }

    /// <summary>
    /// A deadline of the status a transition leaves.
    /// </summary>
    public class RequestStatusDeadline
    {
        public int Id { get; set; }
        public TriggerType TriggerType { get; set; }
    }

    /// <summary>
    /// Settings of a print button action: its report configs.
    /// </summary>
    public class ButtonActionPrintReportMetaData
    {
        public List<ButtonActionPrintReportConfig> ReportConfigs { get; set; } = new List<ButtonActionPrintReportConfig>();
    }

    public class ButtonActionPrintReportConfig
    {
        public string ReportName { get; set; }
        public int ReportCommandIdSelected { get; set; }
    }
}
