/*
 * Binds this managed class to a COM coclass through its Guid, and its only member, OnModified, has
 * no managed body and is sent to the native object as DispId 1024.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [Guid("5934BB4F-3E22-4F6A-97C4-D7CCB1A2BB8D")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class AcadSubEntSolidEdgeClass : IAcadSubEntSolidEdge, AcadSubEntSolidEdge
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1024)]
        public virtual extern void OnModified();
    }
}
