// Stand-in for the CAD host application: a surface, plain or swept, kept as the eight corners of its
// extents. Each transform maps the corners with one 4 by 4 matrix; there is no other geometry.
using System;
using System.Collections.Generic;
using System.Linq;
using BricscadDb;

namespace StandInHost
{
    public class Surface : IAcadSweptSurface
    {
        const short ApplicationNameCode = 1001; // the DXF group code of an application name
        static readonly double[] Origin = { 0, 0, 0 }, ZAxis = { 0, 0, 1 };

        readonly Drawing drawing;
        readonly Dictionary<string, Tuple<object, object>> xdata = new Dictionary<string, Tuple<object, object>>();
        double[][] corners;
        ExtensionDictionary dictionary;
        public bool Highlighted;
        public int Redraws;

        public Surface(Drawing drawing, double[] min, double[] max)
            : this(drawing, Enumerable.Range(0, 8).Select(i => new[] { (i & 1) == 0 ? min[0] : max[0], (i & 2) == 0 ? min[1] : max[1], (i & 4) == 0 ? min[2] : max[2] }).ToArray())
        {
        }

        Surface(Drawing drawing, double[][] corners)
        {
            this.drawing = drawing;
            this.corners = corners;
            drawing.Objects.Add(this);
        }

        public void GetXData(string AppName, out object XDataType, out object XDataValue)
        {
            xdata.TryGetValue(AppName, out Tuple<object, object> pair);
            XDataType = pair?.Item1;
            XDataValue = pair?.Item2;
        }

        public void SetXData(object XDataType, object XDataValue)
        {
            short[] types = (short[])XDataType;
            Array values = (Array)XDataValue;
            if (types.Length != values.Length)
                throw new ArgumentException("The type codes and the values differ in length.");
            xdata[(string)values.GetValue(Array.IndexOf(types, ApplicationNameCode))] = Tuple.Create(XDataType, XDataValue);
        }

        public void Delete()
        {
            if (!drawing.Objects.Remove(this))
                throw new InvalidOperationException("The surface is no longer in the drawing.");
        }

        public AcadDictionary GetExtensionDictionary() => dictionary ?? (dictionary = new ExtensionDictionary());

        public void Erase() => Delete();

        public object ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint)
        {
            bool fullTurn = Math.Abs(Math.Abs(AngleToFill) - 2 * Math.PI) < 1e-9;
            double step = AngleToFill / (fullTurn ? NumberOfObjects : NumberOfObjects - 1);
            return Enumerable.Range(1, Math.Max(NumberOfObjects - 1, 0))
                .Select(i => (object)Mapped(Turn((double[])CenterPoint, ZAxis, i * step)))
                .ToArray();
        }

