/*
 * Excel's Worksheet COM interface, declared locally and matched by GUID.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [TypeIdentifier]
    [Guid("000208D8-0000-0000-C000-000000000046")]
    [ComImport]
    public interface Worksheet : _Worksheet
    {
    }
}
