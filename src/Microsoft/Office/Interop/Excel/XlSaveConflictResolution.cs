/*
 * Local declaration of Excel's save-conflict choices, which TypeIdentifier makes the runtime treat
 * as Excel's own enumeration; the explicit member numbers, not their order, are what Excel
 * receives.
 */
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// XlSaveConflictResolution
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlSaveConflictResolution")]
    public enum XlSaveConflictResolution
    {
        xlLocalSessionChanges = 2,
        xlOtherSessionChanges = 3,
        xlUserResolution = 1
    }
}
