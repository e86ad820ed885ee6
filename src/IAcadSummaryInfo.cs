/*
 * Dual COM interface to a drawing's custom key and value strings. They are read, changed, added
 * and removed either by index or by key, and NumCustomInfo gives how many there are. Strings cross
 * COM as BSTRs and indexes as 32-bit integers.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [Guid("467B7EB2-796A-413C-A666-619E6E2F1D20")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAcadSummaryInfo
    {
        [DispId(9)]
        int NumCustomInfo();

        [DispId(10)]
        void GetCustomByIndex([In][MarshalAs(UnmanagedType.I4)] int Index, [MarshalAs(UnmanagedType.BStr)] out string pKey, [MarshalAs(UnmanagedType.BStr)] out string pValue);

        [DispId(11)]
        void GetCustomByKey([MarshalAs(UnmanagedType.BStr)][In] string key, [MarshalAs(UnmanagedType.BStr)] out string pValue);

        /// <summary>
        /// Takes a key as well as a value for the entry at that index, while SetCustomByKey takes
        /// only the value.
        /// </summary>
        [DispId(12)]
        void SetCustomByIndex([In][MarshalAs(UnmanagedType.I4)] int Index, [In][MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)][In] string Value);

        [DispId(13)]
        void SetCustomByKey([In][MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)][In] string Value);

        [DispId(14)]
        void AddCustomInfo([In][MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)][In] string Value);

        [DispId(15)]
        void RemoveCustomByIndex([In][MarshalAs(UnmanagedType.I4)] int Index);

        [DispId(16)]
        void RemoveCustomByKey([MarshalAs(UnmanagedType.BStr)][In] string key);
    }
}
