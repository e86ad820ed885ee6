/*
 * Empty interface hidden from COM; AcadSurface and AcadSweptSurface also inherit it.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComVisible(false)]
    public interface IAcadObjectEvents_Event
    {
    }
}
