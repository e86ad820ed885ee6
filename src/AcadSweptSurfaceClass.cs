/*
 * Binds a managed class to a COM coclass by its Guid and exposes the same members, under the same
 * DispIds, as AcadSurfaceClass. Each member is an extern stub with no managed body, so the runtime
 * marshals the arguments and forwards the call to the native object. Geometry and xdata pass as
 * VARIANTs that callers must build and unpack, and new objects return as IDispatch or VARIANT.
 * Events from IAcadObjectEvents reach managed handlers through IAcadObjectEvents_Event, as
 * declared by ComSourceInterfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace BricscadDb
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [ComSourceInterfaces("BricscadDb.IAcadObjectEvents\0\0")]
    [Guid("8E59304B-7949-4213-A1C3-327736D5ECE4")]
    public partial class AcadSweptSurfaceClass : IAcadSweptSurface, AcadSweptSurface, IAcadObjectEvents_Event
    {
        /// <summary>
        /// Sends the app name as a BSTR and receives both type codes and values as VARIANT out
        /// parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public virtual extern void GetXData([MarshalAs(UnmanagedType.BStr)][In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        /// <summary>
        /// The type-code and value VARIANTs are passed inward as given, and no managed-side
        /// validation takes place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public virtual extern void SetXData([MarshalAs(UnmanagedType.Struct)][In] object XDataType, [MarshalAs(UnmanagedType.Struct)][In] object XDataValue);
        
        /// <summary>
        /// Has no parameters and returns nothing, so a native failure arrives as a COM exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public virtual extern void Delete();
        
        /// <summary>
        /// The result is marshaled as an interface pointer and typed directly as AcadDictionary, so
        /// no cast is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AcadDictionary GetExtensionDictionary();
        
        /// <summary>
        /// Hidden from type-library browsing by FHidden, but it is still an ordinary callable
        /// member here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1141)]
        public virtual extern void Erase();
        
        /// <summary>
        /// Sends the count as a 32-bit integer, the fill angle as a double and the center as a
        /// VARIANT, and the result arrives as one VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In][MarshalAs(UnmanagedType.I4)] int NumberOfObjects, [In] double AngleToFill, [MarshalAs(UnmanagedType.Struct)][In] object CenterPoint);
        
        /// <summary>
        /// Sends three 32-bit counts followed by three double spacings, and the result is returned
        /// packed in a single VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In][MarshalAs(UnmanagedType.I4)] int NumberOfRows, [In][MarshalAs(UnmanagedType.I4)] int NumberOfColumns, [In][MarshalAs(UnmanagedType.I4)] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        
        /// <summary>
        /// A single bool is the only input and nothing comes back, so the effect exists only on the
        /// native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1287)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        
        /// <summary>
        /// Returns an untyped IDispatch object that must be cast before its members can be used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        
        /// <summary>
        /// The start and end points are both VARIANTs, and their shape is checked only by the
        /// native side, if at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1289)]
        public virtual extern void Move([MarshalAs(UnmanagedType.Struct)][In] object FromPoint, [MarshalAs(UnmanagedType.Struct)][In] object ToPoint);
        
        /// <summary>
        /// Takes a VARIANT base point and a double angle, while the two-point form is Rotate3D.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1290)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Struct)][In] object BasePoint, [In] double RotationAngle);
        
        /// <summary>
        /// Forwards two VARIANT points and a double angle without any managed processing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1291)]
        public virtual extern void Rotate3D([MarshalAs(UnmanagedType.Struct)][In] object Point1, [MarshalAs(UnmanagedType.Struct)][In] object Point2, [In] double RotationAngle);
        
        /// <summary>
        /// Like Copy, it hands back the resulting object as untyped IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([MarshalAs(UnmanagedType.Struct)][In] object Point1, [MarshalAs(UnmanagedType.Struct)][In] object Point2);
        
        /// <summary>
        /// Takes a third VARIANT point in addition to Mirror's two, and also returns IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([MarshalAs(UnmanagedType.Struct)][In] object Point1, [MarshalAs(UnmanagedType.Struct)][In] object Point2, [MarshalAs(UnmanagedType.Struct)][In] object point3);
        
        /// <summary>
        /// The base point goes as a VARIANT and the factor as a double, and neither is checked
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1294)]
        public virtual extern void ScaleEntity([MarshalAs(UnmanagedType.Struct)][In] object BasePoint, [In] double ScaleFactor);
        
        /// <summary>
        /// The whole matrix is one VARIANT argument, so building it correctly is up to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1295)]
        public virtual extern void TransformBy([MarshalAs(UnmanagedType.Struct)][In] object TransformationMatrix);
        
        /// <summary>
        /// Sends only DispId 1296, with no arguments and no return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1296)]
        public virtual extern void Update();
        
        /// <summary>
        /// The minimum and maximum points are returned through VARIANT out parameters, which are
        /// valid only after the call completes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1297)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        
        /// <summary>
        /// Passes the other object as IDispatch and the AcExtendOption value as an enum, and the
        /// result returns as one VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([MarshalAs(UnmanagedType.IDispatch)][In] object IntersectObject, [In] AcExtendOption option);
    }
}
