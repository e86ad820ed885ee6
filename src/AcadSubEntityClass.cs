/*
 * Wraps a COM coclass identified by its Guid, and its one member, OnModified, is an extern stub
 * dispatched as DispId 1024.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [Guid("254D6A04-C9F1-4A9C-9629-E0D40DFD56C1")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class AcadSubEntityClass : IAcadSubEntity, AcadSubEntity
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1024)]
        public virtual extern void OnModified();
    }
}
