// Stand-in for the CAD host application, which can't run here: a drawing that hands out its
// objects wrapped in the library's classes, as the runtime wraps the host's COM objects.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BricscadDb;

namespace StandInHost
{
    public class Drawing
    {
        public readonly SummaryInfo Info = new SummaryInfo();
        public readonly List<string> Modified = new List<string>();
        public readonly List<Surface> Objects = new List<Surface>();

        public AcadSummaryInfoClass SummaryInfo => Wrap<AcadSummaryInfoClass>(Info);

        /// <summary>
        /// Gives the solid's sub-entity of that name in the class T, one of the four sub-entity classes.
        /// </summary>
        public T SubEntity<T>(string name) => Wrap<T>(new SubEntity(this, name));

        /// <summary>
        /// Adds a surface from the two corners of its extents.
        /// </summary>
        public AcadSurfaceClass AddSurface(double[] min, double[] max) => Wrap<AcadSurfaceClass>(new Surface(this, min, max));

        public AcadSweptSurfaceClass AddSweptSurface(double[] min, double[] max) => Wrap<AcadSweptSurfaceClass>(new Surface(this, min, max));

        static T Wrap<T>(object standIn) => (T)Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(standIn), typeof(T));
    }
}
