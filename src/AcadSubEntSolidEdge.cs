/*
 * Shares IAcadSubEntSolidEdge's GUID and adds nothing; CoClass lets new create
 * AcadSubEntSolidEdgeClass.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [Guid("F13B2AD7-5A6D-446F-B505-B860D5884B38")]
    [CoClass(typeof(AcadSubEntSolidEdgeClass))]
    public interface AcadSubEntSolidEdge : IAcadSubEntSolidEdge
    {
    }
}
