/*
 * Prints receipt and miscellaneous-income details as fixed-width text on an ESC/POS printer chosen
 * by name. Each method formats the same four columns: a date, a code, a number and an amount. It
 * then feeds blank space with one NewLine, appends the rows under chosen line heights, and
 * finalizes, sends and clears the print buffer. The receipt and slip methods print their two rows
 * twice under different heights, while the two cheque methods print them once with no indent. A
 * new printer object is made per call, so nothing is kept between prints.
 */
using Zentalia.Domain.ReportModels;
using System;
using System.Linq;

namespace Zentalia.Payment.Reports
{
    public class EPSON_Helper
    {
        public static void PrintReceipt(ReceiptSlipModel lastReceipt, string printerName)
        {
            // A null receipt prints nothing, and no printer object is created.
            if (lastReceipt == null)
                return;

            ESC_POS_USB_NET.Printer.Printer printer = new ESC_POS_USB_NET.Printer.Printer(printerName);

            // Builds dd/MM/yyyy from parts: day 5 and month 3 give "05/03/" plus the year, which
            // is ten characters with a four-digit year, then padded right to 12.
            var Date = $"{lastReceipt.SessionDate.Day.ToString().PadLeft(2, '0')}/{lastReceipt.SessionDate.Month.ToString().PadLeft(2, '0')}/{lastReceipt.SessionDate.Year}".PadRight(12);
            // PadLeft right-aligns the code in 15 columns but never truncates, so a longer code
            // pushes the rest of the row to the right.
            var ConsumerCode = lastReceipt.ConsumerCode.PadLeft(15);
            var ReceiptNo = lastReceipt.ReceiptNo.PadRight(12);
            // The riel sign becomes R and $ becomes USD, appended after the amount: "100.00" with
            // "$" gives "100.00USD", which is then padded left to 15.
            var Amount = (lastReceipt.AmountString + lastReceipt.CurrencySign.Replace("៛", "R").Replace("$", "USD")).PadLeft(15);

            // A tall line height set before the lone NewLine fixes the blank gap above the first
            // row.
            printer.SetLineHeight(138);
            printer.NewLine();

            printer.SetLineHeight(18);
            printer.Append(" " + Date + "  " + ConsumerCode);

            printer.SetLineHeight(70);
            printer.Append(" " + ReceiptNo + "  " + Amount);

            printer.SetLineHeight(17);
            printer.Append(" " + Date + "  " + ConsumerCode);

            printer.Append(" " + ReceiptNo + "  " + Amount);

            // EndPrint closes the buffer, PrintDocument sends it to printerName, and Clear empties
            // it.
            printer.EndPrint();
            printer.PrintDocument();
            printer.Clear();
        }
        public static void PrintCheuqueReceipt(ReceiptSlipModel lastReceipt, string printerName)
        {
            if (lastReceipt == null)
                return;

            ESC_POS_USB_NET.Printer.Printer printer = new ESC_POS_USB_NET.Printer.Printer(printerName);

            var Date = $"{lastReceipt.SessionDate.Day.ToString().PadLeft(2, '0')}/{lastReceipt.SessionDate.Month.ToString().PadLeft(2, '0')}/{lastReceipt.SessionDate.Year}".PadRight(12);
            var ConsumerCode = lastReceipt.ConsumerCode.PadLeft(15);
            var ReceiptNo = lastReceipt.ReceiptNo.PadRight(12);
            var Amount = (lastReceipt.AmountString + lastReceipt.CurrencySign.Replace("៛", "R").Replace("$", "USD")).PadLeft(15);

            // Cheque layout: a small gap of 5, no leading space, four-space separators, and a
            // single copy of the rows.
            printer.SetLineHeight(5);
            printer.NewLine();

            printer.SetLineHeight(15);
            printer.Append(Date + "    " + ConsumerCode);

            printer.SetLineHeight(67);
            printer.Append(ReceiptNo + "    " + Amount);


            printer.EndPrint();
            printer.PrintDocument();
            printer.Clear();
        }
        public static void PrintMiscSlip(MiscIncomeSlipReportModel miscIncomeSlipReportModel, string printerName)
        {
            ESC_POS_USB_NET.Printer.Printer printer = new ESC_POS_USB_NET.Printer.Printer(printerName);

            var Date = $"{miscIncomeSlipReportModel.SessionDate.Day.ToString().PadLeft(2, '0')}/{miscIncomeSlipReportModel.SessionDate.Month.ToString().PadLeft(2, '0')}/{miscIncomeSlipReportModel.SessionDate.Year}".PadRight(12);
            // AccountItemCodes and TransNo fill the columns that hold the consumer code and
            // receipt number on receipts.
            var ConsumerCode = miscIncomeSlipReportModel.AccountItemCodes.PadLeft(15);
            var ReceiptNo = miscIncomeSlipReportModel.TransNo.PadRight(12);
            // Only Total is null-guarded: a null Total prints as 15 spaces, and no currency suffix
            // is added.
            var Amount = (miscIncomeSlipReportModel.Total ?? "").PadLeft(15);

            printer.SetLineHeight(148);
            printer.NewLine();

            printer.SetLineHeight(20);
            printer.Append("    " + Date + "   " + ConsumerCode);

            printer.SetLineHeight(60);
            printer.Append("    " + ReceiptNo + "   " + Amount);

            printer.SetLineHeight(16);
            printer.Append("    " + Date + "   " + ConsumerCode);

            printer.Append("    " + ReceiptNo + "   " + Amount);

            printer.EndPrint();
            printer.PrintDocument();
            printer.Clear();
        }

        public static void PrintChequeMisc(MiscIncomeSlipReportModel miscIncomeSlipReportModel, string printerName)
        {
            ESC_POS_USB_NET.Printer.Printer printer = new ESC_POS_USB_NET.Printer.Printer(printerName);

            var Date = $"{miscIncomeSlipReportModel.SessionDate.Day.ToString().PadLeft(2, '0')}/{miscIncomeSlipReportModel.SessionDate.Month.ToString().PadLeft(2, '0')}/{miscIncomeSlipReportModel.SessionDate.Year}".PadRight(12);
            var ConsumerCode = miscIncomeSlipReportModel.AccountItemCodes.PadLeft(15);
            var ReceiptNo = miscIncomeSlipReportModel.TransNo.PadRight(12);
            var Amount = (miscIncomeSlipReportModel.Total ?? "").PadLeft(15);

            printer.SetLineHeight(5);
            printer.NewLine();

            printer.SetLineHeight(15);
            printer.Append(Date + "    " + ConsumerCode);

            printer.SetLineHeight(67);
            printer.Append(ReceiptNo + "    " + Amount);

            printer.EndPrint();
            printer.PrintDocument();
            printer.Clear();
        }
    }
}
