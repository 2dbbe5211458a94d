/*
 * Contract for view DTOs exposing an Id of value type Tstruct.
 */
namespace Zentalia.DI.Domain.Models;

public interface IBaseViewDto<Tstruct> where Tstruct : struct
{
    Tstruct Id { get; set; }
}
