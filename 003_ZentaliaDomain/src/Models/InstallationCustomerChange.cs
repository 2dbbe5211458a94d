/*
 * Records a change of customer on an installation. None of its members has an initializer, so its
 * strings start as null and ChangeDate starts at the default DateTime.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class InstallationCustomerChange : BaseModel
    {
        public int InstallationId { get; set; }
        public int FromCustomerId { get; set; }
        public int ToCustomerId { get; set; }
        public DateTime ChangeDate { get; set; }
        public string ChangeBy { get; set; }
        public string Note { get; set; }
        public string RefNumer { get; set; }
    }
}
