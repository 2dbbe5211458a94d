/*
 * Request and payload shapes for queue-based sync of billers, transformers, customer details and
 * licensee consumers. Each request derives from a base that records the company, the report run
 * and a date range for one quarter. Each Queue*Sync class adds a Result that holds the synced
 * rows. Several row models give their properties short JSON names. The outlet and consumer models
 * store the address as JSON text and parse it on demand.
 */
using System;
using System.Collections.Generic;
using Zentalia.Base.Domain.Helps;
using Zentalia.DI.Domain.Enums;

namespace Zentalia.DI.Domain.Models;

/// <summary>
/// FromDate and ToDate have protected setters, so outside code sets them only through
/// InitializeQuarterDates; TransDate takes the local time when the object is created.
/// </summary>
public class ReportFilterQueueRequestSync : IQueueReportRquestSync
{
    public int ReportRunId { get; set; }
    public int CompanyId { get; set; }
    public DateTime TransDate { get; set; } = DateTime.Now;
    public DateTime FromDate { get; protected set; }
    public DateTime ToDate { get; protected set; }
    public QuarterReports QuarterReport { get; set; }

    /// <summary>
    /// Sets the range that one quarter covers. For a quarter whose numeric value is 3, the start
    /// month is (3-1)*3+1 = 7, so FromDate is 1 July of the year and ToDate is 30 September at
    /// 23:59:59.
    /// </summary>
    public void InitializeQuarterDates(int year, Quarter quarter)
    {
        // Relies on the enum order: any value below Q1 or above Q4 throws before a date is built.
        if (quarter < Quarter.Q1 || quarter > Quarter.Q4)
        {
            throw new ArgumentException("Quarter must be between 1 and 4.");
        }

        FromDate = new DateTime(year, ((int)quarter - 1) * 3 + 1, 1);
        // Going back one second from the first day of the next quarter gives an inclusive end at
        // the last whole second of the quarter.
        ToDate = FromDate.AddMonths(3).AddSeconds(-1);
    }

}

/// <summary>
/// Carries a biller id with the name of a virtual host.
/// </summary>
public class NotifyRmQueuevHostCreatedPayload
{
    public int BillerId { get; set; }
    public string VirtualHost { get; set; } = string.Empty;
}

public class BillerQueueRequestSync : IQueueRequestSync
{
    public int BillerId { get; set; }
    public DateTime TransDate { get; set; } = DateTime.Now;
}


/// <summary>
/// Biller sync payload; unlike the list payloads below, its Result has no default value.
/// </summary>
public class QueueBillerSync : BillerQueueRequestSync, IQueueSyncDataPayload<SyncBillerDataModel>
{
    private SyncBillerDataModel? result;
    public SyncBillerDataModel Result
    {
        // Reading Result before a value is assigned throws instead of returning null.
        get => result ?? throw new Exception("Value must be provide.");
        set => result = value;
    }
}

public class SyncBillerDataModel
{
    public int Id { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public List<CompanyDataModel> Companies { get; set; } = [];
    public List<UserGrantModel> UserGrants { get; set; } = [];
    public List<SyncCustomerTypeModel> CustomerTypes { get; set; } = [];
}

/// <summary>
/// Outlet whose Address holds JSON text; GetAddress parses it into an AddressDto.
/// </summary>
public class SyncOutletDataModel
{
    private DTO.AddressDto _addr;
    public int Id { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Address { get; set; } = string.Empty;
    public bool Active { get; set; }
    public DTO.AddressDto GetAddress()
    {
        // The parse runs on the first call and its result is cached in _addr, so later changes to
        // Address are not seen; if the parse yields null, the next call parses again.
        if (_addr == null)
            _addr = JsonHelper.DeserializeObject<DTO.AddressDto>(Address, false, null);
        return _addr;
    }
}

/// <summary>
/// Lists the company ids granted to a user; the list starts empty.
/// </summary>
public class UserGrantModel
{
    public int UserId { get; set; }
    public int[] GrantedComapnies { get; set; } = Array.Empty<int>();
}

/// <summary>
/// A company reuses the outlet fields and address cache and adds its own branch outlets.
/// </summary>
public class CompanyDataModel : SyncOutletDataModel
{
    public List<SyncOutletDataModel> Branches { get; set; } = [];
}

public class SyncCustomerTypeModel
{
    public int Id { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
}

// ##########################################################
// ##################### Transformer ########################
// ##########################################################

public class QueueTransformerSync : ReportFilterQueueRequestSync, IQueueSyncDataPayload<List<SyncTransformerDataModel>>
{
    /// <summary>
    /// Starts as an empty list, so reading it never throws.
    /// </summary>
    public List<SyncTransformerDataModel> Result { get; set; } = new();
}

/// <summary>
/// Transformer row as it is synced; Source defaults to Synced unless the JSON sets "s".
/// </summary>
public class SyncTransformerDataModel
{
    [System.Text.Json.Serialization.JsonPropertyName("rid")]
    public int RefId { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("c")]
    public string Code { get; set; } = string.Empty;

