/*
 * Fixed request-type settings, each tying a StaticRequestType to a request type id, a customer
 * class id and name, and an individual flag.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System.Collections.Generic;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class StaticRequestTypeSetting
    {
        public StaticRequestType RequestType { get; set; }
        public int RequestTypeId { get; set; }
        public string DisplayText { get; set; }
        public bool IsIndividual { get; set; } = false;
        public int CustomerClassId { get; set; }
        public string CustomerClassName { get; set; }

        /// <summary>
        /// Builds a new list on each call, so changes made by one caller do not reach later calls.
        /// It holds three entries: Residentail with request type 1 and class 7, Commercial with 2
        /// and 6, and Hotels with 6 and 5. Only Commercial is not individual.
        /// </summary>
        public static List<StaticRequestTypeSetting> Init()
        {
            return new List<StaticRequestTypeSetting>
            {
                new StaticRequestTypeSetting() { RequestType = StaticRequestType.Residentail, DisplayText = "លំនៅដ្ឋាន-អគាររដ្ឋបាល", RequestTypeId = 1,CustomerClassId = 7, CustomerClassName = "DOM", IsIndividual = true },
                new StaticRequestTypeSetting() { RequestType = StaticRequestType.Commercial, DisplayText = "អាជីវកម្ម-សិប្បកម្ម", RequestTypeId = 2, CustomerClassId = 6,  CustomerClassName = "COM", IsIndividual = false },
                new StaticRequestTypeSetting() { RequestType = StaticRequestType.Hotels, DisplayText = "ផ្ទះជួលឱ្យបរទេស-ស្ថានទូត-សណ្ឋាគារ", RequestTypeId = 6, CustomerClassId = 5,  CustomerClassName = "HTL", IsIndividual = true },
            };
        }
    }
}
