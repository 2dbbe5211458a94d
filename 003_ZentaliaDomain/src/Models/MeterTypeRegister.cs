/*
 * Declares a meter type register entry, made of a code, a meter class, a meter type id and a note,
 * plus two types without members.
 */
using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class MeterTypeRegister : ActiveBaseModel
    {
        public string Code { get; set; }
        public MeterClass MeterClass { get; set; }
        public int MeterTypeId { get; set; }
        public string Note { get; set; }
    }

    public class TamperType : ActiveBaseModel
    {
    }

    public class HhuConfig
    {
    }
}
