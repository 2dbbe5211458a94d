/*
 * Builds one display row from a parsed EDMI entry plus its optional inquiry result. The inquiry,
 * when present, supplies the fields known on the server; the file always supplies ReadDate and
 * NewReading; Note is left for the caller to fill.
 */
using System;
using System.IO;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Company.Interfaces
{
    /// <summary>
    /// One EDMI file row joined to its meter's inquiry result, as BulkEDMIImportDialog lists it.
    /// Id is the inquiry's ReadingId, so 0 marks a meter the server does not know.
    /// </summary>
    public class BulkEDMIListModel
    {
        public BulkEDMIListModel(string filePath, BulkImportEDMIModel model, ReadingInquiryResultModel inquiry)
        {
            FilePath = filePath;
            // FilePath keeps the full path for later use, and FileName is only its last segment,
            // for display.
            FileName = Path.GetFileName(filePath);
            Id = inquiry?.ReadingId ?? 0;
            // With no inquiry the code is rebuilt from the file: the serial alone, or serial and
            // register joined by a colon, so serial A1 with register 2 gives A1:2.
            MeterCode = inquiry?.MeterCode ?? (string.IsNullOrEmpty(model.MeterRegister) ? model.MeterSerial : string.Join(":", model.MeterSerial, model.MeterRegister));
            InstallationNo = inquiry?.InstallationNo;
            Customer = inquiry?.CustomerName;
            LastReadDate = inquiry?.LastReadDate;
            LastReading = inquiry?.LastRead;
            // Both digit counts fall back to 0 when there is no inquiry.
            ReadingDigit = inquiry?.ReadingDigit ?? 0;
            DecimalDigit = inquiry?.DecimalDigit ?? 0;
            ReadDate = model.ReadDate;
            NewReading = model.NewReading;
        }

        public long Id { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public string MeterCode { get; set; }
        public string InstallationNo { get; set; }
        public string Customer { get; set; }
        public DateTime? LastReadDate { get; set; }
        public decimal? LastReading { get; set; }
        public int ReadingDigit { get; set; }
        public int DecimalDigit { get; set; }
        public DateTime ReadDate { get; set; }
        public decimal NewReading { get; set; }
        public string Note { get; set; }
    }
}
