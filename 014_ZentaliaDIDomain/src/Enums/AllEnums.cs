namespace Zentalia.DI.Domain.Enums;

/// <summary>
/// These enums mostly start at 1, so an unset field holds 0, which names no member.
/// </summary>
public enum DataSource
{
    Synced = 1,
    Manually = 2
}

public enum MeterClass { kWh = 1, kVar = 2, }
public enum PowerParam
{
    Ampare=1,// A
    /// <summary>
    /// Numbered implicitly: Voltage 2, Phase 3, Capacity 4. Inserting a member shifts the values
    /// after it.
    /// </summary>
    Voltage,//MV
    Phase,
    Capacity, // MVA,KVA
    Return_PC_Blackout,
    Return_PC_BlackoutHaveValue,
    Change_PowerReservation
}
public enum CurrencyCode
{
    KHR = 1,USD=2
}
public enum TransformerOwner
{
    SOLRAZO = 1,
    Licensee =2,
    Customer =3
}
public enum Quarter
{
    Q1=1,Q2,Q3,Q4
}
public enum LicenseeConsumerStatus
{
    Pending = 1,
    Active = 2,
    Closed = 3
}
/// <summary>
/// InstallationStatus for Customer
/// </summary>
public enum InstallationStatus
{
    PendingActivate =1,
    Active=2,
    Suspended=3,
    Closed=4,
    /// <summary>
    /// Values are out of declaration order; PendingUpdate is 7, placed before Disconnected 5 and
    /// Removed 6.
    /// </summary>
    PendingUpdate=7,
    Disconnected=5, // For report only 
    Removed=6   // For report only
}
public enum ReportRunStatus
{
    Created = 1,
    Processing = 2,
    /// <summary>
    /// Open for entering the quarter's tables. Unlocked, Finalized and Signed use 98 to 100.
    /// </summary>
    Available = 3,
    Cancelled = 4,
    Unlocked = 98,
    Finalized = 99,
    Signed = 100,
    Approved = 101,
    Done = 102
}
public enum QuarterReportRunStatus
{
    // Allow starting only in this step.
    Unkown = 0,

    // After run complete, allow : finalized , RequestCorrection 
    Created = 1,

    // During processing, report sing SQL run in the database, Allow : None
    Processing = 2,

    //  Read only , Incase Correct data allow ->  RequestCorrection 
    Finalized = 3,

    //  Unlock previous finalized report to allow checker to .... on 'Created' step again , Allow : None
    CorrectionRequested = 4
}
public enum QuarterReportRunOperation
{
    // Allow creating new run
    Start = 0, 

    // Unlock finalized report
    RequestCorrection,
    ConfirmCorrection,

    // Notify the system to prepare report
    Finalize
}
public enum SyncExternalDataStatus
{
    NA = 0,
    Pending = 1,
    Processing = 2,
    Success = 3,
    Failed = 4
}
public enum QueueOperation
{
    Published = 1,
    Consumed = 2,
}
public enum LookupType
{
    FuelType=1,
    CableType,
    TransformerType,
    LicenseeOperationType,
    CapacityMeasure,
    VoltageMeasure,
    EnergySourceType,
    TransformerLocation
}
public enum ExternalDataResource
{
    Biller=1,
    Transformer,
    CustomerDetail,
    LicenseeConsumer,
    EnergySold2Customer,
    EnergySold2Licensee,
    EnergyDistribution,
}

public enum TypeOfValue
{
    Enum =1,
    Int,
    Text,
    Decimal,
    DateTime,
    Long,
    Address,
    Lookup,
    Boolean,
    Image,
    Attachment,
    Date,
    Time
}
public enum QuarterReports
{
    /// <summary>
    /// T1 to T11 map to 1 to 11 implicitly. Reordering or inserting changes every later value.
    /// </summary>
    T1 = 1,//OPERATION SUMMARY
    T2,//LINE SUMMARY
    T3,//CUT OFF
    T4,//READ OFF
    T5,
    T6, // ENERGY CONSUMPTION KLSH
    T7, // THE Tablel OF THE MONTHLY FUEL OIL CONSUMPTION PER MONTH
    T8, // THE TABLE OF THE NUMBER OF TRANSFORMER  ... AND POWER OF EACH SUBSTATION BREAKDOWN
    T9, // THE TABLE OF THE NUMBER OF HV CUSTOOMER , MV , LV
    T10, // THE TABLE OF THE ANNOUNCEMENT OF PURCHASED ENERGY FROM SUPPILERS
    T11 // THE TABLE OF THE DISTRIBUTION OF ELECTRIC ENERGY CONSUMER

}
// Queue
public enum QueueStatus
{
    /// <summary>
    /// Pending is 0 here, while in SyncExternalDataStatus 0 is NA and Pending is 1.
    /// </summary>
    Pending = 0,
    Processing = 1,
    Success = 2,
    Failed = 3
}
