namespace Microsoft.Office.Interop.Excel {
    using System;
    using System.Runtime.InteropServices;

    // Summary:
    //     Represents a workbook object.
    [Guid("000208DA-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]
    public interface _Workbook {
        // Summary:
        //     Closes the object.
        [DispId(277)]
        [LCIDConversion(3)]
        void Close([In][Optional][MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object RouteWorkbook);
        //
        // Summary:
        //     Returns a Sheets collection that represents all the sheets in the workbook.
        [DispId(485)]
        Sheets Sheets {
            // This getter repeats DispId 485 from the property, because late-bound calls through
            // IDispatch find the member by that id. The Interface return hands back a COM
            // interface pointer, not a variant.
            [DispId(485)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        //
        // Summary:
        //     Returns a Sheets collection that represents all the worksheets in the workbook.
        //     Read-only.
        [DispId(494)]
        Sheets Worksheets {
            // Worksheets has its own id, 494. Per the summaries, it holds worksheets only, while
            // Sheets holds every sheet in the workbook.
            [DispId(494)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        // Summary:
        //     Saves changes to the workbook in a different file.
        [DispId(1925)]
        [LCIDConversion(12)]
        void SaveAs([In][Optional][MarshalAs(UnmanagedType.Struct)] object Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FileFormat, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ReadOnlyRecommended, [In][Optional][MarshalAs(UnmanagedType.Struct)] object CreateBackup, [In][Optional][DefaultParameterValue(XlSaveAsAccessMode.xlNoChange)] XlSaveAsAccessMode AccessMode, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ConflictResolution, [In][Optional][MarshalAs(UnmanagedType.Struct)] object AddToMru, [In][Optional][MarshalAs(UnmanagedType.Struct)] object TextCodepage, [In][Optional][MarshalAs(UnmanagedType.Struct)] object TextVisualLayout, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Local);
    }
}
