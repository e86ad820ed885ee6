// Stand-in for the CAD host application: a sub-entity of a solid, of any of the four kinds.
using System;
using BricscadDb;

namespace StandInHost
{
    public class SubEntity : IAcadSubEntSolidEdge, IAcadSubEntSolidFace, IAcadSubEntSolidVertex
    {
        readonly Drawing drawing;
        readonly string name;

        public SubEntity(Drawing drawing, string name)
        {
            this.drawing = drawing;
            this.name = name;
        }

        public void OnModified() => drawing.Modified.Add(name);
    }
}
