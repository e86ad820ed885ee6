/*
 * Dual COM interface to a drawing entity. It covers extended data per application, removal, an
 * extension dictionary, transforms done in place, calls that return new objects, display calls,
 * and bounding-box and intersection queries. Points and results cross as VARIANTs
 * (UnmanagedType.Struct), which the shown callers fill with three-double arrays. Each DispId is
 * the number that a late-bound IDispatch call uses.
 */
using System;
using System.Runtime.InteropServices;

namespace BricscadDb
{
    [ComImport]
    [Guid("622BDCCB-BF8F-454E-A916-7A1757F96E19")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAcadSurface
    {
        /// <summary>
        /// Members must keep this order, since the runtime lays out a ComImport interface's vtable
        /// slots in declaration order. GetXData looks data up by application name and returns the
        /// type codes and the values as two VARIANTs.
        /// </summary>
        [DispId(1026)]
        void GetXData([MarshalAs(UnmanagedType.BStr)][In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Takes no application name, so that name must travel inside the two arrays for GetXData
        /// to find it later.
        /// </summary>
        [DispId(1027)]
        void SetXData([MarshalAs(UnmanagedType.Struct)][In] object XDataType, [MarshalAs(UnmanagedType.Struct)][In] object XDataValue);

        [DispId(1028)]
        void Delete();

        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AcadDictionary GetExtensionDictionary();

        [DispId(1141)]
        void Erase();

        /// <summary>
        /// The new objects come back in one VARIANT, which callers cast to an object array.
        /// </summary>
        [DispId(1285)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In][MarshalAs(UnmanagedType.I4)] int NumberOfObjects, [In] double AngleToFill, [MarshalAs(UnmanagedType.Struct)][In] object CenterPoint);

        [DispId(1286)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In][MarshalAs(UnmanagedType.I4)] int NumberOfRows, [In][MarshalAs(UnmanagedType.I4)] int NumberOfColumns, [In][MarshalAs(UnmanagedType.I4)] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        [DispId(1287)]
        void Highlight([In] bool HighlightFlag);

        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();

        [DispId(1289)]
        void Move([MarshalAs(UnmanagedType.Struct)][In] object FromPoint, [MarshalAs(UnmanagedType.Struct)][In] object ToPoint);

        /// <summary>
        /// Takes no axis, only a base point and an angle in radians (callers pass Math.PI / 2);
        /// Rotate3D gives its axis as two points.
        /// </summary>
        [DispId(1290)]
        void Rotate([MarshalAs(UnmanagedType.Struct)][In] object BasePoint, [In] double RotationAngle);

        [DispId(1291)]
        void Rotate3D([MarshalAs(UnmanagedType.Struct)][In] object Point1, [MarshalAs(UnmanagedType.Struct)][In] object Point2, [In] double RotationAngle);

        [DispId(1292)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([MarshalAs(UnmanagedType.Struct)][In] object Point1, [MarshalAs(UnmanagedType.Struct)][In] object Point2);

        [DispId(1293)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([MarshalAs(UnmanagedType.Struct)][In] object Point1, [MarshalAs(UnmanagedType.Struct)][In] object Point2, [MarshalAs(UnmanagedType.Struct)][In] object point3);

        [DispId(1294)]
        void ScaleEntity([MarshalAs(UnmanagedType.Struct)][In] object BasePoint, [In] double ScaleFactor);

        [DispId(1295)]
        void TransformBy([MarshalAs(UnmanagedType.Struct)][In] object TransformationMatrix);

        [DispId(1296)]
        void Update();

        /// <summary>
        /// Callers cast each out VARIANT to a three-double array, min corner then max corner.
        /// </summary>
        [DispId(1297)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        [DispId(1298)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([MarshalAs(UnmanagedType.IDispatch)][In] object IntersectObject, [In] AcExtendOption option);
    }
}
