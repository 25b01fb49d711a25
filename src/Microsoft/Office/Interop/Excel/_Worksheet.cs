/*
 * Declares the part of Excel's worksheet COM interface used to reach cells: the Cells and Columns
 * ranges, lookup of a range by address, and the used range, each routed to Excel by its DispId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// _Worksheet
    /// </summary>
    [TypeIdentifier]
    [Guid("000208D8-0000-0000-C000-000000000046")]
    [ComImport]
    public interface _Worksheet
    {
        [DispId(238)]
        Range Cells
        {
            [DispId(238)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(241)]
        Range Columns
        {
            [DispId(241)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IndexerName lets C# write sheet["A1", "C3"] while COM sees a Range member. With Cell2
        /// omitted, sheet["A1"] yields one cell; the two-argument form yields the block between
        /// both corners, here 3 by 3.
        /// </summary>
        [IndexerName("Range")]
        [DispId(197)]
        Range this[[MarshalAs(UnmanagedType.Struct)] [In] object Cell1, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object Cell2] { [DispId(197)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(412)]
        Range UsedRange
        {
            // With no declared arguments, the locale ID is the first unmanaged argument.
            [LCIDConversion(0)]
            [DispId(412)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
