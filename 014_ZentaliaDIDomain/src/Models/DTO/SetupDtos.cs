using System;
using System.Collections.Generic;
using Zentalia.Base.Domain.Models;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;

namespace Zentalia.DI.Domain.Models.DTO;

/// <summary>
/// A power company with its licence details, its report e-mail settings and its report settings.
/// </summary>
public class CompanyDto : BaseDto<int>
{
    public int RefId { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string PhoneNumber { get; set; } = string.Empty;
    public string Telegram { get; set; } = string.Empty;
    public string Facebook { get; set; } = string.Empty;
    public Guid LogoMediaId { get; set; }
    public string LogoUrl { get; set; } = string.Empty;
    public AddressDto Address { get; set; }
    public string LicenseeCodeKh { get; set; } = string.Empty;
    public string LicenseeCodeEn { get; set; } = string.Empty;
    public string LicenseeOwner { get; set; } = string.Empty;
    public AddressDto LicenseeAddress { get; set; }
    public CompanyConfigure CompanyConfigure { get; set; }
    public EmailTemplateConfigure EmailConfigure { get; set; }
}

public class CompanyViewDto : CompanyDto, IBaseViewDto<int>
{
    public override string ToString() => $"{Code} {Name}";
}

/// <summary>
/// The company (and branch) the signed-in user works in, with its address reference.
/// </summary>
public class CurrentCompanyDto : CompanyViewDto
{
    public long AddressId { get; set; }
    public string AddressText { get; set; } = string.Empty;
    public string LocationCode { get; set; } = string.Empty;
    public BranchViewDto CurrentBranch { get; set; }
}

/// <summary>
/// Report settings of a company: which installation statuses T05 and T11 count, and the
/// provinces (code, name) it distributes in.
/// </summary>
public class CompanyConfigure
{
    public IncludedInstallationStatusConfigure IncludedInstallationStatus { get; set; } = new();
    public Dictionary<string, string> DistributionProvincesDict { get; set; } = new();
}

public class IncludedInstallationStatusConfigure
{
    public Dictionary<InstallationStatus, string> T05 { get; set; } = new();
    public Dictionary<InstallationStatus, string> T11 { get; set; } = new();
}

/// <summary>
/// The e-mail a finished quarterly report is sent with.
/// </summary>
public class EmailTemplateConfigure
{
    public string ReportTemplate { get; set; } = string.Empty;
    public string FileType { get; set; } = string.Empty;
    public string AttachmentName { get; set; } = string.Empty;
    public string SendTo { get; set; } = string.Empty;
    public string CC { get; set; } = string.Empty;
    public string Subject { get; set; } = string.Empty;
    public string MessageBody { get; set; } = string.Empty;
}

public class BranchDto : BaseDto<int>
{
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
}

public class BranchViewDto : BranchDto, IBaseViewDto<int>
{
    public long AddressId { get; set; }
    public string AddressText { get; set; } = string.Empty;
    public string LocationCode { get; set; } = string.Empty;
    public override string ToString() => $"{Code} {Name}";
}

public class CableDto : BaseDto<int>
{
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Note { get; set; } = string.Empty;
}

public class CableUpdateDto : CableDto { }

public class CableViewDto : CableDto, IBaseViewDto<int>
{
    public override string ToString() => $"{Code} {Name}";
}

/// <summary>
/// A setting kept by code and name (factory, generator, distribution line, connection type).
/// </summary>
public class CodeNameDto : BaseDto<int>
{
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Note { get; set; } = string.Empty;
    public override string ToString() => $"{Code} {Name}";
}

public class BillerDto : CodeNameDto { }

public class BillerViewDto : BillerDto, IBaseViewDto<int> { }

public class DistributionDto : CodeNameDto { }

public class DistributionViewDto : DistributionDto, IBaseViewDto<int> { }

public class FactoryDto : CodeNameDto { }

public class FactoryViewDto : FactoryDto, IBaseViewDto<int> { }

public class GeneratorDto : CodeNameDto { }

public class GeneratorViewDto : GeneratorDto, IBaseViewDto<int> { }

/// <summary>
/// A licensee (or an energy purchase source, kept in the same table).
/// </summary>
public class LicenseeDto : BaseDto<int>
{
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Phone { get; set; } = string.Empty;
    public int OperationTypeId { get; set; }
    public AddressDto Address { get; set; }
    public string Note { get; set; } = string.Empty;
}

public class LicenseeViewDto : LicenseeDto, IBaseViewDto<int>
{
    /// <summary>
    /// The address as one line of text, as the server renders it.
    /// </summary>
    public string CustomAddressText { get; set; } = string.Empty;
    public override string ToString() => $"{Code} {Name}";
}

public class EnergyPurchaseSourceDto : LicenseeDto { }

public class EnergyPurchaseSourceViewDto : LicenseeViewDto { }

public class LookupDto : BaseDto<int>
{
    public int LookupGroupId { get; set; }
    public string Name { get; set; } = string.Empty;
    public int ValueInt { get; set; }
    public string ValueText { get; set; } = string.Empty;
    public string Note { get; set; } = string.Empty;
    public bool IsSystem { get; set; }
}

public class LookupViewDto : LookupDto, IBaseViewDto<int> { }

public class PowerUnitDto : PowerUnit { }

public class PowerUnitViewDto : PowerUnit, IBaseViewDto<int> { }

public class CustomerConnectionTypeDto : CodeNameDto { }

public class CustomerConnectionTypeViewDto : CustomerConnectionTypeDto, IBaseViewDto<int> { }

/// <summary>
/// A customer type of a connection type, and the billing-system codes mapped to it.
/// </summary>
public class CustomerTypeUpdateDto : BaseDto<int>
{
    public int CustomerConnectionTypeId { get; set; }
    public string Name { get; set; } = string.Empty;
    public int Ordering { get; set; }
    public string Note { get; set; } = string.Empty;
    public List<CustomerTypeMappingDto> MappingCodes { get; set; } = new();
}

public class CustomerTypeViewDto : CustomerTypeUpdateDto, IBaseViewDto<int>
{
    public string Code { get; set; } = string.Empty;
    public override string ToString() => $"{Code} {Name}";
}

public class CustomerTypeMappingDto : BaseActiveModel
{
    public int CustomerTypeId { get; set; }
    public string MapCode { get; set; } = string.Empty;
    public int Ordering { get; set; }
}

/// <summary>
/// A distribution transformer as the setup screens edit it.
/// </summary>
public class TransformerDto : Transformer
{
    public int BranchId { get; set; }
    public string Note { get; set; } = string.Empty;
    public string Attachments { get; set; } = string.Empty;
}

public class TransformerUpdateDto : TransformerDto { }

public class TransformerViewDto : TransformerDto, IBaseViewDto<int>
{
    public override string ToString() => Code;
}

/// <summary>
/// The location tree (province, district, commune, village) the server hands out.
/// </summary>
public class LocationHierachyDto : Location { }

/// <summary>
/// One page of a query's rows.
/// </summary>
public class PaginatedResult<T>
{
    public List<T> Result { get; set; } = new();
}
