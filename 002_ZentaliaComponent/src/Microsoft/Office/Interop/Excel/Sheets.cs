namespace Microsoft.Office.Interop.Excel {
    using System.Runtime.InteropServices;

    // The two Excel interop types _Workbook refers to, embedded the same way.
    [Guid("000208D7-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]
    public interface Sheets {
    }

    [TypeIdentifier("00020813-0000-0000-C000-000000000046", "Microsoft.Office.Interop.Excel.XlSaveAsAccessMode")]
    public enum XlSaveAsAccessMode {
        xlNoChange = 1,
        xlShared = 2,
        xlExclusive = 3
    }
}
