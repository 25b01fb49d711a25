using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [TypeIdentifier]
    [Guid("000208D5-0000-0000-C000-000000000046")]
    [ComImport]
    public interface _Application
    {
        [DispId(572)]
        Workbooks Workbooks
        {
            [DispId(572)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Quit();
    }

    // The Excel program behind this type is replaced by the stand-in in stubs/Excel
    // (ExcelStandIn.ApplicationClass), which writes the workbook to an .xlsx file.
    [Guid("000208D5-0000-0000-C000-000000000046")]
    [CoClass(typeof(global::ExcelStandIn.ApplicationClass))]
    [ComImport]
    public interface Application : _Application
    {
    }
}
