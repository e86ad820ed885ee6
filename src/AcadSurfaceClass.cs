/*
 * Wraps a native entity as a managed COM class located by its Guid, and every member is an extern
 * stub dispatched by DispId with no managed logic. Points, matrices and xdata travel as VARIANTs
 * (UnmanagedType.Struct), so callers must pack them in the form the native side expects. Objects
 * the calls create come back as IDispatch references or VARIANTs. ComSourceInterfaces ties the
 * class to IAcadObjectEvents, so managed handlers subscribe through IAcadObjectEvents_Event.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace BricscadDb
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [ComSourceInterfaces("BricscadDb.IAcadObjectEvents\0\0")]
    [Guid("E76C8D36-473B-4620-A7CA-AA96A62A9521")]
    public partial class AcadSurfaceClass : IAcadSurface, AcadSurface, IAcadObjectEvents_Event
    {
        /// <summary>
        /// The app name goes in as a BSTR, and the type codes and values each return as a VARIANT
        /// through out parameters, so the caller must unpack them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public virtual extern void GetXData([MarshalAs(UnmanagedType.BStr)][In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// Takes type codes and values as two separate VARIANTs, matching the pair GetXData hands
        /// back, and nothing is checked on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public virtual extern void SetXData([MarshalAs(UnmanagedType.Struct)][In] object XDataType, [MarshalAs(UnmanagedType.Struct)][In] object XDataValue);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so a failure shows up only as a COM exception
        /// from the native call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Returns an interface pointer marshaled straight to AcadDictionary, unlike Copy and
        /// Mirror, which return untyped IDispatch objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// FHidden keeps this out of type-library browsers, but managed code can still call it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1141)]
        public virtual extern void Erase();
        
        /// <summary>
        /// The count goes in as a 32-bit integer and the center as a VARIANT, and the result comes
        /// back as a single VARIANT that the caller must unpack.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In][MarshalAs(UnmanagedType.I4)] int NumberOfObjects, [In] double AngleToFill, [MarshalAs(UnmanagedType.Struct)][In] object CenterPoint);
        
        /// <summary>
        /// Rows, columns and levels are 32-bit integers while the three spacings are doubles, and
        /// the result returns as one VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In][MarshalAs(UnmanagedType.I4)] int NumberOfRows, [In][MarshalAs(UnmanagedType.I4)] int NumberOfColumns, [In][MarshalAs(UnmanagedType.I4)] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        
        /// <summary>
        /// Takes one bool flag and returns nothing, so any visible effect is left to the native
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1287)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        
        /// <summary>
        /// The result is an untyped IDispatch object, which the caller casts to the expected
        /// interface before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        
        /// <summary>
        /// Both points travel as VARIANTs, so a badly shaped argument is not caught on the managed
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1289)]
        public virtual extern void Move([MarshalAs(UnmanagedType.Struct)][In] object FromPoint, [MarshalAs(UnmanagedType.Struct)][In] object ToPoint);
        
        /// <summary>
        /// Takes one VARIANT base point plus a double angle, whereas Rotate3D below takes two
        /// points instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1290)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Struct)][In] object BasePoint, [In] double RotationAngle);
        
        /// <summary>
        /// Two VARIANT points and a double angle are forwarded unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1291)]
        public virtual extern void Rotate3D([MarshalAs(UnmanagedType.Struct)][In] object Point1, [MarshalAs(UnmanagedType.Struct)][In] object Point2, [In] double RotationAngle);
        
        /// <summary>
        /// Returns the resulting object as untyped IDispatch, the same way Copy does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([MarshalAs(UnmanagedType.Struct)][In] object Point1, [MarshalAs(UnmanagedType.Struct)][In] object Point2);
        
        /// <summary>
        /// Takes three VARIANT points instead of two and, like Mirror, returns an IDispatch object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([MarshalAs(UnmanagedType.Struct)][In] object Point1, [MarshalAs(UnmanagedType.Struct)][In] object Point2, [MarshalAs(UnmanagedType.Struct)][In] object point3);
        
        /// <summary>
        /// A VARIANT base point and a double factor pass through unchanged, with no range check on
        /// the factor here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1294)]
        public virtual extern void ScaleEntity([MarshalAs(UnmanagedType.Struct)][In] object BasePoint, [In] double ScaleFactor);
        
        /// <summary>
        /// The matrix travels as one VARIANT, and its layout is left to the caller and the native
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1295)]
        public virtual extern void TransformBy([MarshalAs(UnmanagedType.Struct)][In] object TransformationMatrix);
        
        /// <summary>
        /// Has no arguments or result and only sends DispId 1296 to the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1296)]
        public virtual extern void Update();
        
        /// <summary>
        /// Both corners come back as VARIANT out parameters, so the caller can read them only once
        /// the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1297)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// The other object goes in as IDispatch and the extend choice as the AcExtendOption enum,
        /// and the result returns as one VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([MarshalAs(UnmanagedType.IDispatch)][In] object IntersectObject, [In] AcExtendOption option);
    }
}
