/*
 * Shares IAcadSurface's GUID, adds the event interface, and names AcadSurfaceClass as coclass.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [Guid("622BDCCB-BF8F-454E-A916-7A1757F96E19")]
    [CoClass(typeof(AcadSurfaceClass))]
    public interface AcadSurface : IAcadSurface, IAcadObjectEvents_Event
    {
    }
}
