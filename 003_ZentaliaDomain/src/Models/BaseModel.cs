/*
 * Sets up the shared base classes for the domain models. TBaseModel supplies the key, row date and
 * creator, and the three key kinds come from closing it over int, long or Guid. ActiveBaseModel
 * adds an active flag on top of the int-keyed base. The four Ext classes each add the same nine
 * spare fields (three decimals, two dates, four texts) to a different base, so a model picks its
 * key type and its extension fields by choosing its parent.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class ActiveBaseModel : BaseModel
    {
        /// <summary>
        /// New records start active, and every model derived from this class inherits that default.
        /// </summary>
        public bool Active { get; set; } = true;
    }

    public class BaseModel : TBaseModel<int>  { }

    public class LongBaseModel : TBaseModel<long> { }

    public class ExtLongBaseModel : LongBaseModel
    {
        public decimal ExtNum1 { get; set; }
        public decimal ExtNum2 { get; set; }
        public decimal ExtNum3 { get; set; }
        /// <summary>
        /// The extension dates have no initializer, so they hold DateTime.MinValue until set. The
        /// text fields start as empty strings, never null.
        /// </summary>
        public DateTime ExtDate1 { get; set; }
        public DateTime ExtDate2 { get; set; }
        public string ExtText1 { get; set; } = "";
        public string ExtText2 { get; set; } = "";
        public string ExtText3 { get; set; } = "";
        public string ExtText4 { get; set; } = "";
    }

    public class ExtActiveBaseModel : ActiveBaseModel
    {
        public decimal ExtNum1 { get; set; }
        public decimal ExtNum2 { get; set; }
        public decimal ExtNum3 { get; set; }
        public DateTime ExtDate1 { get; set; }
        public DateTime ExtDate2 { get; set; }
        public string ExtText1 { get; set; } = "";
        public string ExtText2 { get; set; } = "";
        public string ExtText3 { get; set; } = "";
        public string ExtText4 { get; set; } = "";
    }

    public class ExtBaseModel : BaseModel
    {
        public decimal ExtNum1 { get; set; }
        public decimal ExtNum2 { get; set; }
        public decimal ExtNum3 { get; set; }
        public DateTime ExtDate1 { get; set; }
        public DateTime ExtDate2 { get; set; }
        public string ExtText1 { get; set; } = "";
        public string ExtText2 { get; set; } = "";
        public string ExtText3 { get; set; } = "";
        public string ExtText4 { get; set; } = "";
    }

    public class GuidBaseModel : TBaseModel<Guid> { }

    public class ExtGuidBaseModel : GuidBaseModel
    {
        public decimal ExtNum1 { get; set; }
        public decimal ExtNum2 { get; set; }
        public decimal ExtNum3 { get; set; }
        public DateTime ExtDate1 { get; set; }
        public DateTime ExtDate2 { get; set; }
        public string ExtText1 { get; set; } = "";
        public string ExtText2 { get; set; } = "";
        public string ExtText3 { get; set; } = "";
        public string ExtText4 { get; set; } = "";
    }
}
