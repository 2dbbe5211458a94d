namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    /// <summary>
    /// File formats a report can be exported in; Consts maps each to its extension and MIME type.
    /// </summary>
    public enum ReportFileExtension
    {
        Pdf = 1,
        Excel = 2,
        Csv = 3,
        Word = 4
    }

    /// <summary>
    /// Reports the server can render, keyed by their report codes in Consts.AllReports.
    /// </summary>
    public enum AvailableReports
    {
        ConsumerBillData = 1,
        ConsumerDigitalBillInfo = 2
    }
}

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public enum EACResponseCode
    {
        Success = 0
    }

    public enum DigitalBillModelStatus
    {
        None = 0
    }

    public enum DigitalBillModelRequestSource
    {
        SOLRAZOApp = 1
    }

    public enum CallbackPaymentStatus
    {
    }
}

namespace Zentalia.OnlineRegister.Domain.SearchModels
{
    public enum InvoiceTemplate
    {
    }
}
