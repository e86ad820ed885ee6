/*
 * Dual COM interface deriving from IAcadSubEntity and declaring nothing of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [Guid("B0B78E75-A4ED-439D-BEB4-90585860F871")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAcadSubEntSolidVertex : IAcadSubEntity
    {
    }
}
