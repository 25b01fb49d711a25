/*
 * Declares Excel's sheet collection as a dual interface, because no InterfaceType attribute
 * overrides the default. Add creates sheets, and the indexer returns one sheet as an untyped
 * dispatch object that the caller must cast.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	[Guid("000208D7-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[ComImport]
	public interface Sheets : IEnumerable
	{
		/// <summary>
		/// LCIDConversion(4) inserts the locale id as the fifth unmanaged argument, right after the
		/// four optional parameters.
		/// </summary>
		[LCIDConversion(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(181)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Add([Optional][MarshalAs(UnmanagedType.Struct)][In] object Before, [Optional][MarshalAs(UnmanagedType.Struct)][In] object After, [Optional][MarshalAs(UnmanagedType.Struct)][In] object Count, [Optional][MarshalAs(UnmanagedType.Struct)][In] object Type);

		[DispId(170)]
		object this[[MarshalAs(UnmanagedType.Struct)][In] object Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(170)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}
}
