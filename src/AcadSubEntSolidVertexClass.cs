/*
 * Ties a managed class to a COM coclass by its Guid, and OnModified, with no managed body, goes to
 * the native object as DispId 1024.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [Guid("79188F24-2556-4103-8C51-915D481B0FCB")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class AcadSubEntSolidVertexClass : IAcadSubEntSolidVertex, AcadSubEntSolidVertex
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1024)]
        public virtual extern void OnModified();
    }
}
