/*
 * Maps power parameters to unit symbols, and defines the profile of the current biller.
 */
using System.Collections.Generic;
using Zentalia.DI.Domain.Enums;

namespace Zentalia.DI.Domain.Models;

public class PowerParamConstants
{
    /// <summary>
    /// Builds a new dictionary on each read: amperes to "A", voltage to "V", phase to "P" and
    /// capacity to "KVA".
    /// </summary>
    public static Dictionary<PowerParam, string> UnitMaps => new()
    {
        {PowerParam.Ampare, "A"},
        {PowerParam.Voltage, "V"},
        {PowerParam.Phase, "P"},
        {PowerParam.Capacity, "KVA"},
    };
}

/// <summary>
/// Biller id, code and name; the parameterless constructor leaves the strings empty and the id at
/// 0.
/// </summary>
public class CurrentBillerProfile
{
    public int Id { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public CurrentBillerProfile() { }
    public CurrentBillerProfile(int id, string code, string name)
    {
        Id = id;
        Code = code;
        Name = name;
    }

    /// <summary>
    /// Stays null until a queue credential is assigned.
    /// </summary>
    public DTO.RmQueueCredentialConfigure? QueueCredentail { get; set; }
}
