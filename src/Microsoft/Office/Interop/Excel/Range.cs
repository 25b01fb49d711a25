/*
 * Declares the part of Excel's Range dispatch interface this program uses: reading and writing
 * values, reaching the border, fill and whole-column objects, setting alignment and number format,
 * and merging cells. Each call is dispatched by its DispId and not by vtable position, so the ids,
 * not the member order, must match Excel. Object-typed parameters and properties travel as
 * VARIANTs.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	[Guid("00020846-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface Range : IEnumerable
	{
		/// <summary>
		/// Value takes an argument, which a C# property cannot declare, so it appears as a get/set
		/// method pair that shares DispId 6; the argument is optional and may be left out.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Value([Optional][MarshalAs(UnmanagedType.Struct)][In] object RangeValueDataType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
		void set_Value([Optional][MarshalAs(UnmanagedType.Struct)][In] object RangeValueDataType, [Optional][MarshalAs(UnmanagedType.Struct)][In] object p1);

		/// <summary>
		/// This is the default member through DispId 0; both indices are optional VARIANTs, so
		/// either one can be omitted.
		/// </summary>
		[DispId(0)]
		[IndexerName("_Default")]
		object this[[Optional][MarshalAs(UnmanagedType.Struct)][In] object RowIndex, [Optional][MarshalAs(UnmanagedType.Struct)][In] object ColumnIndex]
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
			[param: Optional]
			[param: MarshalAs(UnmanagedType.Struct)]
			[param: In]
			set;
		}

		[DispId(435)]
		Borders Borders
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(435)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// It returns another Range, so calls can chain, for example
		/// cell.EntireColumn.NumberFormat.
		/// </summary>
		[DispId(246)]
		Range EntireColumn
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(246)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(136)]
		object HorizontalAlignment
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(136)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(136)]
			[param: MarshalAs(UnmanagedType.Struct)]
			[param: In]
			set;
		}

		[DispId(129)]
		Interior Interior
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(129)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(564)]
		void Merge([Optional][MarshalAs(UnmanagedType.Struct)][In] object Across);

		[DispId(193)]
		object NumberFormat
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(193)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(193)]
			[param: MarshalAs(UnmanagedType.Struct)]
			[param: In]
			set;
		}
	}
}
