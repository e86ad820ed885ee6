/*
 * Dual COM interface with no members, returned by IAcadSurface.GetExtensionDictionary.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [Guid("7655661E-1FA2-498E-AC46-9909B16A5506")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface AcadDictionary
    {
    }
}
