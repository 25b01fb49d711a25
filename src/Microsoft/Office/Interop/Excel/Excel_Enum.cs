/*
 * These enumerations are passed to Excel through COM as plain integers, so each value must stay
 * exactly as written; the negative members are as valid as the positive ones.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	/// <summary>
	/// TypeIdentifier lets the runtime treat this enum as the same type as the identically named
	/// one in the Excel type library.
	/// </summary>
	[TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlLineStyle")]
	public enum XlLineStyle
	{
		xlContinuous = 1,
		xlDash = -4115,
		xlDashDot = 4,
		xlDashDotDot = 5,
		xlDot = -4118,
		xlDouble = -4119,
		xlSlantDashDot = 13,
		xlLineStyleNone = -4142
	}

	[TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlSaveAsAccessMode")]
	public enum XlSaveAsAccessMode
	{
		xlExclusive = 3,
		xlNoChange = 1,
		xlShared = 2
	}

	[TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlBordersIndex")]
	public enum XlBordersIndex
	{
		xlInsideHorizontal = 12,
		xlInsideVertical = 11,
		xlDiagonalDown = 5,
		xlDiagonalUp = 6,
		xlEdgeBottom = 9,
		xlEdgeLeft = 7,
		xlEdgeRight = 10,
		xlEdgeTop = 8
	}
}
