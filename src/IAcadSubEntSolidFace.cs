/*
 * Dual COM interface deriving from IAcadSubEntity and declaring nothing of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [Guid("7C823A8E-C87F-4251-B45E-7C9CEC6301DC")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAcadSubEntSolidFace : IAcadSubEntity
    {
    }
}