    [System.Text.Json.Serialization.JsonPropertyName("p")]
    public int Phase { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("cap")]
    public decimal Capacity { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("capm")]
    public string CapacityMeasure { get; set; } = string.Empty;

    [System.Text.Json.Serialization.JsonPropertyName("s")]
    public DataSource Source { get; set; } = DataSource.Synced;

    [System.Text.Json.Serialization.JsonPropertyName("lv")]
    public decimal LowVoltage { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("hv")]
    public decimal HighVoltage { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("volm")]
    public string VoltageMeasure { get; set; } = string.Empty;

    [System.Text.Json.Serialization.JsonPropertyName("tt")]
    public string TransformerType { get; set; } = string.Empty;

    [System.Text.Json.Serialization.JsonPropertyName("o")]
    public TransformerOwner Owner { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("n")]
    public string Note { get; set; } = string.Empty;
}

// ##########################################################
// ##################### Customer Detail #########################
// ##########################################################

public class CustomerDetailQueueRequestSync : ReportFilterQueueRequestSync
{
    /// <summary>
    /// Both filters start empty.
    /// </summary>
    public List<string> MappedCodes { get; set; } = new();
    public InstallationStatus[] InstallationStatuses { get; set; } = Array.Empty<InstallationStatus>();
}

public class QueueCustomerDetailSync : CustomerDetailQueueRequestSync, IQueueSyncDataPayload<List<SyncCustomerDetailModel>>
{
    public List<SyncCustomerDetailModel> Result { get; set; } = new();
}

public class SyncCustomerDetailModel
{
    [System.Text.Json.Serialization.JsonPropertyName("rid")]
    public int RefId { get; set; }
    /// <summary>
    /// Has no JsonPropertyName, unlike the other properties here, so it keeps its own name in JSON.
    /// </summary>
    public int CustomerTypeId { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("mc")]
    public string MapCode { get; set; } = string.Empty;

    [System.Text.Json.Serialization.JsonPropertyName("tc")]
    public int TotalCustomer { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("n")]
    public string Note { get; set; } = string.Empty;

}
// ##########################################################
// ##################### Licensee Customer #########################
// ##########################################################
public class LicenseeConsumerQueueRequestSync : ReportFilterQueueRequestSync
{
}

public class QueueLicenseeConsumerSync : LicenseeConsumerQueueRequestSync, IQueueSyncDataPayload<List<SyncLicenseeConsumerModel>>
{
    public List<SyncLicenseeConsumerModel> Result { get; set; } = new();
}

/// <summary>
/// Licensee consumer row; Address holds JSON text and TariffkWh is kept as a string.
/// </summary>
public class SyncLicenseeConsumerModel
{
    /// <summary>
    /// Returns null for a null or empty Address; otherwise it parses the text again on every call,
    /// with no cache.
    /// </summary>
    public Entities.Address GetAddress()
    {
        if (string.IsNullOrEmpty(Address))
        {
            return null;
        }

        return JsonHelper.DeserializeObject<Entities.Address>(Address, false, null);
    }
    public int RefId { get; set; }
    public string ConsumerCode { get; set; } = string.Empty;
    public string ConsumerName { get; set; } = string.Empty;
    public string LicenseeCode { get; set; } = string.Empty;
    public string CurrencyCode { get; set; } = string.Empty;
    public string CustomerTypeMapCode { get; set; } = string.Empty;
    public string TariffkWh { get; set; } = string.Empty;
    public string Address { get; set; } = string.Empty;
}
// ##########################################################
// ##################### Sync EnergySold ####################
// ##########################################################
public record EnergySoldConsumerRecord
{
    /// <summary>
    /// Record type: two instances are equal when both codes are equal; this constructor keeps both
    /// codes empty.
    /// </summary>
    public EnergySoldConsumerRecord()
    {
    }

    public EnergySoldConsumerRecord(string consumerCode, string licenseeCode)
    {
        ConsumerCode = consumerCode;
        LicenseeCode = licenseeCode;
    }

    public string ConsumerCode { get; set; } = string.Empty;
    public string LicenseeCode { get; set; } = string.Empty;
}
