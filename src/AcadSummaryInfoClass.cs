/*
 * Wraps a COM object holding custom entries that are key/value string pairs, reachable either by
 * position or by key. Each method is an extern stub: the runtime marshals strings as BSTRs and
 * forwards the call by its DispId to the native object, so every check and all storage happen
 * there. NumCustomInfo supplies the count that bounds loops over the index-based methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace BricscadDb
{
    [Guid("B0B1BF5B-AF64-4DB0-BFE4-AAB80049F227")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public partial class AcadSummaryInfoClass : IAcadSummaryInfo, AcadSummaryInfo
    {
        /// <summary>
        /// Returns a 32-bit integer, which serves as the bound when walking entries with
        /// GetCustomByIndex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int NumCustomInfo();
        
        /// <summary>
        /// Both key and value come back through out parameters as BSTRs that are turned into
        /// managed strings, and no range check on Index is made on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void GetCustomByIndex([In][MarshalAs(UnmanagedType.I4)] int Index, [MarshalAs(UnmanagedType.BStr)] out string pKey, [MarshalAs(UnmanagedType.BStr)] out string pValue);
        
        /// <summary>
        /// Only the value is returned, while the key goes in as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void GetCustomByKey([MarshalAs(UnmanagedType.BStr)][In] string key, [MarshalAs(UnmanagedType.BStr)] out string pValue);
        
        /// <summary>
        /// Sends the position with a key and a value, all three marshaled inward, and nothing is
        /// returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void SetCustomByIndex([In][MarshalAs(UnmanagedType.I4)] int Index, [In][MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)][In] string Value);
        
        /// <summary>
        /// Both strings are marshaled in as BSTRs and the method returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void SetCustomByKey([In][MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)][In] string Value);
        
        /// <summary>
        /// Takes the same key and value pair as SetCustomByKey but under its own DispId, 14.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void AddCustomInfo([In][MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)][In] string Value);
        
        /// <summary>
        /// Takes only the 32-bit position, and as with the other calls, any failure reaches managed
        /// code as a COM exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void RemoveCustomByIndex([In][MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// The key alone identifies the entry, passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void RemoveCustomByKey([MarshalAs(UnmanagedType.BStr)][In] string key);
    }
}
