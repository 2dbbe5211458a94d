/*
 * Row models for lists of meters, meter registers, meter types, type registers, tamper types,
 * meter tampers, reading-issue types and reading issues, plus meter-history and meter-installation
 * rows. Most derive from BaseListModel and offer two constructors: a parameterless one and one
 * that passes the matching domain entity to the base constructor. The only computed value is
 * MeterTypeListModel.Current, which builds a rating text from two strings.
 * MeterInstallationListModel stands alone with no base list model.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class MeterListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        /// <summary>
        /// Starts at 1, the neutral factor, whereas MeterTypeListModel.Multiplier starts at 0
        /// unless set.
        /// </summary>
        public decimal Multiplier { get; set; } = 1;
        public MeterListModel() : base() { }

        /// <summary>
        /// The constructor body is empty, so any values taken from the Meter come from
        /// BaseListModel's constructor.
        /// </summary>
        public MeterListModel(Meter meter) : base(meter)
        {
        }
        public string Serial { get; set; }
        public string MeterType { get; set; }
        public string Phase { get; set; }
        public string CommType { get; set; }
        public MeterStatus MeterStatus { get; set; }
        public int ReadingDigit { get; set; }
        public int DecimalDigit { get; set; }
        public bool Digital
        {
            get; set;
        }
        public string CurrentInstallation { get; set; }
        public DateTime LastInstallDate { get; set; }
        public DateTime LastReadDate { get; set; }
        public string SealBy { get; set; }
        public string MeterRating { get; set; }
        /// <summary>
        /// A plain settable string here, unlike the read-only Current that MeterTypeListModel
        /// computes.
        /// </summary>
        public string Current { get; set; }
        public string Customer { get; set; }
    }

    public class MeterRegisterListModel : BaseListModel
    {
        public string Note { get; set; } = "";

        public MeterRegisterListModel() : base() { }

        public MeterRegisterListModel(MeterRegister meterRegister) : base(meterRegister)
        {
        }
        public string Meter { get; set; }
        public string Prefix { get; set; }
        public MeterClass MeterClass { get; set; }
        public string CurrentTariff { get; set; }
        /// <summary>
        /// A decimal, so fractional readings are kept as they are.
        /// </summary>
        public decimal CurrentRead { get; set; }
    }

    public class MeterTypeListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public MeterTypeListModel() : base() { }

        public MeterTypeListModel(MeterType meterType) : base(meterType)
        {
        }
        public string Name { get; set; }
        public string SerialFormat { get; set; }
        public decimal Multiplier { get; set; }
        public string MeterBrand { get; set; }
        public int ReadingDigit { get; set; }
        public string MeterModel { get; set; }
        public bool Digital { get; set; }
        public string Company { get; set; }
        public string Phase { get; set; }
        public string CommType { get; set; }
        public string BasicCurrent { get; set; }
        public string MaximumCurrent { get; set; }
        /// <summary>
        /// Read-only, so object initializers and setters cannot assign it; it follows BasicCurrent
        /// and MaximumCurrent.
        /// </summary>
        public string Current
        {
            get
            {
                // Gives "-" only when both parts are null or empty; otherwise it builds
                // BasicCurrent + '(' + MaximumCurrent + ")A". Example: "5" and "20" give "5(20)A".
                // With only "5" set, the null maximum joins as empty text, giving "5()A".
                return string.IsNullOrEmpty(this.BasicCurrent) && string.IsNullOrEmpty(this.MaximumCurrent)
                    ? "-" : this.BasicCurrent + '(' + this.MaximumCurrent + ")A";
            }
        }
    }

    public class MeterTypeRegisterListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public MeterTypeRegisterListModel() : base() { }

        public MeterTypeRegisterListModel(MeterTypeRegister meterTypeRegister) : base(meterTypeRegister)
        {
        }
        /// <summary>
        /// MeterType is a string here, not the MeterType entity that MeterTypeListModel's
        /// constructor takes.
        /// </summary>
        public string MeterType { get; set; }
        public string Prefix { get; set; }
        public MeterClass MeterClass { get; set; }
    }

    public class TamperTypeListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public TamperTypeListModel() : base() { }

        public TamperTypeListModel(TamperType tamperType) : base(tamperType)
        {
        }
        public string Code { get; set; }
        public string Name { get; set; }
        public string MeterBrand { get; set; }
        public string MeterModel { get; set; }
        public string Company { get; set; }
    }

    public class MeterTamperListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public MeterTamperListModel() : base() { }

        public MeterTamperListModel(MeterTamper meterTamper) : base(meterTamper)
        {
        }
        public string Meter { get; set; }
        public string Installation { get; set; }
        public string Customer { get; set; }
        /// <summary>
        /// TamperDate is a non-nullable DateTime, so it always carries a value, and an unset row
        /// holds default(DateTime).
        /// </summary>
        public DateTime TamperDate { get; set; }
        public string MeterSerial { get; set; }
        public string BoxCode { get; set; }
        public string TamperCode { get; set; }
        public string TamperType { get; set; }
        /// <summary>
        /// Fixed and FixDate are independent: FixDate cannot be null, so an unfixed tamper still
        /// carries a date value, default(DateTime) when never set.
        /// </summary>
        public bool Fixed { get; set; }
        public DateTime FixDate { get; set; }
        public string FixedEmployee { get; set; }
    }

    public class ReadingIssueTypeListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public ReadingIssueTypeListModel() : base() { }

        public ReadingIssueTypeListModel(ReadingIssueType readingIssueType) : base(readingIssueType)
        {
        }
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class ReadingIssueListModel : BaseListModel
    {
        public string Note { get; set; } = "";

        public ReadingIssueListModel() : base() { }

        public ReadingIssueListModel(ReadingIssue readingIssue) : base(readingIssue)
        {
        }
        /// <summary>
        /// ReadingIssueType is a string here, although the class of the same name is passed to
        /// ReadingIssueTypeListModel's constructor.
        /// </summary>
        public DateTime ReadingIssueDate { get; set; }
        public string ReadingIssueType { get; set; }
        public string ReportEmployee { get; set; }
        public string Meter { get; set; }
        public string Installation { get; set; }
        public string Box { get; set; }
        public string BoxCode { get; set; }
        public string MeterSerial { get; set; }
        /// <summary>
        /// As in MeterTamperListModel, FixDate cannot be null, so read it only together with Fixed.
        /// </summary>
        public bool Fixed { get; set; }
        public DateTime FixDate { get; set; }
        public string FixedEmployee { get; set; }
    }

    /// <summary>
    /// Declares only a parameterless constructor, so no entity can be handed to the base; every
    /// field is set by the caller.
    /// </summary>
    public class MeterHistory : BaseListModel
    {
        public string Consumer { get; set; }
        public string MeterCode { get; set; }
        public MeterClass MeterClass { get; set; }
        public DateTime CurrentDate { get; set; }
        /// <summary>
        /// Previous and Current are strings, while Total is a decimal; nothing here derives Total
        /// from them.
        /// </summary>
        public string Previous { get; set; }
        public string Current { get; set; }
        public decimal Total { get; set; }
        public InstallationMeterStatus MeterStatus { get; set; }
        public DateTime ReadingDate { get; set; }
        public string IssueType { get; set; }
        public MeterHistory() : base() { }
    }

    /// <summary>
    /// Declares no base class, so the ": base()" call on its constructor runs object's constructor
    /// and the row has none of BaseListModel's members.
    /// </summary>
    public class MeterInstallationListModel
    {
        public int InstallationId { get; set; }
        public int ConsumerId { get; set; }
        public string Installation { get; set; }
        public string Type { get; set; }
        public string Tariff { get; set; }
        public DateTime StartUseDate { get; set; }
        public DateTime EndUseDate { get; set; }
        /// <summary>
        /// Uses InstallationMeterStatus, the same enum as MeterHistory.MeterStatus, not
        /// MeterStatus.
        /// </summary>
        public InstallationMeterStatus Status { get; set; }
        public string Address { get; set; }
        public string Location { get; set; }
        public int ReadingPosition { get; set; }
        public MeterInstallationListModel() : base() { }
    }
}
