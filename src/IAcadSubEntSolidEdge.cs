/*
 * Dual COM interface deriving from IAcadSubEntity and declaring nothing of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [Guid("F13B2AD7-5A6D-446F-B505-B860D5884B38")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAcadSubEntSolidEdge : IAcadSubEntity
    {
    }
}
