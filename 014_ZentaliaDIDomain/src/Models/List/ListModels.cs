/*
 * List rows for the query answers, built as small inheritance chains. Code-and-name rows derive
 * from CodeNameListModel and take its text; company rows add an address, and branch rows add their
 * company. Quarterly rows derive from ReportBaseListModel and carry their run's year and quarter.
 * Lookups and locations nest children of their own type. The string defaults keep every text
 * property non-null unless a caller assigns null.
 */
using System;
using System.Collections.Generic;
using Zentalia.Base.Domain.Models;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;

namespace Zentalia.DI.Domain.Models.List;

// Rows of the "query" answers. Drop-down lists show a row by its ToString.

/// <summary>
/// A row shown as "Code Name".
/// </summary>
public class CodeNameListModel : TBasicListModel<int>
{
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Note { get; set; } = string.Empty;
    /// <summary>
    /// An empty Code leaves a leading space, e.g. Code "" with Name "Main" gives " Main".
    /// </summary>
    public override string ToString() => $"{Code} {Name}";
}

public class CompanyListModel : CodeNameListModel
{
    public long AddressId { get; set; }
    public string AddressText { get; set; } = string.Empty;
    public string LocationCode { get; set; } = string.Empty;
}

/// <summary>
/// A branch is a company row plus CompanyId, so it also shows as Code Name and carries its own
/// address fields.
/// </summary>
public class BranchListModel : CompanyListModel
{
    public int CompanyId { get; set; }
}

/// <summary>
/// These subclasses and the ones below add no members; they differ from CodeNameListModel only as
/// types.
/// </summary>
public class CableListModel : CodeNameListModel { }

public class DistributionListModel : CodeNameListModel { }

public class FactoryListModel : CodeNameListModel { }

public class GeneratorListModel : CodeNameListModel { }

public class LicenseeListModel : CodeNameListModel { }

public class EnergyPurchaseSourceListModel : CodeNameListModel { }

public class CustomerTypeListModel : CodeNameListModel { }

public class CustomerConnectionTypeListModel : CodeNameListModel
{
    public string MapCode { get; set; } = string.Empty;
    public bool Active { get; set; }
}

/// <summary>
/// A customer type as the billing system knows it, with the code it is mapped by.
/// </summary>
public class SyncedCustomerTypeListModel : CodeNameListModel
{
    public string MapCode { get; set; } = string.Empty;
}

public class LookupListModel : TBasicListModel<int>
{
    public int LookupGroupId { get; set; }
    public string Name { get; set; } = string.Empty;
    public int ValueInt { get; set; }
    public string ValueText { get; set; } = string.Empty;
    public string Note { get; set; } = string.Empty;
    public TypeOfValue ValueType { get; set; }
    /// <summary>
    /// As a query filter, asks for the lookups grouped under their group rows (in Children).
    /// </summary>
    public bool WrappedLookupAsGroup { get; set; }
    /// <summary>
    /// Children starts empty rather than null, so a flat answer can be walked without a null check.
    /// </summary>
    public List<LookupListModel> Children { get; set; } = new();
    /// <summary>
    /// Only Name is shown, so two lookups with the same name look alike in a drop-down.
    /// </summary>
    public override string ToString() => Name;
}

public class PowerUnitListModel : TBasicListModel<int>
{
    public PowerParam Type { get; set; }
    public string Name { get; set; } = string.Empty;
    public decimal Value { get; set; }
    /// <summary>
    /// The text comes from PowerUnit.GetUnit for this type and value, not from Name.
    /// </summary>
    public override string ToString() => PowerUnit.GetUnit(Type, Value);
}

public class ReportRunListModel : TBasicListModel<int>
{
    public int CompanyId { get; set; }
    public string CompanyName { get; set; } = string.Empty;
    public int Year { get; set; }
    public Quarter Quarter { get; set; }
    public ReportRunStatus Status { get; set; }
    public bool IsLocked { get; set; }
    /// <summary>
    /// Only year and quarter are shown, so runs of different companies for the same period show
    /// identical text.
    /// </summary>
    public override string ToString() => $"{Year} {Quarter}";
}

public class QuarterReportRunListModel : TBasicListModel<int>
{
    public int ReportRunId { get; set; }
    public QuarterReports QuarterReportId { get; set; }
    public string Name { get; set; } = string.Empty;
    public string RefNo { get; set; } = string.Empty;
    public QuarterReportRunStatus LastStatus { get; set; }
    public string Note { get; set; } = string.Empty;
    public DateTime CreatedDate { get; set; }
    public string CreatedBy { get; set; } = string.Empty;
}

