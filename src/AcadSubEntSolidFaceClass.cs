/*
 * Maps a COM coclass, found by its Guid, onto a managed class whose single extern member
 * OnModified is forwarded to the native object under DispId 1024.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6A49397D-0360-4A05-9042-1DAEF4BBD650")]
    public partial class AcadSubEntSolidFaceClass : IAcadSubEntSolidFace, AcadSubEntSolidFace
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1024)]
        public virtual extern void OnModified();
    }
}
