/*
 * Shares IAcadSubEntSolidVertex's GUID and adds nothing; CoClass lets new create
 * AcadSubEntSolidVertexClass.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [Guid("B0B78E75-A4ED-439D-BEB4-90585860F871")]
    [CoClass(typeof(AcadSubEntSolidVertexClass))]
    public interface AcadSubEntSolidVertex : IAcadSubEntSolidVertex
    {
    }
}