/// <summary>
/// A row of a quarterly table, with the year and quarter of its report run.
/// </summary>
public class ReportBaseListModel : TBasicListModel<int>
{
    public int ReportRunId { get; set; }
    public int Year { get; set; }
    public Quarter Quarter { get; set; }
    /// <summary>
    /// The same year-and-quarter text is given as a method, because the subclasses override
    /// ToString with their own text.
    /// </summary>
    public string GetReportTitle() => $"{Year} {Quarter}";
}

public class GeneratorFacilityListModel : ReportBaseListModel
{
    public string FactoryName { get; set; } = string.Empty;
    public string GeneratorName { get; set; } = string.Empty;
    public override string ToString() => $"{FactoryName} / {GeneratorName}";
}

public class T03DistributionFacilityLineListModel : ReportBaseListModel
{
    public decimal NewLength { get; set; }
    public decimal CumulativeLength { get; set; }
    public DateTime FromDate { get; set; }
    public DateTime ToDate { get; set; }
    public string Note { get; set; } = string.Empty;
    public int DistributionFacilityId { get; set; }
}

public class T06LicenseeConsumerListModel : ReportBaseListModel
{
    public string LicenseeCode { get; set; } = string.Empty;
    public string LicenseeName { get; set; } = string.Empty;
    public int TotalConnection { get; set; }
    public string TariffkWh { get; set; } = string.Empty;
    public string InstallationVoltage { get; set; } = string.Empty;
    public string Note { get; set; } = string.Empty;
    public override string ToString() => $"{LicenseeCode} {LicenseeName}";
}

public class T06LicenseeConsumerDetailListModel : TBasicListModel<int>
{
    public int TransformerId { get; set; }
    public string Transformer { get; set; } = string.Empty;
    public string ConsumerCode { get; set; } = string.Empty;
    public string ConsumerName { get; set; } = string.Empty;
    public decimal Voltage { get; set; }
    public string VoltageUnit { get; set; } = string.Empty;
    public string TariffkWh { get; set; } = string.Empty;
    public string CurrencyCode { get; set; } = string.Empty;
    public string AddressText { get; set; } = string.Empty;
}

public class T09EnergySourceListModel : ReportBaseListModel
{
    public int EnergyPurchaseSourceId { get; set; }
    public string EnergyPurchaseSource { get; set; } = string.Empty;
    public string CurrencyCode { get; set; } = string.Empty;
    /// <summary>
    /// Only the source name is shown, so a row with no source shows as empty.
    /// </summary>
    public override string ToString() => EnergyPurchaseSource;
}

public class TransformerListModel : TBasicListModel<int>
{
    public int CompanyId { get; set; }
    public string Code { get; set; } = string.Empty;
    public int Phase { get; set; }
    public decimal Capacity { get; set; }
    public string CapacityMeasureUnit { get; set; } = string.Empty;
    public decimal LowVoltage { get; set; }
    public decimal HighVoltage { get; set; }
    public string VoltageMeasureUnit { get; set; } = string.Empty;

    /// <summary>
    /// A Phase of 0 or below drops the bracket. For example, Code TR1 with Phase 0 shows TR1, and
    /// with Phase 3 shows TR1 [3P].
    /// </summary>
    public override string ToString() => Phase > 0 ? $"{Code} [{Phase}P]" : Code;

    /// <summary>
    /// e.g. "TR1 [3P], 160 kVA, 22/0.4 kV".
    /// </summary>
    public string GetTransformerInfo()
    {
        // The text starts from ToString through {this}, so the phase rule applies here too, and
        // high voltage is written before low. The format #,##0.## groups thousands and drops
        // trailing zeros in the current culture, e.g. 1250.50 shows as 1,250.5 and 22.00 as 22.
        return $"{this}, {Capacity:#,##0.##} {CapacityMeasureUnit}, {HighVoltage:#,##0.##}/{LowVoltage:#,##0.##} {VoltageMeasureUnit}";
    }
}

/// <summary>
/// A province (with its villages in Children) and the families living in it, for a company's
/// distribution area.
/// </summary>
public class LocationDistributionListModel : TBasicListModel<int>
{
    public string LocationCode { get; set; } = string.Empty;
    public string DisplayText { get; set; } = string.Empty;
    public int TotalFamilies { get; set; }
    public string Note { get; set; } = string.Empty;
    public List<LocationDistributionListModel> Children { get; set; } = new();
}

/// <summary>
/// One status change of a report run.
/// </summary>
public class ReportRunLogListModel : TBasicListModel<int>
{
    public DateTime CreatedDate { get; set; }
    public ReportRunStatus Status { get; set; }
    public string CreatedBy { get; set; } = string.Empty;
    public string Note { get; set; } = string.Empty;
}
