/*
 * Declares Excel's workbook collection as a dual interface whose only member is Add, which creates
 * a workbook, optionally from a template.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	[DefaultMember("_Default")]
	[Guid("000208DB-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[ComImport]
	public interface Workbooks : IEnumerable
	{
		/// <summary>
		/// LCIDConversion(1) passes the locale id as the second unmanaged argument, after Template.
		/// </summary>
		[LCIDConversion(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(181)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Workbook Add([Optional][MarshalAs(UnmanagedType.Struct)][In] object Template);
	}
}
