/*
 * Declares the part of Excel's workbook COM interface that the program calls: closing, saving
 * under a name and format, and reaching the sheets. ComImport with the Guid binds calls to Excel's
 * workbook object, and each DispId picks the member Excel runs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// _Workbook
    /// </summary>
    [TypeIdentifier]
    [Guid("000208DA-0000-0000-C000-000000000046")]
    [ComImport]
    public interface _Workbook
    {
        /// <summary>
        /// LCIDConversion(3) makes the runtime pass the current locale ID as the fourth unmanaged
        /// argument, after the three declared ones. An omitted optional argument reaches Excel as
        /// missing, so Excel applies its own default.
        /// </summary>
        [LCIDConversion(3)]
        [DispId(277)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close([MarshalAs(UnmanagedType.Struct)] [In] [Optional] object SaveChanges, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object Filename, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object RouteWorkbook);

        [DispId(494)]
        Sheets Worksheets
        {
            [DispId(494)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Here the locale ID follows the twelve declared arguments. AccessMode defaults to
        /// xlNoChange, and ConflictResolution takes an XlSaveConflictResolution value boxed as
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [LCIDConversion(12)]
        [DispId(1925)]
        void SaveAs([MarshalAs(UnmanagedType.Struct)] [In] [Optional] object Filename, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object FileFormat, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object Password, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object WriteResPassword, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object ReadOnlyRecommended, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object CreateBackup, [Optional] [In] [DefaultParameterValue(XlSaveAsAccessMode.xlNoChange)] XlSaveAsAccessMode AccessMode, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object ConflictResolution, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object AddToMru, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object TextCodepage, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object TextVisualLayout, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Local);
    }
}
