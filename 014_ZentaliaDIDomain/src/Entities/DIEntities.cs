using Zentalia.Base.Domain.Models;

namespace Zentalia.DI.Domain.Entities;

// The entities below name the server resources the client calls (the resource path is the type
// name); their data travels in the DTOs of Models.DTO.

/// <summary>
/// Placeholder entity for requests that are not tied to one table (reports run by name).
/// </summary>
public class BaseEnitity : DIBaseEntity { }

public class Company : DIBaseEntity { }

public class Branch : DIBaseEntity { }

public class Cable : DIBaseEntity { }

/// <summary>
/// A distribution line (feeder) of a company.
/// </summary>
public class Distribution : DIBaseEntity { }

public class Factory : DIBaseEntity { }

public class Generator : DIBaseEntity { }

/// <summary>
/// A licensee the company sells energy to; energy purchase sources are kept in the same table.
/// </summary>
public class Licensee : DIBaseEntity { }

/// <summary>
/// An entry of a lookup group (LookupType); ValueInt is the number that other rows store.
/// </summary>
public class Lookup : DIBaseEntity
{
    public int LookupGroupId { get; set; }
    public int ValueInt { get; set; }
}

/// <summary>
/// One run of one quarterly table (T01..T11) inside a report run.
/// </summary>
public class QuarterReportRun : DIBaseEntity { }

public class CustomerConnectionType : DIBaseEntity { }

/// <summary>
/// One change-log entry of an entity: the record (TableName, PrimaryKey), what was done to it,
/// by whom and when, and the changed fields as text.
/// </summary>
public class AuditTrail : LongBaseModel
{
    public string TableName { get; set; } = string.Empty;
    public long PrimaryKey { get; set; }
    public AuditOperation Operation { get; set; }
    public string ChangedBy { get; set; } = string.Empty;
    public System.DateTime ChangedDate { get; set; }
    public string Changes { get; set; } = string.Empty;
}

/// <summary>
/// A customer type of a connection type (T05 counts customers by it).
/// </summary>
public class CustomerType : DIBaseEntity { }

/// <summary>
/// The owner of the billing system whose data the DI server integrates (the client's secret names it).
/// </summary>
public class Biller : DIBaseEntity { }
