using System;
using System.Linq;
using BricscadDb;
using StandInHost;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each job runs on both surface classes; the calls are bound late so that they go through the
    /// class the drawing hands out, AcadSurfaceClass or AcadSweptSurfaceClass.
    /// </summary>
    public class SurfaceTests
    {
        readonly Drawing drawing = new Drawing();

        /// <summary>
        /// The cast to object gives both branches one type; as dynamic, each later call binds at
        /// run time to the class that came back.
        /// </summary>
        dynamic Add(bool swept, double[] min, double[] max) => swept ? (object)drawing.AddSweptSurface(min, max) : drawing.AddSurface(min, max);

        static double[] P(double x, double y, double z) => new[] { x, y, z };

        static double[] Box(dynamic surface)
        {
            surface.GetBoundingBox(out object min, out object max);
            // Rounding to nine places lets quarter turns, whose cosine in doubles is tiny but not
            // zero, match exact numbers.
            return ((double[])min).Concat((double[])max).Select(x => Math.Round(x, 9)).ToArray();
        }

        [Theory, InlineData(false), InlineData(true)]
        public void XDataIsKeptPerApplication(bool swept)
        {
            dynamic s = Add(swept, P(0, 0, 0), P(1, 1, 1));
            // Code 1001 marks APP as the name the data is filed under, so OTHER gives null for
            // both outputs.
            s.SetXData(new short[] { 1000, 1001 }, new object[] { "note", "APP" });
            s.GetXData("APP", out object types, out object values);
            s.GetXData("OTHER", out object noTypes, out object noValues);
            Assert.Equal(new short[] { 1000, 1001 }, (short[])types);
            Assert.Equal(new object[] { "note", "APP" }, (object[])values);
            Assert.Null(noTypes);
            Assert.Null(noValues);
        }

        [Theory, InlineData(false), InlineData(true)]
        public void DeleteAndEraseTakeItOutOfTheDrawing(bool swept)
        {
            Add(swept, P(0, 0, 0), P(1, 1, 1)).Delete();
            Add(swept, P(0, 0, 0), P(1, 1, 1)).Erase();
            Assert.Empty(drawing.Objects);
        }

        [Theory, InlineData(false), InlineData(true)]
        public void ExtensionDictionaryIsTheSameOnEveryCall(bool swept)
        {
            dynamic s = Add(swept, P(0, 0, 0), P(1, 1, 1));
            object first = s.GetExtensionDictionary();
            Assert.NotNull(first);
            Assert.Same(first, s.GetExtensionDictionary());
        }

        [Theory, InlineData(false), InlineData(true)]
        public void TransformsMoveTheCorners(bool swept)
        {
            dynamic s = Add(swept, P(0, 0, 0), P(2, 1, 1));
            s.Move(P(0, 0, 0), P(1, 2, 3));
            // The box 0..2, 0..1, 0..1 shifted by (1, 2, 3) spans 1..3, 2..3, 3..4.
            Assert.Equal(new double[] { 1, 2, 3, 3, 3, 4 }, Box(s));
            s.Rotate(P(1, 2, 3), Math.PI / 2);
            // A quarter turn about the vertical through (1, 2, 3) sends x 1..3 to y 2..4 and y
            // 2..3 to x 1..0.
            Assert.Equal(new double[] { 0, 2, 3, 1, 4, 4 }, Box(s));
            s.Rotate3D(P(0, 0, 0), P(1, 0, 0), Math.PI / 2);
            // A quarter turn about the x axis sends (y, z) to (-z, y), so z 3..4 becomes y -4..-3.
            Assert.Equal(new double[] { 0, -4, 2, 1, -3, 4 }, Box(s));
            s.ScaleEntity(P(0, -4, 2), 2.0);
            Assert.Equal(new double[] { 0, -4, 2, 2, -2, 6 }, Box(s));
            s.TransformBy(new double[,] { { 0, 1, 0, 10 }, { 1, 0, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } });
            // The matrix gives x = y + 10 and y = x, so y -4..-2 becomes x 6..8.
            Assert.Equal(new double[] { 6, 0, 2, 8, 2, 6 }, Box(s));
        }

        [Theory, InlineData(false), InlineData(true)]
        public void CopiesAreAddedAndLeaveTheOriginal(bool swept)
        {
            dynamic s = Add(swept, P(1, 0, 0), P(2, 1, 1));
            Assert.Equal(new double[] { 1, 0, 0, 2, 1, 1 }, Box(s.Copy()));
            // Mirror flips across the plane x = 0, and Mirror3D across z = 0.
            Assert.Equal(new double[] { -2, 0, 0, -1, 1, 1 }, Box(s.Mirror(P(0, 0, 0), P(0, 1, 0))));
            Assert.Equal(new double[] { 1, 0, -1, 2, 1, 0 }, Box(s.Mirror3D(P(0, 0, 0), P(1, 0, 0), P(0, 1, 0))));
            object[] fullTurn = s.ArrayPolar(4, 2 * Math.PI, P(0, 0, 0));
            // A full turn steps by 2π / 4, so three copies sit at 90, 180 and 270 degrees.
            Assert.Equal(new double[] { -1, 1, 0, 0, 2, 1, -2, -1, 0, -1, 0, 1, 0, -2, 0, 1, -1, 1 }, fullTurn.SelectMany(Box).ToArray());
            object[] halfTurn = s.ArrayPolar(3, Math.PI, P(0, 0, 0));
            // This is not a full turn, so the step is π / (3 - 1) and the second copy sits at 180
            // degrees.
            Assert.Equal(new double[] { -2, -1, 0, -1, 0, 1 }, Box(halfTurn[1]));
            object[] grid = s.ArrayRectangular(2, 3, 2, 10.0, 20.0, 30.0);
            Assert.Equal(11, grid.Length);
            // The 2 × 3 × 2 positions less the original give 11; row 1, column 2, level 1 shifts
            // by (40, 10, 30).
            Assert.Contains(new double[] { 41, 10, 30, 42, 11, 31 }, grid.Select(Box));
            // The original, three single copies, 3 + 2 polar copies and 11 grid copies make 20.
            Assert.Equal(1 + 3 + 3 + 2 + 11, drawing.Objects.Count);
            Assert.Equal(new double[] { 1, 0, 0, 2, 1, 1 }, Box(s));
        }

        [Theory, InlineData(false), InlineData(true)]
        public void BoundingBoxesAndTheirOverlap(bool swept)
        {
            dynamic s = Add(swept, P(0, 0, 0), P(2, 2, 2));
            Assert.Equal(new double[] { 0, 0, 0, 2, 2, 2 }, Box(s));
            Assert.Equal(new double[] { 1, 1, 1, 2, 2, 2 }, s.IntersectWith(Add(swept, P(1, 1, 1), P(3, 3, 3)), AcExtendOption.acExtendNone));
            // The y ranges 0..2 and 3..4 do not meet, so the result is empty.
            Assert.Empty(s.IntersectWith(Add(swept, P(1, 3, 1), P(3, 4, 3)), AcExtendOption.acExtendBoth));
        }

        [Theory, InlineData(false), InlineData(true)]
        public void HighlightAndUpdateReachTheDrawing(bool swept)
        {
            dynamic s = Add(swept, P(0, 0, 0), P(1, 1, 1));
            s.Highlight(true);
            s.Update();
            Assert.Equal((true, 1), (drawing.Objects[0].Highlighted, drawing.Objects[0].Redraws));
            s.Highlight(false);
            Assert.False(drawing.Objects[0].Highlighted);
        }

        [Theory, InlineData(false), InlineData(true)]
        public void RefusalsReachTheCaller(bool swept)
        {
            dynamic s = Add(swept, P(0, 0, 0), P(1, 1, 1));
            Assert.Throws<ArgumentException>(() => { s.SetXData(new short[] { 1001 }, new object[] { "APP", "extra" }); });
            Assert.Throws<ArgumentOutOfRangeException>(() => { s.ScaleEntity(P(0, 0, 0), 0.0); });
            Assert.Throws<ArgumentOutOfRangeException>(() => { s.ArrayRectangular(2, 0, 1, 1.0, 1.0, 1.0); });
            s.Delete();
            // The first Delete took the surface out, so the second finds it gone.
            Assert.Throws<InvalidOperationException>(() => { s.Delete(); });
        }
    }
}