        public object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels)
        {
            if (NumberOfRows < 1 || NumberOfColumns < 1 || NumberOfLevels < 1)
                throw new ArgumentOutOfRangeException(nameof(NumberOfRows), "Each count must be at least 1.");
            var copies = new List<object>();
            for (int r = 0; r < NumberOfRows; r++)
                for (int c = 0; c < NumberOfColumns; c++)
                    for (int l = 0; l < NumberOfLevels; l++)
                        if (r + c + l > 0)
                            copies.Add(Mapped(Shift(new[] { c * DistBetweenCols, r * DistBetweenRows, l * DistBetweenLevels })));
            return copies.ToArray();
        }

        public void Highlight(bool HighlightFlag) => Highlighted = HighlightFlag;

        public object Copy() => Mapped(Shift(Origin));

        public void Move(object FromPoint, object ToPoint) => TransformBy(Shift(Minus((double[])ToPoint, (double[])FromPoint)));

        public void Rotate(object BasePoint, double RotationAngle) => TransformBy(Turn((double[])BasePoint, ZAxis, RotationAngle));

        public void Rotate3D(object Point1, object Point2, double RotationAngle) =>
            TransformBy(Turn((double[])Point1, Unit(Minus((double[])Point2, (double[])Point1)), RotationAngle));

        public object Mirror(object Point1, object Point2) => Mirror3D(Point1, Point2, Minus((double[])Point1, ZAxis));

        public object Mirror3D(object Point1, object Point2, object point3)
        {
            double[] p = (double[])Point1, u = Minus((double[])Point2, p), v = Minus((double[])point3, p);
            double[] normal = Unit(new[] { u[1] * v[2] - u[2] * v[1], u[2] * v[0] - u[0] * v[2], u[0] * v[1] - u[1] * v[0] });
            return Mapped(Map(p, Origin, 1, -2, 0, normal));
        }

        public void ScaleEntity(object BasePoint, double ScaleFactor)
        {
            if (ScaleFactor <= 0)
                throw new ArgumentOutOfRangeException(nameof(ScaleFactor), "The scale factor must be above 0.");
            TransformBy(Map((double[])BasePoint, Origin, ScaleFactor, 0, 0, ZAxis));
        }

        public void TransformBy(object TransformationMatrix) => corners = Apply((double[,])TransformationMatrix);

        /// <summary>
        /// The host's Update redraws the object on screen; here it only counts calls in Redraws.
        /// </summary>
        public void Update() => Redraws++;

        public void GetBoundingBox(out object MinPoint, out object MaxPoint)
        {
            MinPoint = Enumerable.Range(0, 3).Select(k => corners.Min(p => p[k])).ToArray();
            MaxPoint = Enumerable.Range(0, 3).Select(k => corners.Max(p => p[k])).ToArray();
        }

        /// <summary>
        /// Unlike the host's IntersectWith, which returns the points where two objects meet, this
        /// stub returns the overlap of the two bounding boxes, min then max, or an empty array, and
        /// ignores the option.
        /// </summary>
        public object IntersectWith(object IntersectObject, AcExtendOption option)
        {
            GetBoundingBox(out object min, out object max);
            ((Surface)IntersectObject).GetBoundingBox(out object otherMin, out object otherMax);
            double[] low = ((double[])min).Zip((double[])otherMin, Math.Max).ToArray();
            double[] high = ((double[])max).Zip((double[])otherMax, Math.Min).ToArray();
            return low.Zip(high, (a, b) => a <= b).All(meet => meet) ? low.Concat(high).ToArray() : new double[0];
        }

        /// <summary>
        /// A new surface in the drawing, with this one's corners mapped by the matrix.
        /// </summary>
        Surface Mapped(double[,] matrix) => new Surface(drawing, Apply(matrix));

        double[][] Apply(double[,] matrix) =>
            corners.Select(p => Enumerable.Range(0, 3).Select(i => matrix[i, 0] * p[0] + matrix[i, 1] * p[1] + matrix[i, 2] * p[2] + matrix[i, 3]).ToArray()).ToArray();

        /// <summary>
        /// The matrix of x -> L (x - fixedPoint) + fixedPoint + shift, where L = a I + b u uT + s [u]x:
        /// a rotation about the unit axis u by an angle t is a = cos t, b = 1 - cos t, s = sin t;
        /// a mirror across the plane of unit normal u is a = 1, b = -2; a scale by f is a = f.
        /// </summary>
        static double[,] Map(double[] fixedPoint, double[] shift, double a, double b, double s, double[] u)
        {
            var matrix = new double[4, 4];
            matrix[3, 3] = 1;
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                    matrix[i, j] = (i == j ? a : s * u[3 - i - j] * ((j - i + 3) % 3 == 1 ? -1 : 1)) + b * u[i] * u[j];
                matrix[i, 3] = fixedPoint[i] + shift[i] - Enumerable.Range(0, 3).Sum(j => matrix[i, j] * fixedPoint[j]);
            }
            return matrix;
        }

        /// <summary>
        /// The right-handed rotation by the angle about the axis through the point along the unit vector.
        /// </summary>
        static double[,] Turn(double[] point, double[] axis, double angle) => Map(point, Origin, Math.Cos(angle), 1 - Math.Cos(angle), Math.Sin(angle), axis);

        static double[,] Shift(double[] displacement) => Map(Origin, displacement, 1, 0, 0, ZAxis);

        static double[] Minus(double[] p, double[] q) => p.Zip(q, (x, y) => x - y).ToArray();

        static double[] Unit(double[] v)
        {
            double length = Math.Sqrt(v.Sum(x => x * x));
            return v.Select(x => x / length).ToArray();
        }
    }
}
