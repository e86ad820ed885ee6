using System;
using BricscadDb;
using StandInHost;

namespace Example
{
    /// <summary>
    /// Opens a stand-in drawing and works on it through the library's classes, as a caller does.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var drawing = new Drawing();
            AcadSummaryInfoClass info = drawing.SummaryInfo;
            info.AddCustomInfo("Author", "Ann");
            info.AddCustomInfo("Client", "Bob");
            info.AddCustomInfo("Stage", "draft");
            info.SetCustomByKey("Stage", "issued");
            info.SetCustomByIndex(0, "Owner", "Cy");
            info.RemoveCustomByKey("Client");
            // The entries are now Owner = Cy and Stage = issued, because index 0 was renamed and
            // Client was removed.
            for (int i = 0; i < info.NumCustomInfo(); i++)
            {
                info.GetCustomByIndex(i, out string key, out string value);
                Console.WriteLine($"{i}: {key} = {value}");
            }

            AcadSurfaceClass surface = drawing.AddSurface(new double[] { 0, 0, 0 }, new double[] { 2, 1, 1 });
            surface.Move(new double[] { 0, 0, 0 }, new double[] { 1, 2, 3 });
            surface.Rotate(new double[] { 1, 2, 3 }, Math.PI / 2);
            surface.Copy();
            surface.GetBoundingBox(out object min, out object max);
            // This prints the box (0, 2, 3) to (1, 4, 4) and a count of 2, the surface and its
            // copy.
            Console.WriteLine($"box ({string.Join(", ", (double[])min)}) to ({string.Join(", ", (double[])max)}); objects in the drawing: {drawing.Objects.Count}");
        }
    }
}
