/*
 * Dual COM interface deriving from IAcadSurface, adding no members of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [Guid("69BF29D4-7137-426D-BE27-F8B582A8C116")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAcadSweptSurface : IAcadSurface
    {
    }
}
