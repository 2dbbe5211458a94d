/*
 * Names a group of lookup values, with a note and a value type.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class LookupGroup : ActiveBaseModel
    {
        public string Name { get; set; }
        public string Note { get; set; } = "";
        public ValueType ValueType { get; set; }
    }
}
