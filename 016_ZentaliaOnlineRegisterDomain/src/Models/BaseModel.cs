/*
 * Builds the base hierarchy for the domain records. TBaseModel supplies a struct-typed Id, a
 * RowDate stamped with local time at construction and a CreatedBy name. The subclasses fix the key
 * as int, long or Guid and add an Active flag or generic Ext fields. BaseRequest layers ticket,
 * company, branch, reference and status data on the active int-keyed model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Zentalia.OnlineRegister.Domain.Enums;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class TBaseModel<TKey> : ICloneable where TKey : struct
    {
        public TKey Id { get; set; }
        public DateTime RowDate { get; set; } = DateTime.Now;
        public string CreatedBy { get; set; } = string.Empty;
        /// <summary>
        /// MemberwiseClone gives a shallow copy, so reference-typed properties on subclasses, such
        /// as lists, stay shared with the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Reflection over the runtime type finds public properties named exactly Code or Name,
        /// ordered so that Code comes first. Code "B01" with Name "Main" gives "B01 Main". The
        /// method falls back to Id only when neither property exists, so a type that has Code set
        /// to null still returns an empty string.
        /// </summary>
        public override string ToString()
        {
            var result = new List<string>();
            var props = GetType().GetProperties().Where(x => x.Name == "Code" || x.Name == "Name").OrderBy(x => x.Name);
            foreach (var prop in props)
            {
                result.Add(prop.GetValue(this)?.ToString());
            }
            if (result.Any())
            {
                return string.Join(" ", result.ToArray());
            }

            return Id.ToString();
        }
    }

    public class ActiveBaseModel : BaseModel
    {
        public bool Active { get; set; } = true;
    }
    public class BaseModel : TBaseModel<int>
    {

    }


    public class LongBaseModel : TBaseModel<long>
    {

    }

    public class LongActiveBaseModel : LongBaseModel
    {
        public bool Active { get; set; } = true;
    }

    public class GuidBaseModel : TBaseModel<Guid>
    {

    }

    public class ExtLongActiveBaseModel : LongActiveBaseModel
    {

        public string ExtText1 { get; set; } = "";
        public string ExtText2 { get; set; } = "";
        public string ExtText3 { get; set; } = "";
        public string ExtText4 { get; set; } = "";
        /// <summary>
        /// Both Ext dates default to a fixed early date rather than DateTime.MinValue.
        /// </summary>
        public DateTime ExtDate1 { get; set; } = new DateTime(1900, 1, 1);
        public DateTime ExtDate2 { get; set; } = new DateTime(1900, 1, 1);
        public decimal ExtNum1 { get; set; }
        public decimal ExtNum2 { get; set; }
        public decimal ExtNum3 { get; set; }
        public int ExtInt1 { get; set; }
        public int ExtInt2 { get; set; }
        public int ExtInt3 { get; set; }
    }

    public class BaseRequest : ActiveBaseModel
    {
        public int TicketId { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public long RefId { get; set; }
        public string RequestNo { get; set; }
        public RequestStatus Status { get; set; }
        /// <summary>
        /// A new array is built on every access, so a caller that changes it cannot alter what the
        /// next caller sees.
        /// </summary>
        public static RequestStatus[] NotInProgressStatuses => new RequestStatus[] { RequestStatus.Cancelled, RequestStatus.Completed };
    }
}
